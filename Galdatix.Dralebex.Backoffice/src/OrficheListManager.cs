/*
 * Drives a list form of order fiches for one transaction code. Rows come from the PRO_ORFICHE_VIEW
 * procedure, narrowed by a SQL filter string, and the form raises events for delete, status
 * change, single and collective ERP transfer, and fiche-number filtering. Delete and status change
 * follow the same order: lock the record, re-read and reload the ORFICHE row, and abort with a
 * refresh if the row is gone or its status differs from the grid's. Only then do they validate,
 * save and refresh, and a finally block unlocks the record. The filter field is shared state:
 * ShowAllData, the filter control and the collective transfer picker each replace it before a
 * refresh. Collective transfer runs on a BackgroundWorker that sends locking and dialogs to the
 * main form and reports progress to a modal ProgressForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Transfer.Base;
using DevExpress.XtraEditors;
using System.Text;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public abstract class OrficheListManager<TListView, TListManager, TDetailManager>
        : BaseListManager<PRO_ORFICHE_VIEW, TListView, TDetailManager>
            where TListView : XtraForm, IOrficheListView<PRO_ORFICHE_VIEW>, new()
            where TListManager : OrficheListManager<TListView, TListManager, TDetailManager>, new()
            where TDetailManager : BaseOrficheDetailManager, new()
    {
        /// <summary>
        /// Checked by listForm_Refresh, which does nothing while this is true.
        /// </summary>
        private bool isDisposing;
        /// <summary>
        /// Transaction code passed to the view procedure; findModuleEnumByTrcode also maps it to a
        /// module when none was given.
        /// </summary>
        protected short trcode;
        /// <summary>
        /// SQL condition text passed to the view procedure; an empty string adds no condition, and
        /// getData(string, object) joins extra conditions to it with AND.
        /// </summary>
        protected string filter;
        /// <summary>
        /// Modal progress window for one collective transfer; it is created in
        /// listForm_CollectivelyTransfer and disposed in collectivelyTransferCompleted.
        /// </summary>
        protected ProgressForm logoTransferProgressForm;
        /// <summary>
        /// Created on first use and then reused, so its Filtered handler is subscribed only once.
        /// </summary>
        protected FilterUserControl filterUserControl;
        /// <summary>
        /// A non-null pModule takes priority over the trcode mapping in findModuleEnumByTrcode.
        /// </summary>
        protected OrficheListManager(short pTrcode, string pFilter, Modules pModule)
        {
            this.trcode = pTrcode;
            this.filter = pFilter;
            this.module = pModule;
        }

        protected override void getData()
        {
            // Binds the full result list to the form, using the current filter and the thread
            // culture name.
            this.listForm.DataSource = this.dbcontext.PRO_ORFICHE_VIEW(GlobalVariables.Lgsetref,
                trcode, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Returns the first row whose pColumn starts with pValue; any non-string value gives null
        /// without a query.
        /// </summary>
        protected override PRO_ORFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_ORFICHE_VIEW entity = null;

            if (pValue is string)
            {
                // Doubles single quotes so the value stays inside the SQL literal, e.g. O'Neil
                // becomes O''Neil.
                string value = ((string)pValue).Replace("'", "''");
                // With filter "ORF.STATUS<>5", column FICHENO and value "A1", the condition
                // becomes "ORF.STATUS<>5 AND FICHENO LIKE 'A1%'"; with no filter it is just
                // "FICHENO LIKE 'A1%'".
                entity = this.dbcontext.PRO_ORFICHE_VIEW(GlobalVariables.Lgsetref, trcode,
                    GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name,
                    string.IsNullOrEmpty(this.filter) ? string.Format("{0} LIKE '{1}%'", pColumn, value) :
                    string.Format("{0} AND {1} LIKE '{2}%'", this.filter, pColumn, value)).FirstOrDefault();
            }

            return entity;
        }

        /// <summary>
        /// Wires the order-specific form events on top of the base ones, so each event reaches the
        /// matching handler below.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            this.listForm.AssignStatus += listForm_AssignStatus;
            this.listForm.ChangeStatus += listForm_ChangeStatus;
            this.listForm.ShowAllData += listForm_ShowAllData;
            this.listForm.Transfer += listForm_Transfer;
            this.listForm.CollectivelyTransfer += listForm_CollectivelyTransfer;
            this.listForm.ShowFilterControl += listForm_ShowFilterControl;
        }

        protected override bool validateDelete()
        {
            // Raw status values 1, 3 and 4 block deletion before the detail lines are checked.
            if (this.currEntity.STATUS == 1 || this.currEntity.STATUS == 3 || this.currEntity.STATUS == 4)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }

            // Any ORFLINE row referencing the order also blocks deletion, so lines must be reset
            // first.
            if (this.dbcontext.ORFLINE.Any(p => p.ORFICHEREF == this.currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.since_there_are_detail_lines_they_cannot_be_deleted_0_please_reset_them_first, Environment.NewLine));
                return false;
            }

            return true;
        }

        protected override void listForm_Delete()
        {
            // Loads the selected grid row into currEntity; with no selection there is nothing to
            // delete.
            this.currentData();

            if (this.currEntity == null) 
                return;

            // Kept in a local so the finally block unlocks the same record even if currEntity
            // changes during a refresh.
            int orderref = this.currEntity.LOGICALREF;

            // If the lock cannot be taken the method returns before the try, so no unlock runs.
            if (!ApplicationMethods.RecordLock(orderref, "ORFICHE", (int)this.findModuleEnumByTrcode(),
                2, string.Format(SystemResources.order_number_0, this.currEntity.FICHENO)))
                return;

            try
            {
                // Status as the grid shows it, compared below with the database value to detect a
                // change by another user.
                int status = this.currEntity.STATUS;
                ORFICHE orfiche = this.dbcontext.ORFICHE.FirstOrDefault(p => p.LOGICALREF == this.currEntity.LOGICALREF);

                if (orfiche == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                    this.listForm_Refresh();
                    return;
                }

                // Reload replaces cached values with the current database row, so the comparison
                // sees other users' changes.
                this.dbcontext.Entry(orfiche).Reload();

                if (status != orfiche.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                    this.listForm_Refresh();
                    return;
                }

                // Runs after the reload, so validateDelete judges the status the grid shows, which
                // now matches the database.
                if (!this.validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Marking the entity Deleted makes SaveChanges remove the row.
                    this.dbcontext.Entry(orfiche).State = System.Data.Entity.EntityState.Deleted;
                    try
                    {
                        this.dbcontext.SaveChanges();
                    }
                    catch
                    {
                        // Puts the entity back to Unchanged so a later SaveChanges on the shared
                        // context does not retry the delete; the rethrow reaches the outer catch,
                        // which shows the failure message.
                        this.dbcontext.Entry(orfiche).State = System.Data.Entity.EntityState.Unchanged;
                        throw;
                    }
                    // Any exception from the lookup, reload, validation or save ends in a generic
                    // error message, and the finally block always releases the lock, early returns
                    // included.
                    this.listForm_Refresh();
                }
            }
            catch { ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error); }
            finally { ApplicationMethods.RecordUnLock(orderref, "ORFICHE", (int)this.findModuleEnumByTrcode()); }
        }

        protected override void listForm_RecordInfo()
        {
            this.currentData();

            if (this.currEntity == null) 
                return;

            // Shows record info only when the ORFICHE row still exists, so an order deleted
            // elsewhere shows nothing.
            if (this.dbcontext.ORFICHE.FirstOrDefault(p => p.LOGICALREF == this.currEntity.LOGICALREF) == null)
                return;

            // Opened with the record id, not LOGICALREF.
            RecordInfoManager riMgr = new RecordInfoManager((int)findModuleEnumByTrcode(), this.currEntity.RecordId);
            riMgr.Show();
        }

        protected override void listForm_Refresh()
        {
            if (this.isDisposing)
                return;

            base.listForm_Refresh();
            // Refreshes CurrOrficheStatus after the reload, so the form's status matches the row
            // selected now.
            this.listForm_AssignStatus();
        }

        private Modules findModuleEnumByTrcode()
        {
            // The module given to the constructor wins; otherwise the transaction code decides.
            if (this.module.HasValue)
                return this.module.Value;

            // Enum.Parse accepts a numeric string even when it matches no member, so an unknown
            // code reaches the default branch and throws ArgumentException.
            switch ((OrderTrcodes)Enum.Parse(typeof(OrderTrcodes), this.trcode.ToString()))
            {
                case OrderTrcodes.Satis: return Modules.SatisSiparisiToplama;
                case OrderTrcodes.Satinalma: return Modules.SatinalmaSiparisiToplama;
                default: throw new ArgumentException();
            }
        }

        private OrderParameter findOrderCompleteExactlyParameterByTrcode()
        {
            // Same parsing as findModuleEnumByTrcode; an unknown code throws ArgumentException.
            switch ((OrderTrcodes)Enum.Parse(typeof(OrderTrcodes), this.trcode.ToString()))
            {
                case OrderTrcodes.Satis: return OrderParameter.SalesOrderCompleteExactly;
                case OrderTrcodes.Satinalma: return OrderParameter.SalesOrderCompleteExactly;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Allowed transitions: Bekliyor to Askida; Askida to Bekliyor; Toplaniyor to
        /// Duraklatildi or Tamamlandi; Duraklatildi to Toplaniyor, Sifirlandi or Tamamlandi;
        /// Tamamlandi to Toplaniyor or Sifirlandi; Sifirlandi to Toplaniyor; LogoyaAktarildi or
        /// LogoyaAktarilamadi to Tamamlandi. Every other pair is rejected, and the caller shows no
        /// message for it.
        /// </summary>
        private bool validateStatus(ORFICHE pOrfiche, OrficheStatuses pOrficheStatus)
        {
            if (pOrfiche.STATUS == (int)OrficheStatuses.Bekliyor && pOrficheStatus == OrficheStatuses.Askida)
                return true;

            if (pOrfiche.STATUS == (int)OrficheStatuses.Toplaniyor)
            {
                if (pOrficheStatus == OrficheStatuses.Duraklatildi || pOrficheStatus == OrficheStatuses.Tamamlandi)
                    return true;
            }

            if (pOrfiche.STATUS == (int)OrficheStatuses.Tamamlandi)
            {
                if (pOrficheStatus == OrficheStatuses.Toplaniyor || pOrficheStatus == OrficheStatuses.Sifirlandi)
                    return true;
            }

            if (pOrfiche.STATUS == (int)OrficheStatuses.LogoyaAktarildi && pOrficheStatus == OrficheStatuses.Tamamlandi)
                return true;

            if (pOrfiche.STATUS == (int)OrficheStatuses.LogoyaAktarilamadi && pOrficheStatus == OrficheStatuses.Tamamlandi)
                return true;

            if (pOrfiche.STATUS == (int)OrficheStatuses.Duraklatildi)
            {
                if (pOrficheStatus == OrficheStatuses.Toplaniyor ||
                    pOrficheStatus == OrficheStatuses.Sifirlandi ||
                    pOrficheStatus == OrficheStatuses.Tamamlandi)
                    return true;
            }

            if (pOrfiche.STATUS == (int)OrficheStatuses.Sifirlandi && pOrficheStatus == OrficheStatuses.Toplaniyor)
                return true;

            if (pOrfiche.STATUS == (int)OrficheStatuses.Askida && pOrficheStatus == OrficheStatuses.Bekliyor)
                return true;

            return false;
        }

        /// <summary>
        /// Runs the IS_ORDER_STC_COMPLETE procedure with the Tamamlandi status and the order's
        /// parameter, and treats a null result as 0; if the procedure returns no row, First throws
        /// and listForm_ChangeStatus shows its failure message.
        /// </summary>
        private bool complete(ORFICHE orfiche)
        {
            OrderParameter parameter = this.findOrderCompleteExactlyParameterByTrcode();
            int orderCompleted = this.dbcontext.IS_ORDER_STC_COMPLETE(GlobalVariables.Lgsetref,
                orfiche.LOGICALREF, (short)OrficheStatuses.Tamamlandi, (int)parameter).First() ?? 0;
 
            return true;
        }

        /// <summary>
        /// Used when a transferred order, or one whose transfer failed, moves back to Tamamlandi;
        /// it refuses while a linked fiche still exists in the ERP.
        /// </summary>
        protected virtual bool undo(ORFICHE orfiche)
        {
            List<ORFICHE> orficheList = new List<ORFICHE> { orfiche };

            // A null LGFICHEREF is sent as -1, and a null procedure result counts as an existing
            // fiche, so the undo is refused in both cases.
            if (orficheList.Any(p => this.dbcontext.LG_EXIST_ORFICHE_FICHE(GlobalVariables.Lgsetref, orfiche.LGFICHEREF ?? -1).First() ?? true))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0,
                    EnumHelper.GetEnumDescription1(DbConnection.Erp)), TitleResources.undo);
                return false;
            }

            // Marking the entity Modified makes the next SaveChanges write it even if no property
            // changed.
            orficheList.ForEach(p => this.dbcontext.Entry(p).State = System.Data.Entity.EntityState.Modified);
            return true;
        }

        /// <summary>
        /// Asks for confirmation first; declining returns false, so the status stays unchanged.
        /// </summary>
        private bool reset(ORFICHE orfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue,
                Environment.NewLine), TitleResources.reset))
            {
                // PRO_ORFLINE_CANCEL cancels the read barcodes; false means they cannot be
                // removed. A null result makes .Value throw, and the caller's catch reports that
                // as a failed status change.
                if (this.dbcontext.PRO_ORFLINE_CANCEL(orfiche.LOGICALREF).First().Value)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }

                ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Moves the selected order to pOrficheStatus after the lock, re-read and status checks
        /// shared with delete; a rejected transition returns with no message.
        /// </summary>
        protected virtual void listForm_ChangeStatus(OrficheStatuses pOrficheStatus)
        {
            this.currentData();

            if (this.currEntity == null)
                return;

            int orderref = this.currEntity.LOGICALREF;

            // Lock failure returns before the try, so no unlock is attempted.
            if (!ApplicationMethods.RecordLock(orderref, "ORFICHE",
                (int)this.findModuleEnumByTrcode(), 1,
                string.Format(SystemResources.order_number_0, this.currEntity.FICHENO)))
                return;

            try
            {
                // Durumu ekranda kayıt seçildikten sonra başkasının değiştirmiş olma ihtimali kontrol ediliyor.
                int status = this.currEntity.STATUS;
                // Fresh lookup, then Reload below, so the status compared is the stored one and
                // not a cached value.
                ORFICHE orfiche = this.dbcontext.ORFICHE.FirstOrDefault(p => p.LOGICALREF == this.currEntity.LOGICALREF);

                if (orfiche == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                    this.listForm_Refresh();
                    return;
                }

                this.dbcontext.Entry(orfiche).Reload();

                if (status != orfiche.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.change_status));
                    this.listForm_Refresh();
                    return;
                }

                if (!this.validateStatus(orfiche, pOrficheStatus))
                    return;

                // currEntity.STATUS equals the reloaded status here, so this branch is for orders
                // not yet transferred: completing them first runs the completion check.
                if (this.currEntity.STATUS != (int)OrficheStatuses.LogoyaAktarildi && this.currEntity.STATUS != (int)OrficheStatuses.LogoyaAktarilamadi)
                {
                    if (pOrficheStatus == OrficheStatuses.Tamamlandi)
                        if (!this.complete(orfiche))
                            return;
                }

                // A transferred order, or one whose transfer failed, can move only to Tamamlandi,
                // and this goes through undo, which also marks the entity Modified.
                if (this.currEntity.STATUS == (int)OrficheStatuses.LogoyaAktarildi || this.currEntity.STATUS == (int)OrficheStatuses.LogoyaAktarilamadi)
                {
                    if (pOrficheStatus == OrficheStatuses.Tamamlandi)
                        if (!this.undo(orfiche))
                            return;
                }

                // A reset must cancel the read barcodes first; if the user declines or the cancel
                // fails, the status is left as it was.
                if (pOrficheStatus == OrficheStatuses.Sifirlandi)
                    if (!this.reset(orfiche))
                        return;

                orfiche.STATUS = (int)pOrficheStatus;

                // Only a move to Tamamlandi stamps the completion time; other statuses leave
                // COMPLETEDDATE untouched.
                if (orfiche.STATUS == (int)OrficheStatuses.Tamamlandi)
                    orfiche.COMPLETEDDATE = DateTime.Now;

                this.dbcontext.SaveChanges();
                this.listForm_Refresh();
            }
            catch { ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error); }
            finally { ApplicationMethods.RecordUnLock(orderref, "ORFICHE", (int)this.findModuleEnumByTrcode()); }
        }

        /// <summary>
        /// true clears the filter; false hides orders whose status is LogoyaAktarildi.
        /// </summary>
        protected virtual void listForm_ShowAllData(bool pAll)
        {
            this.filter = pAll ? string.Empty : string.Format("ORF.STATUS<>{0}", (short)OrficheStatuses.LogoyaAktarildi);
            this.listForm_Refresh();
        }

        protected virtual void listForm_AssignStatus()
        {
            this.currentData();
            // With no selected row the form gets None; otherwise it gets the row's raw status cast
            // to the enum.
            this.listForm.CurrOrficheStatus = this.currEntity == null ? OrficheStatuses.None : (OrficheStatuses)this.currEntity.STATUS;
        }

        protected virtual void listForm_Transfer()
        {
            this.currentData();

            // Each transfer uses a new detail manager, which refreshes this list through
            // SomethingChanged and receives the record id.
            if (this.currEntity != null)
            {
                TDetailManager dtMgr = new TDetailManager();
                dtMgr.SomethingChanged += listForm_Refresh;
                dtMgr.Transfer(this.currEntity.RecordId);
            }
        }

        protected virtual void listForm_CollectivelyTransfer()
        {
            // A separate list manager instance, built through the new() constraint, so its filter
            // does not change this list's filter.
            TListManager ordMgr = new TListManager();
            // Offers only orders that are Tamamlandi or LogoyaAktarilamadi for collective
            // transfer.
            ordMgr.filter = string.Format("ORF.STATUS IN ({0},{1})", (int)OrficheStatuses.Tamamlandi, (int)OrficheStatuses.LogoyaAktarilamadi);
            IList<PRO_ORFICHE_VIEW> checkedList = ordMgr.ShowMultiSelect();

            // A cancelled or empty selection starts no worker and shows no progress window.
            if (checkedList == null || !checkedList.Any())
                return;

            this.logoTransferProgressForm = ApplicationForm.CreateModalForm<ProgressForm>();
            this.logoTransferProgressForm.SetTitle(TitleResources.transfer_to_logo);
            // The range is the order count, because the worker reports the row number, not a
            // percentage.
            this.logoTransferProgressForm.SetProgressRange(0, checkedList.Count);

            BackgroundWorker backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true };
            backgroundWorker.DoWork += doCollectivelyTransfer;
            backgroundWorker.ProgressChanged += collectivelyTransferProgressChanged;
            backgroundWorker.RunWorkerCompleted += collectivelyTransferCompleted;
            // The worker is started before ShowDialog, so progress events are handled while the
            // modal window runs its message loop.
            backgroundWorker.RunWorkerAsync(checkedList);

            this.logoTransferProgressForm.ShowDialog();
        }

        /// <summary>
        /// Toggles the fiche-number filter: a second call removes the control and returns to the
        /// default list.
        /// </summary>
        protected virtual void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
            if (groupControl.Controls.Contains(this.filterUserControl))
            {
                // Removing the control clears its value, re-enables the show-all check box, hides
                // the column, and brings back the filter that hides transferred orders.
                this.filterUserControl.ClearValue();
                groupControl.Controls.Remove(this.filterUserControl);
                checkEdit.Enabled = true;
                gridColumn.Visible = false;
                this.listForm_ShowAllData(false);
                return;
            }

            if (this.filterUserControl == null)
            {
                this.filterUserControl = new FilterUserControl(gridColumn.Caption);
                this.filterUserControl.Dock = DockStyle.Top;
                this.filterUserControl.BringToFront();
                this.filterUserControl.Filtered += filterUserControl_Filtered;
            }

            groupControl.Controls.Add(this.filterUserControl);
            // While the filter control is shown, the show-all check box is unchecked and disabled,
            // so only the control sets the filter.
            checkEdit.CheckState = CheckState.Unchecked;
            checkEdit.Enabled = false;
            gridColumn.Visible = true;
            this.filterUserControl.Focus();
        }

        protected virtual void filterUserControl_Filtered(string value)
        {
            // Both branches show only transferred orders. An empty value lists those with no ERP
            // fiche number; "AB" gives LORF.LGFICHENO LIKE '%AB%', with single quotes doubled.
            this.filter = string.IsNullOrEmpty(value) ? string.Format("ORF.STATUS={0} AND LORF.LGFICHENO IS NULL", (short)OrficheStatuses.LogoyaAktarildi)
                : string.Format("ORF.STATUS={0} AND LORF.LGFICHENO LIKE '%{1}%'", (short)OrficheStatuses.LogoyaAktarildi, value.Replace("'", "''"));
            this.listForm_Refresh();
        }

        /// <summary>
        /// Runs on the worker thread. Locking, unlocking and questions go through MainForm.Invoke,
        /// which waits for the UI thread and returns its result.
        /// </summary>
        private void doCollectivelyTransfer(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            IList<PRO_ORFICHE_VIEW> checkedList = e.Argument as IList<PRO_ORFICHE_VIEW>;

            for (int i = 0; i < checkedList.Count; i++)
            {
                // One-based row, e.g. the third of ten orders reports 3 with the text "3 / 10".
                int row = i + 1;
                backgroundWorker.ReportProgress(row, new string[] {
                    string.Format("{0} / {1}", row, checkedList.Count),
                    string.Format(MessageResources.transferring_order_number_0, checkedList[i].FICHENO)
                });

                // Kayıt kilitleniyor.
                if ((bool)ApplicationForm.MainForm.Invoke(new Func<int, string, int, short, string, bool>(
                    ApplicationMethods.RecordLock), checkedList[i].LOGICALREF, "ORFICHE", (int)this.findModuleEnumByTrcode(),
                    (short)3, string.Format(SystemResources.order_number_0, checkedList[i].FICHENO)))
                {
                    try
                    {
                        // Single throws if the order no longer exists; the catch then asks whether
                        // to continue.
                        int orderref = checkedList[i].LOGICALREF;
                        ORFICHE orfiche = this.dbcontext.ORFICHE.Single(o => o.LOGICALREF == orderref);

                        // Önce aktarım işlemi gerçekleştiriliyor.
                        List<TransferResult> transferResultList = TransferManager.OrficheTransfer(orfiche.LOGICALREF, 0);
                        // The order becomes LogoyaAktarildi only when no result is an error; an
                        // empty result list also counts as success.
                        orfiche.STATUS = transferResultList.All(p => p.IsError == false) ?
                            (int)OrficheStatuses.LogoyaAktarildi : (int)OrficheStatuses.LogoyaAktarilamadi;

                        // İşlem sonucu veritabanına kaydediliyor.
                        this.dbcontext.SaveChanges();

                        if (orfiche.STATUS == (int)OrficheStatuses.LogoyaAktarilamadi) // Hata oluştuğu takdirde hata mesajı gösteriliyor.
                        {
                            StringBuilder mssg = new StringBuilder();
                            mssg.AppendLine(string.Format(MessageResources.the_following_errors_were_encountered_when_transferring_order_0, orfiche.FICHENO));

                            // Lists results flagged as errors and results with an Internalref of
                            // zero or below.
                            foreach (TransferResult result in transferResultList.Where(r => r.IsError || r.Internalref <= 0))
                                mssg.AppendLine(result.ErrorMessage);

                            mssg.AppendLine(MessageResources.do_you_want_to_continue_transferring_other_orders);

                            // Kullanıcı bir sonraki siparişe aktarımın yapılmasını istiyor mu diye cevapsa bekleniyor.
                            if (!(bool)ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(
                                ApplicationForm.ShowQuestionMessage), mssg.ToString(), TitleResources.collective_transfer))
                                break;
                        }
                    }
                    catch
                    {
                        // Any exception during transfer or save for one order ends here; the user
                        // chooses whether the loop goes on.
                        string mssg = string.Format("{0}{1}{2}", MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted,
                            Environment.NewLine, MessageResources.do_you_want_to_continue_transferring_other_orders);

                        // Kullanıcı aktarımın devam etmesini istiyor mu diye sorgulanıyor.
                        if (!(bool)ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), mssg, TitleResources.collective_transfer))
                            break;
                    }
                    finally
                    {
                        // Kayıt kilitinin kaldırılması.
                        ApplicationForm.MainForm.Invoke(new Action<int, string, int>(ApplicationMethods.RecordUnLock),
                            checkedList[i].LOGICALREF, "ORFICHE", (int)this.findModuleEnumByTrcode());
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; UserState holds the "row / total" text first and the order
        /// message second.
        /// </summary>
        private void collectivelyTransferProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] state = e.UserState as string[];

            this.logoTransferProgressForm.ShowProgress(e.ProgressPercentage);
            this.logoTransferProgressForm.ShowRate(state[0]);
            this.logoTransferProgressForm.ShowInfo(state[1]);
        }

        /// <summary>
        /// Detaches every handler, disposes the worker and the progress window, and reloads the
        /// list so the new statuses show.
        /// </summary>
        private void collectivelyTransferCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= doCollectivelyTransfer;
            (sender as BackgroundWorker).ProgressChanged -= collectivelyTransferProgressChanged;
            (sender as BackgroundWorker).RunWorkerCompleted -= collectivelyTransferCompleted;
            (sender as BackgroundWorker).Dispose();
            this.logoTransferProgressForm.Dispose();
            this.listForm_Refresh();
        }
    }
}
