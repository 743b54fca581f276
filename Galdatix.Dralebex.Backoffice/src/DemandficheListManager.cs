/*
 * Lists demand slips from the PRO_DEMANDFICHE_VIEW procedure, narrowed by the SQL condition string
 * held in filter, and handles the list form's delete, status-change, transfer and filter commands.
 * Each command that changes data follows the same order: read the selected row, lock the record by
 * LOGICALREF, reload the DEMANDFICHE entity to catch a deletion or status change made elsewhere,
 * validate, save, refresh, and unlock in finally. The filter string is shared state: show-all, the
 * filter control and the collective-transfer picker rewrite it, and every refresh re-queries with
 * it. Collective transfer runs on a BackgroundWorker that invokes locks and prompts on the main
 * form, while a modal progress form shows the count.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// TListManager is the concrete subclass itself, so listForm_CollectivelyTransfer can open a
    /// second instance of the same list as a multi-select picker. A new TDetailManager is created
    /// for each single transfer.
    /// </summary>
    public abstract class DemandficheListManager<TListView, TListManager, TDetailManager> : BaseListManager<PRO_DEMANDFICHE_VIEW, TListView, TDetailManager>
        where TListView : XtraForm, IDemandficheListView<PRO_DEMANDFICHE_VIEW>, new()
        where TListManager : DemandficheListManager<TListView, TListManager, TDetailManager>, new()
        where TDetailManager : BaseDemandficheDetailManager, new()
    {

        #region [Variables]

        /// <summary>
        /// When true, listForm_Refresh returns at once, skipping both the re-query and the status
        /// assignment.
        /// </summary>
        bool isDisposing = false;
        /// <summary>
        /// A SQL condition fragment passed unchanged to PRO_DEMANDFICHE_VIEW, where an empty string
        /// means no condition. It uses the aliases ORF, DMF and LDMF as they stand.
        /// </summary>
        protected string filter;
        /// <summary>
        /// A new one is created for each collective transfer, updated by the progress handler and
        /// disposed by the completion handler.
        /// </summary>
        protected ProgressForm logoTransferProgressForm;
        protected FilterUserControl filterUserControl;

        #endregion [Variables]

        #region [Constructor]

        /// <summary>
        /// The module is stored in the inherited field, and its Value is the module id used for
        /// record locks and record info.
        /// </summary>
        protected DemandficheListManager(string pFilter, Modules pModule)
        {
            filter = pFilter;
            module = pModule;
        }

        #endregion [Constructor]

        #region [Override Methods]

        protected override void getData()
        {
            // A full reload that passes the company set, the role, the default thread culture name
            // and the current filter, then materializes the rows into the form.
            listForm.DataSource = dbcontext.PRO_DEMANDFICHE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref,  CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Returns the first row whose column starts with the value. Only string values are
        /// queried, and any other value returns null. Quotes are doubled: column FICHENO with value
        /// AB'1 gives FICHENO LIKE 'AB''1%', and a non-empty filter is joined in front with AND.
        /// </summary>
        protected override PRO_DEMANDFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_DEMANDFICHE_VIEW record = null;
            if (pValue is string)
            {
                string value = pValue.ToString().Replace("'", "''");
                if (String.IsNullOrEmpty(filter))
                {
                    record = dbcontext.PRO_DEMANDFICHE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref,  CultureInfo.DefaultThreadCurrentCulture.Name, String.Format("{0} LIKE '{1}%'", pColumn, value)).FirstOrDefault();
                }
                else
                {
                    record = dbcontext.PRO_DEMANDFICHE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, String.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
                }
            }
            return record;
        }

        /// <summary>
        /// The base events are subscribed first, then the six events that are specific to demand
        /// slips.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            listForm.AssignStatus += listForm_AssignStatus;
            listForm.ChangeStatus += listForm_ChangeStatus;
            listForm.ShowAllData += listForm_ShowAllData;
            listForm.Transfer += listForm_Transfer;
            listForm.CollectivelyTransfer += listForm_CollectivelyTransfer;
            listForm.ShowFilterControl += listForm_ShowFilterControl;
        }

        #region [Delete]

        /// <summary>
        /// Called by listForm_Delete only after the reload, so the STATUS of currEntity is known to
        /// match the database. It rejects three statuses, and also any slip that still has
        /// DEMANDLINE rows.
        /// </summary>
        protected override bool validateDelete()
        {
            if (currEntity.STATUS == (short)Statuses.Yukleniyor
                || currEntity.STATUS == (short)Statuses.LogoyaAktarildi
                || currEntity.STATUS == (short)Statuses.LogoyaAktarilamadi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }
            if (dbcontext.DEMANDLINE.Any(p => p.DEMANDFICHEREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(String.Format(MessageResources.since_there_are_detail_lines_they_cannot_be_deleted_0_please_reset_them_first, Environment.NewLine));
                return false;
            }
            return true;
        }

        protected override void listForm_Delete()
        {
            //Kayıt Bilgileri
            currentData();
            // With no selected row nothing happens, and no lock is taken.
            if (currEntity == null) return;
            // The key is kept in a local because listForm_Refresh calls currentData again, which
            // can replace currEntity before finally unlocks.
            int description = currEntity.LOGICALREF;
            // If the lock fails, the method returns before try, so no unlock runs.
            if (!ApplicationMethods.RecordLock(description, "DEMANDFICHE", (int)module.Value, (short)2, String.Format(SystemResources.order_number_0, currEntity.FICHENO))) return;
            //Sipariş Bilgileri
            try
            {
                // Snapshot of the status as the list last showed it, compared after the reload to
                // detect a change made by another user.
                short status = currEntity.STATUS;
                var query = dbcontext.DEMANDFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (query == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                    listForm_Refresh();
                    return;
                }
                // Reload pulls the current database values, because the context may hold this
                // entity cached from an earlier query.
                dbcontext.Entry(query).Reload();
                if (status != query.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(String.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                    listForm_Refresh();
                    return;
                }
                // Validation runs after both concurrency checks, so it judges the current status.
                if (!validateDelete()) return;
                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // On any failure the catch calls dbcontext.UndoDeletes before showing the
                    // error.
                    dbcontext.Entry(query).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();
                    listForm_Refresh();
                }
            }
            catch
            {
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                // Runs on every path once the lock was taken, including the early returns inside
                // try.
                ApplicationMethods.RecordUnLock(description, "DEMANDFICHE", (int)module.Value);
            }
        }

        #endregion [Delete]

        #region [RecordInfo]

        /// <summary>
        /// Opens record info only if the slip still exists. A deleted slip returns silently.
        /// </summary>
        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null) return;
            var query = dbcontext.DEMANDFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
            if (query == null) return;
            RecordInfoManager recordInfo = new RecordInfoManager((int)module.Value, currEntity.RecordId);
            recordInfo.Show();
        }

        #endregion [RecordInfo]

        #region [Refresh]

        /// <summary>
        /// Also re-reads the selected row's status into the form, so CurrStatus matches the
        /// selection after the reload.
        /// </summary>
        protected override void listForm_Refresh()
        {
            if (isDisposing) return;
            base.listForm_Refresh();
            listForm_AssignStatus();
        }

        #endregion [Refresh]

        #endregion [Override]

        #region [Private Methods]

        #region [Durum Kontrolü]

        /// <summary>
        /// Allowed transitions: Bekliyor to Askida; Yukleniyor to Duraklatildi or Tamamlandi; Tamamlandi to
        /// Yukleniyor or Sifirlandi; LogoyaAktarildi to Tamamlandi; LogoyaAktarilamadi to Tamamlandi; Duraklatildi to Yukleniyor, Sifirlandi or
        /// Tamamlandi; Sifirlandi to Yukleniyor; Askida to Bekliyor. Every other pair is rejected.
        /// </summary>
        bool validateStatus(DEMANDFICHE pDemandfiche, Statuses pDemandficheStatus)
        {
            if (pDemandfiche.STATUS == (short)Statuses.Bekliyor && pDemandficheStatus == Statuses.Askida)
            {
                return true;
            }
            if (pDemandfiche.STATUS == (short)Statuses.Yukleniyor)
            {
                if (pDemandficheStatus == Statuses.Duraklatildi || pDemandficheStatus == Statuses.Tamamlandi)
                {
                    return true;
                }
            }
            if (pDemandfiche.STATUS == (short)Statuses.Tamamlandi)
            {
                if (pDemandficheStatus == Statuses.Yukleniyor || pDemandficheStatus == Statuses.Sifirlandi)
                {
                    return true;
                }
            }
            if (pDemandfiche.STATUS == (short)Statuses.LogoyaAktarildi && pDemandficheStatus == Statuses.Tamamlandi)
            {
                return true;
            }
            if (pDemandfiche.STATUS == (short)Statuses.LogoyaAktarilamadi && pDemandficheStatus == Statuses.Tamamlandi)
            {
                return true;
            }
            if (pDemandfiche.STATUS == (short)Statuses.Duraklatildi)
            {
                if (pDemandficheStatus == Statuses.Yukleniyor || pDemandficheStatus == Statuses.Sifirlandi || pDemandficheStatus == Statuses.Tamamlandi)
                {
                    return true;
                }
            }
            if (pDemandfiche.STATUS == (short)Statuses.Sifirlandi && pDemandficheStatus == Statuses.Yukleniyor)
            {
                return true;
            }
            if (pDemandfiche.STATUS == (short)Statuses.Askida && pDemandficheStatus == Statuses.Bekliyor)
            {
                return true;
            }

            // Same-status pairs also land here: for example Tamamlandi to Tamamlandi returns
            // false.
            return false;
        }

        /// <summary>
        /// Runs IS_ORDER_STC_COMPLETE for the slip with the DemandOrderAutoTransfer parameter. It
        /// returns true whenever the call does not throw. An exception propagates to the catch in
        /// listForm_ChangeStatus.
        /// </summary>
        bool complete(DEMANDFICHE demandfiche)
        {
            OrderParameter parameter = OrderParameter.DemandOrderAutoTransfer;
            dbcontext.IS_ORDER_STC_COMPLETE(GlobalVariables.Lgsetref, demandfiche.LOGICALREF, (short)2, (int)parameter).First();
            return true;
        }

        #endregion [Durum Kontrolü]

        /// <summary>
        /// Refuses the undo while the ERP procedure reports an existing fiche for LGFICHEREF. A
        /// null LGFICHEREF is sent as -1, and a null result counts as existing. The entities are
        /// only marked here, and the caller's SaveChanges writes them.
        /// </summary>
        protected virtual bool undo(DEMANDFICHE demandfiche)
        {
            int demandficheref = demandfiche.LOGICALREF;
            var dispatches = dbcontext.DEMANDFICHE
                                      .Where(p => p.LOGICALREF == demandficheref)
                                      .ToList();
            // On an empty list, Any is false, so no procedure call is made and the undo proceeds.
            if (dispatches.Any(p => dbcontext.LG_EXIST_DEMANDFICHE_FICHE(GlobalVariables.Lgsetref, demandfiche.LGFICHEREF ?? -1).First() ?? true))
            {
                ApplicationForm.ShowWarningMessage(String.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), TitleResources.undo);
                return false;
            }
            // Marking them Modified makes the caller's SaveChanges include them along with the new
            // status.
            dispatches.ForEach(p => dbcontext.Entry(p).State = EntityState.Modified);
            return true;
        }

        /// <summary>
        /// Declining the question returns false with no message, which aborts the status change.
        /// The procedure returns a nullable bool, and true means the read barcodes were cancelled.
        /// </summary>
        bool reset(DEMANDFICHE demandfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                // If the procedure returns null, Value throws, and the catch in
                // listForm_ChangeStatus reports a failed state change.
                if (dbcontext.PRO_DEMANDLINE_CANCEL(demandfiche.LOGICALREF).First().Value)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                return false;
            }
            return false;
        }

        #endregion [Private Methods]

        #region [Form Methods]

        /// <summary>
        /// Follows the same lock, reload and compare order as listForm_Delete, with a different
        /// lock mode argument.
        /// </summary>
        protected virtual void listForm_ChangeStatus(Statuses pDemandficheStatus)
        {
            currentData();
            if (currEntity == null) return;
            // Kept in a local for the same reason as in listForm_Delete: refresh can replace
            // currEntity before finally unlocks.
            int description = currEntity.LOGICALREF;
            if (!ApplicationMethods.RecordLock(description, "DEMANDFICHE", (int)module.Value, (short)1, String.Format(SystemResources.order_number_0, currEntity.FICHENO))) return;
            try
            {
                short status = currEntity.STATUS;
                var query = dbcontext.DEMANDFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (query == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }
                dbcontext.Entry(query).Reload();
                if (status != query.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(String.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.change_status));
                    listForm_Refresh();
                    return;
                }
                // A disallowed transition aborts with no message, and finally still releases the
                // lock.
                if (!validateStatus(query, pDemandficheStatus)) return;
                // Committing from any other state first runs the completion check. Committing from
                // LogoyaAktarildi or LogoyaAktarilamadi goes through undo instead. Each step can abort before
                // SaveChanges.
                if (currEntity.STATUS != (short)Statuses.LogoyaAktarildi && currEntity.STATUS != (short)Statuses.LogoyaAktarilamadi && currEntity.STATUS != (short)Statuses.LogoyaAktarilamadi && pDemandficheStatus == Statuses.Tamamlandi)
                    if (!complete(query)) return;
                if (currEntity.STATUS == (short)Statuses.LogoyaAktarildi || currEntity.STATUS == (short)Statuses.LogoyaAktarilamadi || currEntity.STATUS == (short)Statuses.LogoyaAktarilamadi)
                    if (pDemandficheStatus == Statuses.Tamamlandi)
                        if (!undo(query)) return;
                // Moving to Sifirlandi requires both the user's confirmation and a successful
                // cancel of the read lines before the status is written.
                if (pDemandficheStatus == Statuses.Sifirlandi)
                    if (!reset(query)) return;
                // The new status is set only after every check has passed. COMPLETEDDATE is
                // stamped with local time, and only for Tamamlandi.
                query.STATUS = (short)pDemandficheStatus;
                if (query.STATUS == (short)Statuses.Tamamlandi)
                    query.COMPLETEDDATE = DateTime.Now;

                // One SaveChanges commits the status, the completion date and any entities that
                // undo marked Modified.
                dbcontext.SaveChanges();
                listForm_Refresh();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(description, "DEMANDFICHE", (int)module.Value);
            }
        }

        protected virtual void listForm_ShowAllData(bool pAll)
        {
            // true removes every condition. Otherwise LogoyaAktarildi slips are hidden.
            filter = pAll
                   ? String.Empty
                   : String.Format("ORF.STATUS<>{0}", (short)Statuses.LogoyaAktarildi);
            // The refresh re-queries with the new filter and reassigns CurrStatus.
            listForm_Refresh();
        }

        /// <summary>
        /// Casts the short STATUS to the enum, and uses Statuses.None when no row is selected.
        /// </summary>
        protected virtual void listForm_AssignStatus()
        {
            currentData();
            listForm.CurrStatus = (currEntity != null) ? (Statuses)currEntity.STATUS : Statuses.None;
        }

        protected virtual void listForm_Transfer()
        {
            currentData();

            if (currEntity == null) return;
            // A fresh detail manager is used for each transfer. Its SomethingChanged event reloads
            // this list.
            TDetailManager detailManager = new TDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Transfer(currEntity.RecordId);
        }

        protected virtual void listForm_CollectivelyTransfer()
        {
            // The constructor of the new instance sets its own filter, which the next line
            // replaces.
            var listManager = new TListManager();
            // This assignment overrides whatever filter the constructor set. The picker offers
            // only Tamamlandi or LogoyaAktarilamadi slips, the states a transfer may start from.
            listManager.filter = String.Format("ORF.STATUS IN ({0},{1})", (short)Statuses.Tamamlandi, (short)Statuses.LogoyaAktarilamadi);
            var selectedValues = listManager.ShowMultiSelect();
            // A null or empty selection cancels before any progress form or worker is created.
            if (selectedValues == null || !selectedValues.Any()) return;
            logoTransferProgressForm = ApplicationForm.CreateModalForm<ProgressForm>();
            logoTransferProgressForm.SetTitle(TitleResources.transfer_to_logo);
            // The range 0 to n matches the 1-based index that doCollectivelyTransfer reports, so
            // the last row fills the bar.
            logoTransferProgressForm.SetProgressRange(0, selectedValues.Count());
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += doCollectivelyTransfer;
            backgroundWorker.ProgressChanged += collectivelyTransferProgressChanged;
            backgroundWorker.RunWorkerCompleted += collectivelyTransferCompleted;
            // The worker starts first, and ShowDialog then blocks here while still pumping
            // messages, so the progress and completion handlers run on the UI thread. The
            // completion handler disposes the form.
            backgroundWorker.RunWorkerAsync(selectedValues);
            logoTransferProgressForm.ShowDialog();
        }

        protected virtual void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
            // Toggles the ERP fiche filter. Removing it clears the value, re-enables the show-all
            // check box, hides the column and returns to the non-LogoyaAktarildi list.
            if (groupControl.Controls.Contains(filterUserControl))
            {
                filterUserControl.ClearValue();
                groupControl.Controls.Remove(filterUserControl);
                checkEdit.Enabled = true;
                gridColumn.Visible = false;
                listForm_ShowAllData(false);
            }
            else
            {
                // Created once and then reused on every later show, so Filtered is subscribed only
                // once.
                if (filterUserControl == null)
                {
                    filterUserControl = new FilterUserControl(gridColumn.Caption);
                    filterUserControl.Dock = DockStyle.Top;
                    filterUserControl.BringToFront();
                    filterUserControl.Filtered += filterUserControl_Filtered;
                }
                groupControl.Controls.Add(filterUserControl);
                // The show-all check box is unchecked and disabled while the control is shown, so
                // show-all cannot replace the control's condition.
                checkEdit.CheckState = CheckState.Unchecked;
                checkEdit.Enabled = false;
                gridColumn.Visible = true;

                filterUserControl.Focus();
            }
        }

        protected virtual void filterUserControl_Filtered(string value)
        {
            // With no value, the list shows LogoyaAktarildi slips that have no ERP fiche number. Otherwise
            // it does a contains match with quotes doubled, so AB'C becomes LIKE '%AB''C%'.
            filter = (String.IsNullOrEmpty(value))
                   ? String.Format("DMF.STATUS={0} AND LDMF.LGFICHENO IS NULL", (short)Statuses.LogoyaAktarildi)
                   : String.Format("DMF.STATUS={0} AND LDMF.LGFICHENO LIKE '%{1}%'", (short)Statuses.LogoyaAktarildi, value.Replace("'", "''"));
            // Reloads the list with the new condition.
            listForm_Refresh();
        }

        #endregion [Form Methods]

        #region [Background Worker]

        /// <summary>
        /// Runs on the worker thread. RecordLock, RecordUnLock and the question prompts are invoked
        /// on the main form. A row whose lock fails is skipped, but its progress has already been
        /// reported.
        /// </summary>
        void doCollectivelyTransfer(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            IList<PRO_DEMANDFICHE_VIEW> argument = e.Argument as IList<PRO_DEMANDFICHE_VIEW>;
            for (int i = 0; i < argument.Count; i++)
            {
                int index = i + 1;
                // The index is reported as text together with the slip number before the lock. For
                // 3 rows the rate reads 1 / 3, then 2 / 3, then 3 / 3.
                backgroundWorker.ReportProgress(index, new string[] { String.Format("{0} / {1}", index, argument.Count), String.Format(MessageResources.transferring_order_number_0, argument[i].FICHENO) });
                if ((bool)ApplicationForm.MainForm.Invoke((Func<int, string, int, short, string, bool>)ApplicationMethods.RecordLock, argument[i].LOGICALREF, "DEMANDFICHE", (int)module.Value, (short)3, String.Format(SystemResources.order_number_0, argument[i].FICHENO)))
                {
                    try
                    {
                        int orderref = argument[i].LOGICALREF;
                        // Single throws if the slip no longer exists, and the catch then asks
                        // whether to continue.
                        var query = dbcontext.DEMANDFICHE.Single(o => o.LOGICALREF == orderref);
                        var result = TransferManager.DemandficheTransfer(query.LOGICALREF, 0);
                        // LogoyaAktarildi only if every transfer result is error-free. An empty result list
                        // also counts as LogoyaAktarildi, because All is true on an empty sequence.
                        query.STATUS = result.All(p => !p.IsError) ? (short)Statuses.LogoyaAktarildi : (short)Statuses.LogoyaAktarilamadi;
                        dbcontext.SaveChanges();
                        if (query.STATUS == (short)Statuses.LogoyaAktarilamadi)
                        {
                            StringBuilder message = new StringBuilder();
                            message.AppendLine(String.Format(MessageResources.the_following_errors_were_encountered_when_transferring_order_0, query.FICHENO));
                            // Lists the messages of results that are errors or lack a positive
                            // Internalref.
                            foreach (var message2 in result.Where(r => r.IsError || !(r.Internalref > 0))) message.AppendLine(message2.ErrorMessage);
                            message.AppendLine(MessageResources.do_you_want_to_continue_transferring_other_orders);
                            // Answering no ends the loop. break leaves try through finally, so the
                            // current row is still unlocked.
                            if (!(bool)ApplicationForm.MainForm.Invoke((Func<string, string, bool>)ApplicationForm.ShowQuestionMessage, message.ToString(), TitleResources.collective_transfer)) break;
                        }
                    }
                    catch
                    {
                        // Any exception in the transfer or save lands here with the same
                        // continue-or-stop prompt.
                        string message = String.Format("{0}{1}{2}", MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, Environment.NewLine, MessageResources.do_you_want_to_continue_transferring_other_orders);
                        if (!(bool)ApplicationForm.MainForm.Invoke((Func<string, string, bool>)ApplicationForm.ShowQuestionMessage, message, TitleResources.collective_transfer)) break;
                    }
                    finally
                    {
                        // Unlocks each row that was locked, whether it succeeded, failed, or ended
                        // the loop.
                        ApplicationForm.MainForm.Invoke((Action<int, string, int>)ApplicationMethods.RecordUnLock, argument[i].LOGICALREF, "DEMANDFICHE", (int)module.Value);
                    }
                }
            }
        }

        /// <summary>
        /// UserState holds the two strings built in doCollectivelyTransfer: the rate text first,
        /// then the info line. ProgressPercentage carries the 1-based row index, not a percent.
        /// </summary>
        void collectivelyTransferProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] parts = e.UserState as string[];
            logoTransferProgressForm.ShowProgress(e.ProgressPercentage);
            logoTransferProgressForm.ShowRate(parts[0]);
            logoTransferProgressForm.ShowInfo(parts[1]);
        }

        /// <summary>
        /// Detaches all three handlers and disposes the worker. It then disposes the progress form,
        /// which ends ShowDialog in listForm_CollectivelyTransfer.
        /// </summary>
        void collectivelyTransferCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= doCollectivelyTransfer;
            (sender as BackgroundWorker).ProgressChanged -= collectivelyTransferProgressChanged;
            (sender as BackgroundWorker).RunWorkerCompleted -= collectivelyTransferCompleted;
            (sender as BackgroundWorker).Dispose();
            logoTransferProgressForm.Dispose();
            // The refresh shows the LogoyaAktarildi and LogoyaAktarilamadi statuses that the loop
            // wrote.
            listForm_Refresh();
        }

        #endregion [Background Worker]

    }
}
