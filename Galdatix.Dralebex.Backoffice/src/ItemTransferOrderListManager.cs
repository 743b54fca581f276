/*
 * Drives the item transfer order list screen: it loads rows from the PRO_ITORDERFICHE_VIEW
 * function into ItemTransferOrderListForm using a SQL condition held in filter, and reacts to the
 * form's events to create, edit, copy, delete, change the status of or transfer orders. Deleting
 * and changing status both follow the same sequence: RecordLock, a reload of the order from the
 * one EntityModelContainer, a comparison with the grid row's status, validation, SaveChanges, and
 * RecordUnLock in a finally block. Editing is handed to ItemTransferOrderDetailManager, whose
 * SomethingChanged event reloads the list. Bulk transfer runs on a BackgroundWorker that sends
 * locking and questions to the main form's thread while a progress form is shown. The public Show
 * methods also let the same class act as a single or multi-select picker, and closing the form
 * disposes the context and stops later refreshes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// One instance owns one list form and one database context, so a manager is not reused after
    /// its form closes; callers create a new one per screen or picker.
    /// </summary>
    public class ItemTransferOrderListManager
    {
        /// <summary>
        /// Set when the form closes and the context is disposed; listForm_Refresh checks it so late
        /// SomethingChanged events from detail managers do not query a disposed context.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// SQL condition passed as the last argument of PRO_ITORDERFICHE_VIEW; an empty string
        /// means no extra condition, and getData(pColumn, pValue) joins its own LIKE clause to it
        /// with AND.
        /// </summary>
        private string filter;
        /// <summary>
        /// Last grid row read by currentData; handlers call currentData first so it matches the
        /// current selection, and it is null when nothing is selected.
        /// </summary>
        private PRO_ITORDERFICHE_VIEW currEntity;

        /// <summary>
        /// Shared by every handler and by the background transfer loop; listForm_FormClosed
        /// disposes it.
        /// </summary>
        private EntityModelContainer dbcontext;
        private ItemTransferOrderListForm listForm;
        /// <summary>
        /// Exists only while a collective transfer runs; it is created in
        /// listForm_CollectivelyTransfer and disposed in collectivelyTransferCompleted.
        /// </summary>
        private ProgressForm logoTransferProgressForm;
        /// <summary>
        /// Created lazily on the first listForm_ShowFilterControl call and then reused, so its
        /// Filtered handler is attached only once.
        /// </summary>
        protected FilterUserControl filterUserControl;

        /// <summary>
        /// Only the context and the default filter are set up here; the form is created later by
        /// Show or by one of the picker methods.
        /// </summary>
        public ItemTransferOrderListManager()
        {
            // Format has a single {0} placeholder, so only the status value ends up in the
            // condition.
            dbcontext = new EntityModelContainer();
            // By default, orders with status LogoyaAktarildi are hidden.
            filter = string.Format("ITORDF.STATUS NOT IN ({0})", 
                                    (Int16)ITOrderficheStatuses.LogoyaAktarildi, 
                                    Modules.MalzemeVirman);
        }

        private void currentData()
        {
            // SelectedItem is null when the grid has no focused row, which the callers use to
            // return early.
            currEntity = listForm.SelectedItem;
        }

        /// <summary>
        /// Reloads the whole grid each time, so rows changed or deleted elsewhere disappear or
        /// update after any refresh.
        /// </summary>
        private void getData()
        {
            //Filtreleme ayarlarına göre datayı çek
            listForm.DataSource = dbcontext.PRO_ITORDERFICHE_VIEW(GlobalVariables.Lgsetref,
                                                                  GlobalVariables.Roleref,
                                                                  CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Returns the first row whose pColumn starts with the string value, inside the current
        /// filter; for example, with value "AB" and an empty filter the condition is "col LIKE
        /// 'AB%'". Non-string values always return null.
        /// </summary>
        private PRO_ITORDERFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_ITORDERFICHE_VIEW entity = null;

            if (pValue is string)
            {
                // Doubling single quotes keeps a value such as O'Neil inside the SQL literal as
                // O''Neil.
                string value = ((string)pValue).Replace("'", "''");
                // The column name is inserted as given, so callers must pass a name valid in the
                // view's SQL.
                entity = dbcontext.PRO_ITORDERFICHE_VIEW(GlobalVariables.Lgsetref,
                                                         GlobalVariables.Roleref,
                                                         CultureInfo.DefaultThreadCurrentCulture.Name,
                                                         string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, value) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }
            return entity;
        }

        private void getAuthority()
        {
            // Looks up this user's rights for the MalzemeVirman module. A missing role entry or a
            // null AUTHORITY both result in 0 for AuthorityButtons.
            ROLE_MODULE rolemodule = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)Modules.MalzemeVirman);

            listForm.AuthorityButtons = rolemodule != null ? rolemodule.AUTHORITY.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// Used only by Show; modal pickers subscribe through subscribeModal instead, so they do
        /// not react to New, Delete, status, or transfer events.
        /// </summary>
        private void subscribeEvents()
        {          
            listForm.New += new Action(listForm_AddNew);
            listForm.Modify += new Action(listForm_Modify);
            listForm.Delete += new Action(listForm_Delete);
            listForm.View += new Action(listForm_View);
            listForm.RefreshData += new Action(listForm_Refresh);
            listForm.RecordInfo += new Action(listForm_RecordInfo);
            listForm.AssignStatus += new Action(listForm_AssignStatus);
            listForm.ChangeStatus += new Action<ITOrderficheStatuses>(listForm_ChangeStatus);
            listForm.ShowAllData += new Action<bool>(listForm_ShowAllData);
            listForm.ClosedView += new Action(listForm_FormClosed);
            listForm.Transfer += new Action(listForm_Transfer);
            listForm.CollectivelyTransfer += new Action(listForm_CollectivelyTransfer);
            listForm.ShowFilterControl += new Action<GroupControl, GridColumn, CheckEdit>(listForm_ShowFilterControl);
            listForm.CopyOrder += new Action(listForm_CopyOrder);
        }

        /// <summary>
        /// Copying is delegated by LOGICALREF, and the list is not refreshed afterwards because no
        /// SomethingChanged handler is attached here.
        /// </summary>
        private void listForm_CopyOrder()
        {
            currentData();

            if (currEntity == null)
                return;

            var manager = new ItemTransferOrderDetailManager();
            manager.CopyOrder(currEntity.LOGICALREF);
        }

        /// <summary>
        /// Allowed transitions: Bekliyor-&gt;Askida, Askida-&gt;Bekliyor, VirmanEdiliyor-&gt;Duraklatildi/Tamamlandi,
        /// Duraklatildi-&gt;VirmanEdiliyor/Sifirlandi/Tamamlandi, Sifirlandi-&gt;VirmanEdiliyor,
        /// Tamamlandi-&gt;Sifirlandi/LogoyaAktarilmayacak/VirmanEdiliyor, LogoyaAktarildi-&gt;Tamamlandi,
        /// LogoyaAktarilmayacak-&gt;Tamamlandi, LogoyaAktarilamadi-&gt;Tamamlandi/LogoyaAktarilmayacak. Any
        /// other pair, including the same status, returns false without a message.
        /// </summary>
        private bool validateStatus(ITORDERFICHE pITORDERFICHE, ITOrderficheStatuses pStatus)
        {
            // Each branch matches the stored status. When the stored status matches a branch but
            // the target does not, the else-if chain ends and falls through to the final return
            // false.
            if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.Bekliyor && pStatus == ITOrderficheStatuses.Askida)
                return true;
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.VirmanEdiliyor)
            {
                if (pStatus == ITOrderficheStatuses.Duraklatildi || pStatus == ITOrderficheStatuses.Tamamlandi)
                    return true;
            }
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.Tamamlandi)
            {
                if (pStatus == ITOrderficheStatuses.Sifirlandi || pStatus == ITOrderficheStatuses.LogoyaAktarilmayacak || pStatus == ITOrderficheStatuses.VirmanEdiliyor)
                    return true;
            }
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.LogoyaAktarildi && pStatus == ITOrderficheStatuses.Tamamlandi)
                return true;
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.LogoyaAktarilamadi)
            {
                if (pStatus == ITOrderficheStatuses.Tamamlandi || pStatus == ITOrderficheStatuses.LogoyaAktarilmayacak)
                    return true;
            }
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.LogoyaAktarilmayacak && pStatus == ITOrderficheStatuses.Tamamlandi)
                return true;
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.Duraklatildi)
            {
                if (pStatus == ITOrderficheStatuses.VirmanEdiliyor || pStatus == ITOrderficheStatuses.Sifirlandi || pStatus == ITOrderficheStatuses.Tamamlandi)
                    return true;
            }
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.Sifirlandi && pStatus == ITOrderficheStatuses.VirmanEdiliyor)
                return true;
            else if (pITORDERFICHE.STATUS == (int)ITOrderficheStatuses.Askida && pStatus == ITOrderficheStatuses.Bekliyor)
                return true;

            return false;
        }

        /// <summary>
        /// Orders with COMPLETEEXACTLY equal to 1 may only become Tamamlandi when IS_ITORD_COMPLETE
        /// confirms the read quantities match the order; any other value skips the check.
        /// </summary>
        private bool complete(ITORDERFICHE itemTransfer)
        {
            if (itemTransfer.COMPLETEEXACTLY == 1)
            {
                if (!dbcontext.IS_ITORD_COMPLETE(itemTransfer.LOGICALREF).FirstOrDefault().Value)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.this_operation_cannot_take_place_without_a_one_to_one_match_between_the_quantities_in_the_order_and_the_quantities_read,
                                                       TitleResources.complete);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Going back to Tamamlandi is refused while ERP fiches still exist for this order; they
        /// must be deleted in the ERP first.
        /// </summary>
        private bool undo(ITORDERFICHE itemTransfer)
        {
            if (dbcontext.LG_ITORD_EXIST_FICHE(GlobalVariables.Lgsetref, itemTransfer.LOGICALREF).First().Value)
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, 
                                                                 DbConnection.Erp.GetEnumDescription1()),
                                                   TitleResources.undo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the user first; declining returns false with no message. Otherwise
        /// PRO_ITORDERFICHE_STLINE_CANCEL runs immediately, and its result decides whether the
        /// status change may continue.
        /// </summary>
        private bool reset(ITORDERFICHE itemTransfer)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine),
                                                    TitleResources.reset))
            {
                if (dbcontext.PRO_ITORDERFICHE_STLINE_CANCEL(itemTransfer.LOGICALREF).First().Value)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs on the worker thread. Every UI call (lock, unlock, question boxes) goes through
        /// MainForm.Invoke so it runs on the UI thread. Orders that cannot be locked are skipped
        /// without a message.
        /// </summary>
        private void doCollectivelyTransfer(object sender, DoWorkEventArgs e)
        {
            var bgWorker = sender as BackgroundWorker;
            var itemTransfers = e.Argument as IList<PRO_ITORDERFICHE_VIEW>;

            for (int i = 0; i < itemTransfers.Count; i++)
            {
                int loop = i + 1;
                // The reported value is the 1-based position, not a percentage, matching
                // SetProgressRange(0, Count); with 3 orders the second pass reports 2 and the text
                // "2 / 3".
                bgWorker.ReportProgress(loop, new string[] { string.Format("{0} / {1}", loop, itemTransfers.Count),
                                                             string.Format(MessageResources.transferring_order_number_0, itemTransfers[i].FICHENO) });

                if ((bool)ApplicationForm.MainForm.Invoke(new Func<int, string, int, short, string, bool>(ApplicationMethods.RecordLock),
                                                                             new object[] { itemTransfers[i].LOGICALREF,
                                                                                            "ITORDERFICHE",
                                                                                            (int)Modules.MalzemeVirman,
                                                                                            (short)LockTypes.TransferEdiliyor,
                                                                                            string.Format(SystemResources.order_number_0, 
                                                                                                          itemTransfers[i].FICHENO)}))
                {
                    try
                    {
                        int itordref = itemTransfers[i].LOGICALREF;//Transfer işlemleri kendi contextinde çalıştığından dosyanın Entity nesnesini yeniden çekmek gerekiyor
                        // Single throws if the order no longer exists, which lands in the catch
                        // below and asks whether to continue.
                        ITORDERFICHE itemTransfer = dbcontext.ITORDERFICHE.Single(o => o.LOGICALREF == itordref);
                        // The list always holds exactly the one result of ItordTransfer, so the
                        // status depends only on whether that result is an error.
                        List<TransferResult> results = new List<TransferResult> { TransferManager.ItordTransfer(itemTransfer.LOGICALREF, 0) };
                        // An empty results list also counts as success, because All over no items
                        // is true. Any error result gives LogoyaAktarilamadi.
                        itemTransfer.STATUS = results.All(p => !p.IsError) ? (Int16)ITOrderficheStatuses.LogoyaAktarildi : (Int16)ITOrderficheStatuses.LogoyaAktarilamadi;
                        // The new status is saved before any question is asked, so a failed order
                        // stays LogoyaAktarilamadi even if the user stops the run.
                        dbcontext.SaveChanges();

                        if (itemTransfer.STATUS == (int)ITOrderficheStatuses.LogoyaAktarilamadi)
                        {
                            StringBuilder messageBuilder = new StringBuilder();
                            messageBuilder.AppendLine(string.Format(MessageResources.the_following_errors_were_encountered_when_transferring_order_0, itemTransfer.FICHENO));

                            foreach (var result in results.Where(r => r.IsError))
                                messageBuilder.AppendLine(result.ErrorMessage);

                            messageBuilder.AppendLine(MessageResources.do_you_want_to_continue_transferring_other_orders);
                            
                            // Answering no breaks out of the loop; the finally block still runs
                            // and unlocks the current order.
                            if (!(bool)ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage),
                                                                                                                   messageBuilder.ToString(),
                                                                                                                   TitleResources.collective_transfer))
                                break;
                        }
                    }
                    catch
                    {
                        string question = string.Format("{0}{1}{2}", MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, 
                                                                     Environment.NewLine, 
                                                                     MessageResources.do_you_want_to_continue_transferring_other_orders);

                        if (!(bool)ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), question, TitleResources.collective_transfer))
                            break;
                    }
                    finally
                    {
                        // Unlock runs whether the order succeeded, failed, threw, or ended the
                        // loop, because finally runs on break as well.
                        ApplicationForm.MainForm.Invoke(new Action<int, string, int>(ApplicationMethods.RecordUnLock),
                                                                                      new object[] {itemTransfers[i].LOGICALREF, 
                                                                                                    "ITORDERFICHE", 
                                                                                                    (int)Modules.MalzemeVirman });
                    }
                }
            }
        }

        /// <summary>
        /// UserState is the two-string array built in doCollectivelyTransfer: index 0 is the "n /
        /// total" text and index 1 is the order message.
        /// </summary>
        private void collectivelyTransferProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] data = e.UserState as string[];

            logoTransferProgressForm.ShowProgress(e.ProgressPercentage);
            logoTransferProgressForm.ShowRate(data[0]);
            logoTransferProgressForm.ShowInfo(data[1]);
        }

        /// <summary>
        /// Runs on the UI thread after the loop ends or breaks. Handlers are detached before the
        /// worker is disposed, and disposing the progress form ends the dialog that
        /// listForm_CollectivelyTransfer is waiting on.
        /// </summary>
        private void collectivelyTransferCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= doCollectivelyTransfer;
            (sender as BackgroundWorker).ProgressChanged -= collectivelyTransferProgressChanged;
            (sender as BackgroundWorker).RunWorkerCompleted -= collectivelyTransferCompleted;
            (sender as BackgroundWorker).Dispose();
            logoTransferProgressForm.Dispose();
            // Refreshes once at the end so every status change made by the loop appears together.
            listForm_Refresh();
        }

        #region ListForm Events

        private void listForm_AddNew()
        {
            ItemTransferOrderDetailManager manager = new ItemTransferOrderDetailManager();
            // The detail screen reports saves through SomethingChanged, which reloads this list.
            manager.SomethingChanged += new Action(listForm_Refresh);

            manager.New();
        }

        private void listForm_Modify()
        {
            currentData();

            if (currEntity == null)
                return;

            ItemTransferOrderDetailManager manager = new ItemTransferOrderDetailManager();
            manager.SomethingChanged += new Action(listForm_Refresh);

            // Modify, View, and Transfer open the detail by RecordId, while CopyOrder and the
            // locking code use LOGICALREF.
            manager.Modify(currEntity.RecordId);
        }

        private void listForm_View()
        {
            currentData();

            if (currEntity == null)
                return;

            // Viewing cannot change data, so no refresh handler is attached.
            ItemTransferOrderDetailManager manager = new ItemTransferOrderDetailManager();

            manager.View(currEntity.RecordId);
        }

        private void listForm_Delete()
        {
            currentData();

            if (currEntity == null)
                return;

            int lRef = currEntity.LOGICALREF;
            // Lock type Siliniyor marks the order as being deleted; if the lock is refused, the
            // method returns before try, so no unlock is attempted.
            if (!ApplicationMethods.RecordLock(lRef, "ITORDERFICHE", (int)Modules.MalzemeVirman, (short)LockTypes.Siliniyor, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
                return;

            try
            {
                // The grid row's status is kept so it can be compared with the database value
                // after Reload.
                short oldstatus = currEntity.STATUS;
                ITORDERFICHE itemTransfer = dbcontext.ITORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (itemTransfer == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else,
                                                           TitleResources.delete);
                    listForm_Refresh();
                    return;
                }
                else
                {
                    // FirstOrDefault can return an instance the context already tracks with old
                    // values; without Reload the comparison below could miss another user's
                    // change.
                    dbcontext.Entry(itemTransfer).Reload();//Son değişiklikleri kontrol için refresh ediliyor

                    if (oldstatus != itemTransfer.STATUS)
                    {
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again,
                                                                             Environment.NewLine,
                                                                             TitleResources.delete));
                        listForm_Refresh();
                        return;
                    }
                }

                // validateDelete reads currEntity, whose status equals the reloaded one at this
                // point because of the check above. The early return still unlocks in finally.
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Marking the tracked entity as Deleted and saving issues the delete for this
                    // one order row.
                    dbcontext.Entry(itemTransfer).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();

                    listForm_Refresh();
                }
            }
            catch
            {
                // Reverts any entity still marked Deleted, so a later SaveChanges on this shared
                // context does not retry the failed delete.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(lRef, "ITORDERFICHE", (int)Modules.MalzemeVirman);
            }
        }

        /// <summary>
        /// VirmanEdiliyor and LogoyaAktarildi orders cannot be deleted. Any STLINE pointing at the order
        /// through QPRODREF also blocks the delete until the order is reset.
        /// </summary>
        private bool validateDelete()
        {
            if (currEntity.STATUS == (int)ITOrderficheStatuses.VirmanEdiliyor || currEntity.STATUS == (int)ITOrderficheStatuses.LogoyaAktarildi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }

            // Any STLINE whose QPRODREF is this order counts as movement, whatever that line's own
            // state.
            if (dbcontext.STLINE.Any(p => p.QPRODREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_0_please_reset_it_first, 
                                                                 Environment.NewLine));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reloading the grid moves the focused row, so the status shown on the form is
        /// recalculated straight after.
        /// </summary>
        private void listForm_Refresh()
        {
            if (isDisposed)
                return;

            getData();

            listForm_AssignStatus();
        }

        private void listForm_RecordInfo()
        {
            currentData();

            if (currEntity == null)
                return;

            // The order is read again so its ModuleId can be taken from the entity itself; if
            // someone else deleted it, nothing is shown.
            ILoggableEntity entity = dbcontext.ITORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

            if (entity == null)
                return;

            RecordInfoManager recordInfo = new RecordInfoManager(entity.ModuleId, currEntity.RecordId);
            recordInfo.Show();
        }

        private void listForm_AssignStatus()
        {
            currentData();
            // With no selected row, -1 is cast to the enum, so CurrStatus receives a value that is
            // none of the named statuses.
            listForm.CurrStatus = (ITOrderficheStatuses)(currEntity != null ? currEntity.STATUS : -1);
        }

        /// <summary>
        /// Steps run in a fixed order: lock, check the record still exists, check the status is
        /// unchanged, check the transition table, then the completion, undo and reset checks, then
        /// save. Each early return inside try still reaches the finally block that unlocks the
        /// record. Sifirlandi is the only check that writes to the database before the status is saved.
        /// </summary>
        private void listForm_ChangeStatus(ITOrderficheStatuses pStatus)
        {
            currentData();

            if (currEntity == null)
                return;

            int lRef = currEntity.LOGICALREF;
            // Degistiriliyor marks the order as being modified; another user holding a lock makes
            // RecordLock return false, and the method stops before try.
            if (!ApplicationMethods.RecordLock(lRef, "ITORDERFICHE", (int)Modules.MalzemeVirman, (short)LockTypes.Degistiriliyor, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
                return;

            try
            {
                short oldstatus = currEntity.STATUS;
                // Include loads the ITORDERFICHE_STATUS navigation along with the order in the
                // same query.
                ITORDERFICHE itemTransfer = dbcontext.ITORDERFICHE.Include("ITORDERFICHE_STATUS").FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if(itemTransfer == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else,
                                                           TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }
                else
                {
                    dbcontext.Entry(itemTransfer).Reload();//Son değişiklikleri kontrol için refresh ediliyor

                    if (oldstatus != itemTransfer.STATUS)
                    {
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again,
                                                                             Environment.NewLine,
                                                                             TitleResources.change_status));
                        listForm_Refresh();
                        return;
                    }
                }

                // From here on, currEntity.STATUS and itemTransfer.STATUS are equal because of the
                // check above, so the later conditions may read either one.
                if (!validateStatus(itemTransfer, pStatus))
                    return;

                // Going to Tamamlandi from a non-transfer status needs the exact-quantity check.
                // Going there from a transfer status goes through the undo check instead.
                if ((currEntity.STATUS != (int)ITOrderficheStatuses.LogoyaAktarilmayacak &&
                     currEntity.STATUS != (int)ITOrderficheStatuses.LogoyaAktarildi &&
                     currEntity.STATUS != (int)ITOrderficheStatuses.LogoyaAktarilamadi) &&
                     pStatus == ITOrderficheStatuses.Tamamlandi)
                {
                    if (!complete(itemTransfer))
                        return;
                }

                if (currEntity.STATUS == (int)ITOrderficheStatuses.LogoyaAktarilmayacak || //Bu statuslerden bir şeye geçiş yapılıyorsa geri alma kontrolü yap
                    currEntity.STATUS == (int)ITOrderficheStatuses.LogoyaAktarildi ||
                    currEntity.STATUS == (int)ITOrderficheStatuses.LogoyaAktarilamadi)
                {
                    if (pStatus == ITOrderficheStatuses.Tamamlandi)           //Geri al komutu ile "Kesinleştilmiş" statusüne döndürülüyrsa geri almayı etkinleştir
                    {
                        if (!undo(itemTransfer))
                            return;
                    }
                }

                // reset cancels the read barcodes at once; if the user declines or the cancel
                // fails, the status stays as it was.
                if (pStatus == ITOrderficheStatuses.Sifirlandi)
                {
                    if (!reset(itemTransfer))
                        return;
                }

                itemTransfer.STATUS = (Int16)pStatus;
                // COMPLETEDDATE is overwritten each time the status becomes Tamamlandi, including
                // an undo from a transfer status.
                if (itemTransfer.STATUS == (int)ITOrderficheStatuses.Tamamlandi)
                    itemTransfer.COMPLETEDDATE = DateTime.Now;

                // A single SaveChanges writes both STATUS and, for Tamamlandi, COMPLETEDDATE.
                dbcontext.SaveChanges();

                listForm_Refresh();
            }
            catch (Exception)
            {
                // Any exception from the checks, the stored functions, or SaveChanges ends here;
                // the finally block still releases the lock.
                ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(lRef, "ITORDERFICHE", (int)Modules.MalzemeVirman);
            }
        }

        /// <summary>
        /// true clears the filter and shows every order. false hides LogoyaAktarildi ones.
        /// </summary>
        private void listForm_ShowAllData(bool pAll)
        {
            // This text differs from the constructor's NOT IN form, but both conditions exclude
            // only LogoyaAktarildi.
            filter = pAll ? string.Empty : string.Format("ITORDF.STATUS<>{0}", (Int16)ITOrderficheStatuses.LogoyaAktarildi);

            listForm_Refresh();
        }

        private void listForm_Transfer()
        {
            currentData();

            if (currEntity == null)
                return;

            // Transfer of a single order is done by the detail manager, which refreshes this list
            // through SomethingChanged.
            ItemTransferOrderDetailManager manager = new ItemTransferOrderDetailManager();
            manager.SomethingChanged += new Action(listForm_Refresh);

            manager.Transfer(currEntity.RecordId);
        }

        /// <summary>
        /// Opens a separate manager as a multi-select picker with its own context, limited to
        /// Tamamlandi and LogoyaAktarilamadi orders. An empty or cancelled selection does nothing.
        /// </summary>
        private void listForm_CollectivelyTransfer()
        {
            // The picker's filter is set directly on the new instance before ShowMultiSelect,
            // because createModalForm loads its data with that instance's filter.
            ItemTransferOrderListManager manager = new ItemTransferOrderListManager();
            manager.filter = string.Format("ITORDF.STATUS IN ({0},{1})", (Int16)ITOrderficheStatuses.Tamamlandi, (Int16)ITOrderficheStatuses.LogoyaAktarilamadi);

            IList<PRO_ITORDERFICHE_VIEW> entities = manager.ShowMultiSelect();

            if (entities == null || !entities.Any()) return;

            // The progress form's range equals the number of selected orders, matching the 1-based
            // counts the worker reports.
            logoTransferProgressForm = ApplicationForm.CreateModalForm<ProgressForm>();
            logoTransferProgressForm.SetTitle(Galdatix.Dralebex.Backoffice.Properties.TitleResources.transfer_to_logo);
            logoTransferProgressForm.SetProgressRange(0, entities.Count);

            BackgroundWorker collectivelyTransferWorker = new BackgroundWorker { WorkerReportsProgress = true };
            collectivelyTransferWorker.DoWork += doCollectivelyTransfer;
            collectivelyTransferWorker.ProgressChanged += collectivelyTransferProgressChanged;
            collectivelyTransferWorker.RunWorkerCompleted += collectivelyTransferCompleted;
            // The worker starts before ShowDialog, so the first progress reports may arrive while
            // the dialog is still opening; they are handled on the UI thread either way.
            collectivelyTransferWorker.RunWorkerAsync(entities);

            // Blocks until collectivelyTransferCompleted disposes the progress form.
            logoTransferProgressForm.ShowDialog();
        }
       
        /// <summary>
        /// Also runs for modal pickers through subscribeModal. Only the MDI list
        /// (SelectionTypes.None) saves the user's grid layout.
        /// </summary>
        private void listForm_FormClosed()
        {
            if (listForm.SelectionTypes == SelectionTypes.None)
                ApplicationForm.SaveUserLayout(listForm, false);

            if (dbcontext != null) dbcontext.Dispose();

            this.isDisposed = true;
        }

        private void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
            // The control works as a toggle: when it is already shown, a second call removes it
            // and restores the default list.
            if (groupControl.Controls.Contains(filterUserControl))
            {
                filterUserControl.ClearValue();
                groupControl.Controls.Remove(filterUserControl);

                checkEdit.Enabled = true;
                gridColumn.Visible = false;
                // Sets the filter back to hiding LogoyaAktarildi and reloads, which drops any
                // fiche-number filter that was in effect.
                listForm_ShowAllData(false);
            }
            else
            {
                if (filterUserControl == null)
                {
                    // The grid column's caption labels the filter box; the control is created only
                    // once, so later calls keep the first caption.
                    filterUserControl = new FilterUserControl(gridColumn.Caption);
                    filterUserControl.Dock = DockStyle.Top;
                    filterUserControl.BringToFront();
                    filterUserControl.Filtered += new Action<string>(filterUserControl_Filtered);
                }

                groupControl.Controls.Add(filterUserControl);
                // The show-all checkbox is cleared and locked while the fiche filter is open,
                // because filterUserControl_Filtered replaces the whole filter string.
                checkEdit.CheckState = CheckState.Unchecked;
                checkEdit.Enabled = false;
                gridColumn.Visible = true;
                filterUserControl.Focus();
            }
        }

        /// <summary>
        /// An empty value lists LogoyaAktarildi orders that have no ERP fiche number. Any other value is
        /// a contains match, so "12" matches "A123". Single quotes are doubled so the value stays
        /// inside the SQL literal.
        /// </summary>
        private void filterUserControl_Filtered(string value)
        {
            // Both forms limit the list to LogoyaAktarildi orders; T.LGFICHENO must be an alias
            // known to the view's SQL.
            filter = string.IsNullOrEmpty(value) ? string.Format("ITORDF.STATUS={0} AND T.LGFICHENO IS NULL", (Int16)ITOrderficheStatuses.LogoyaAktarildi) :
                                               string.Format("ITORDF.STATUS={0} AND T.LGFICHENO LIKE '%{1}%'", (Int16)ITOrderficheStatuses.LogoyaAktarildi, value.Replace("'", "''"));
            listForm_Refresh();
        }

        #endregion

        #region Modal Form Events

        /// <summary>
        /// Setting DialogResult on a form opened with ShowDialog closes it and makes ShowDialog
        /// return that value.
        /// </summary>
        private void accept()
        {
            listForm.DialogResult = DialogResult.OK;
        }

        private void cancel()
        {
            listForm.DialogResult = DialogResult.Cancel;
        }

        private void subscribeModal()
        {
            listForm.Accept += new Action(accept);
            listForm.Cancel += new Action(cancel);

            // Modal pickers also dispose the context on close, so a picker instance cannot be
            // shown twice.
            listForm.ClosedView += new Action(listForm_FormClosed);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the form, subscribes Accept, Cancel, and ClosedView, and loads data under the
        /// splash screen; callers then attach single or multi selection and call ShowDialog.
        /// </summary>
        private void createModalForm(SelectionTypes pSelectionType)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                listForm = ApplicationForm.CreateModalForm<ItemTransferOrderListForm>();
                listForm.SelectionTypes = pSelectionType;
                listForm.StartPosition = FormStartPosition.CenterScreen;
                subscribeModal();

                getData();
            }
        }

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Only one MDI list may be open; a second Show call returns without creating a
                // form or subscribing anything.
                if (ApplicationForm.IsFormAlreadyOpen<ItemTransferOrderListForm>())
                    return;

                listForm = ApplicationForm.ShowMdiForm<ItemTransferOrderListForm>();
                listForm.SelectionTypes = SelectionTypes.None;
                this.subscribeEvents();
                this.getAuthority();
                this.getData();
                // The default layout is applied first, so the saved user layout read next
                // overrides it.
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        public PRO_ITORDERFICHE_VIEW ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_ITORDERFICHE_VIEW entity = null;

                createModalForm(SelectionTypes.Single);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachSingle();

                // Cancel returns null; on OK the selection is read before Dispose, while the grid
                // still exists.
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    this.currentData();
                    entity = this.currEntity;
                }

                listForm.Dispose();

                return entity;
            }
        }

        public PRO_ITORDERFICHE_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_ITORDERFICHE_VIEW entity = null;

                // With show false no form is created: the first matching row is queried directly
                // and returned without a Dispose call, since there is nothing to dispose.
                if (show)
                {
                    createModalForm(SelectionTypes.Single);
                    ApplicationForm.ReadUserLayout(listForm);
                    listForm.MarkSelection.AttachSingle();
                    // The grid opens already filtered on pColumn by pValue, so the user picks from
                    // the matches.
                    listForm.MarkSelection.AssignInitialFilter(pColumn, pValue);

                    if (listForm.ShowDialog() == DialogResult.OK)
                        entity = listForm.SelectedItem;
                }
                else
                {
                    entity = this.getData(pColumn, pValue);

                    return entity;
                }

                listForm.Dispose();

                return entity;
            }
        }

        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect()
        {
            // Passing null means nothing is preselected.
            return this.ShowMultiSelect((IList<PRO_ITORDERFICHE_VIEW>)null);
        }

        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect(IList<PRO_ITORDERFICHE_VIEW> pSelectedRows)
        {
            return this.ShowMultiSelect(pSelectedRows, false);
        }

        /// <summary>
        /// Returns null on cancel. pReadonly is passed to PreSelect together with the preselected
        /// rows.
        /// </summary>
        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect(IList<PRO_ITORDERFICHE_VIEW> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_ITORDERFICHE_VIEW> entities = null;

                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);

                if (listForm.ShowDialog() == DialogResult.OK)
                    entities = listForm.SelectedItems;

                listForm.Dispose();

                return entities;
            }
        }

        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList,
                                                                     Func<PRO_ITORDERFICHE_VIEW, VEntity, bool> compare)
        {
            return this.ShowMultiSelect(pOtherList, compare, null);
        }

        /// <summary>
        /// compare marks rows matching an item of pOtherList as selected; readonlyCompare, when
        /// given, is passed along for rows that should be locked.
        /// </summary>
        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList,
                                                                     Func<PRO_ITORDERFICHE_VIEW, VEntity, bool> compare,
                                                                     Func<PRO_ITORDERFICHE_VIEW, VEntity, bool> readonlyCompare)
        {
            return this.ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        public IList<PRO_ITORDERFICHE_VIEW> ShowMultiSelect<VEntity>(bool pIsInViewMode,
                                                                     IList<VEntity> pOtherList,
                                                                     Func<PRO_ITORDERFICHE_VIEW, VEntity, bool> compare,
                                                                     Func<PRO_ITORDERFICHE_VIEW, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_ITORDERFICHE_VIEW> entities = null;

                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);

                // View mode makes the whole selection form read-only after preselection, so the
                // user can only look at the marked rows.
                if (pIsInViewMode)
                    ApplicationForm.ReadOnlySelectionForm<PRO_ITORDERFICHE_VIEW>(listForm);

                if (listForm.ShowDialog() == DialogResult.OK)
                    entities = listForm.SelectedItems;

                listForm.Dispose();

                return entities;
            }
        }

        #endregion
    }
}
