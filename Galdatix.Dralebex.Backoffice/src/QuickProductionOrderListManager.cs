/*
 * Lists quick production orders and acts on them. Rows come from the PRO_QPRODORD_VIEW procedure
 * through one shared EntityModelContainer, narrowed by a SQL condition string kept in filter.
 * Events raised by the list form are routed to handlers that open detail managers, delete orders,
 * change an order's status or transfer orders to the ERP. Deletes and status changes follow one
 * pattern: lock the record, reload it, compare it with the grid row, validate, save, refresh and
 * unlock. The same class can also open the list as a modal single or multi selection dialog, and
 * collective transfer uses a second instance of it for choosing the orders. Closing the form
 * disposes the context and sets isDisposed, after which refresh requests do nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// An instance drives either one MDI list opened by Show or one modal selection dialog, because
    /// both Show and createModalForm assign listForm.
    /// </summary>
    public class QuickProductionOrderListManager
    {
        /// <summary>
        /// Set by listForm_FormClosed and checked by listForm_Refresh, so refreshes that arrive
        /// later, such as SomethingChanged from a detail manager or the end of a collective
        /// transfer, do not query the disposed context.
        /// </summary>
        bool isDisposed;
        /// <summary>
        /// A raw SQL condition passed to the view procedure. It is built with string formatting, so
        /// user text must have its single quotes doubled before it is inserted, as getData and
        /// filterUserControl_Filtered do. An empty string means no condition.
        /// </summary>
        string filter;
        /// <summary>
        /// The grid row read by currentData. Handlers call currentData first so that this matches
        /// the current selection, and it is null when no row is selected.
        /// </summary>
        PRO_QPRODORD_VIEW currEntity;
        /// <summary>
        /// One context for the life of the manager, shared by list queries, status updates, deletes
        /// and the background transfer. Entities it already tracks are reloaded before their status
        /// is compared, so values cached earlier do not hide changes made by other users.
        /// </summary>
        EntityModelContainer dbcontext;
        QuickProductionOrderListForm listForm;
        /// <summary>
        /// Created for each collective transfer and disposed in collectivelyTransferCompleted.
        /// </summary>
        ProgressForm logoTransferProgressForm;

        /// <summary>
        /// Created on the first ShowFilterControl call and reused afterwards.
        /// </summary>
        protected FilterUserControl filterUserControl;

        public QuickProductionOrderListManager()
        {
            // The context is created here rather than in Show, so the selection entry points and
            // the second instance used by collective transfer can query without opening the MDI
            // list.
            dbcontext = new EntityModelContainer();
            // By default, LogoyaAktarildi orders are hidden.
            filter = string.Format("QPROD.STATUS NOT IN ({0})", (short)QProdStatuses.LogoyaAktarildi, Modules.HizliUretim);
        }

        /// <summary>
        /// Copies the grid's selected row into currEntity. Callers must run this before they read
        /// currEntity, because the selection may have changed since the last handler ran.
        /// </summary>
        private void currentData ()
        {
            currEntity = listForm.SelectedItem;
        }

        private void getData()
        {
            // Replaces the whole data source with rows for the company set, the role, the default
            // thread culture name and the current filter. ToList runs the query at once, so the
            // grid binds a list that is already filled.
            listForm.DataSource = dbcontext.PRO_QPRODORD_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Returns the first row whose column starts with the given text, joined to the active
        /// filter with AND when a filter is set. A value that is not a string skips the query and
        /// returns null.
        /// </summary>
        private PRO_QPRODORD_VIEW getData(string pColumn, object pValue)
        {
            PRO_QPRODORD_VIEW toReturn = null;
            if (pValue is string)
            {
                // Example: with an empty filter, column FICHENO and value O'1, the condition sent
                // is FICHENO LIKE 'O''1%'.
                string value = ((string)pValue).Replace("'", "''");
                toReturn = dbcontext.PRO_QPRODORD_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name,
                                                  string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, value) :
                                                                                string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }

            return toReturn;
        }

        private void getAuthority ()
        {
            // Finds this role's entry for the quick production module. A role with no entry passes
            // 0 to the form's AuthorityButtons.
            var roleModule = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)Modules.HizliUretim);
            listForm.AuthorityButtons = roleModule?.AUTHORITY ?? 0;
        }

        /// <summary>
        /// Called only from Show, for the MDI list. Modal dialogs use subscribeModal instead, so
        /// the edit, status and transfer handlers are not attached to them.
        /// </summary>
        private void subscribeEvents ()
        {
            listForm.New += listForm_AddNew;
            listForm.Modify += listForm_Modify;
            listForm.Delete += listForm_Delete;
            listForm.View += listForm_View;
            listForm.RefreshData += listForm_Refresh;
            listForm.RecordInfo += listForm_RecordInfo;
            listForm.AssignStatus += listForm_AssignStatus;
            listForm.ChangeStatus += listForm_ChangeStatus;
            listForm.ShowAllData += listForm_ShowAllData;
            listForm.ClosedView += listForm_FormClosed;
            listForm.Transfer += listForm_Transfer;
            listForm.CollectivelyTransfer += listForm_CollectivelyTransfer;
            listForm.ShowFilterControl += listForm_ShowFilterControl;
        }

        /// <summary>
        /// A table of allowed transitions keyed on the reloaded order's STATUS; it returns true
        /// only for the pairs listed below. Every other pair is refused without a message, and that
        /// includes moving an order to the status it already has.
        /// </summary>
        private bool validateStatus(QPRODORD pQprodord, QProdStatuses pStatus)
        {
            //Bekliyor -> Askida
            if (pQprodord.STATUS == (short)QProdStatuses.Bekliyor && pStatus == QProdStatuses.Askida) return true;
            //Uretiliyor -> Duraklatildi, BarkodSeciminde & Tamamlandi
            if (pQprodord.STATUS == (short)QProdStatuses.Uretiliyor && (pStatus == QProdStatuses.Duraklatildi || pStatus == QProdStatuses.BarkodSeciminde || pStatus == QProdStatuses.Tamamlandi)) return true;
            //Tamamlandi -> BarkodSeciminde, Sifirlandi, LogoyaAktarilmayacak & Uretiliyor
            if (pQprodord.STATUS == (short)QProdStatuses.Tamamlandi && (pStatus == QProdStatuses.BarkodSeciminde || pStatus == QProdStatuses.Sifirlandi || pStatus == QProdStatuses.LogoyaAktarilmayacak || pStatus == QProdStatuses.Uretiliyor)) return true;
            //LogoyaAktarildi -> Tamamlandi
            if (pQprodord.STATUS == (short)QProdStatuses.LogoyaAktarildi && pStatus == QProdStatuses.Tamamlandi) return true;
            //LogoyaAktarilamadi -> Tamamlandi & LogoyaAktarilmayacak
            if (pQprodord.STATUS == (short)QProdStatuses.LogoyaAktarilamadi && (pStatus == QProdStatuses.Tamamlandi || pStatus == QProdStatuses.LogoyaAktarilmayacak)) return true;
            //LogoyaAktarilmayacak -> Tamamlandi
            if (pQprodord.STATUS == (short)QProdStatuses.LogoyaAktarilmayacak && pStatus == QProdStatuses.Tamamlandi) return true;
            //Duraklatildi -> Uretiliyor, Sifirlandi, BarkodSeciminde & Tamamlandi
            if (pQprodord.STATUS == (short)QProdStatuses.Duraklatildi && (pStatus == QProdStatuses.Uretiliyor || pStatus == QProdStatuses.Sifirlandi || pStatus == QProdStatuses.BarkodSeciminde || pStatus == QProdStatuses.Tamamlandi)) return true;
            //Sifirlandi -> Uretiliyor
            if (pQprodord.STATUS == (short)QProdStatuses.Sifirlandi && pStatus == QProdStatuses.Uretiliyor) return true;
            //Askida -> Bekliyor
            if (pQprodord.STATUS == (short)QProdStatuses.Askida && pStatus == QProdStatuses.Bekliyor) return true;
            //BarkodSeciminde -> Tamamlandi, Sifirlandi & Uretiliyor
            if (pQprodord.STATUS == (short)QProdStatuses.BarkodSeciminde && (pStatus == QProdStatuses.Tamamlandi || pStatus == QProdStatuses.Sifirlandi || pStatus == QProdStatuses.Uretiliyor)) return true;

            return false;
        }

        /// <summary>
        /// Checks that the quantity produced and read against the order equals the order's AMOUNT,
        /// converted into the order's unit. Each stock line with transaction code 13 for the
        /// order's item adds AMOUNT × (line CONVFACT2 / line CONVFACT1) × (order CONVFACT1 / order
        /// CONVFACT2). For example, a line of 2 with line factors 1 and 12 on an order with factors
        /// 1 and 1 adds 2 × 12 × 1 = 24, which passes for an order AMOUNT of 24. The comparison is
        /// exact equality.
        /// </summary>
        private bool prodComplete (QPRODORD quickProduction)
        {
            //Eğer sipariş %100 üretim tamamlamaya uygun değilse, her zaman true döndürsün.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickProductionOrderCompleteExactly).VALUE) == 0) return true;

            // The case with no lines is handled on its own by comparing 0 with AMOUNT, so the Sum
            // query runs only when matching lines exist.
            bool toReturn = dbcontext.STLINE.Any(stl => stl.QPRODREF == quickProduction.LOGICALREF && stl.TRCODE == 13 && stl.ITEMREF == quickProduction.ITEMREF)
                ? dbcontext.STLINE.Where(stl => stl.QPRODREF == quickProduction.LOGICALREF && stl.TRCODE == 13 && stl.ITEMREF == quickProduction.ITEMREF).Sum(stl => stl.AMOUNT * (stl.CONVFACT2 / stl.CONVFACT1) * (quickProduction.CONVFACT1 / quickProduction.CONVFACT2)) == quickProduction.AMOUNT
                : 0 == quickProduction.AMOUNT;

            // The warning is shown here, so callers only need to return when the result is false.
            if (!toReturn) ApplicationForm.ShowWarningMessage(Properties.MessageResources.this_transaction_cannot_take_place_unless_the_amount_to_be_produced_in_the_order_and_the_amount_read_out_match_exactly, Properties.TitleResources.complete_production_part);

            return toReturn;
        }

        /// <summary>
        /// Asks the IS_QPROD_CONSUME_WASTE_COMPLETE procedure whether the consumption and waste
        /// readings match the order, and treats a null answer as not complete. It is switched off
        /// by the same order parameter as prodComplete, so setting that parameter to 0 skips both
        /// checks.
        /// </summary>
        private bool consumeWasteComplete (QPRODORD quickProduction)
        {
            //Eğer sipariş sarf fişi tüketimi tamamlamaya uygun değilse, her zaman true döndürsün.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickProductionOrderCompleteExactly).VALUE) == 0) return true;

            bool toReturn = dbcontext.IS_QPROD_CONSUME_WASTE_COMPLETE(quickProduction.LOGICALREF).First() ?? false;

            if (!toReturn) ApplicationForm.ShowWarningMessage(Properties.MessageResources.this_transaction_cannot_be_realized_until_the_consumption_and_waste_amounts_in_the_order_and_the_read_amounts_match_exactly, Properties.TitleResources.complete);

            return toReturn;
        }

        /// <summary>
        /// Runs the production check first and the consumption check only if the first one passed,
        /// so at most one warning is shown.
        /// </summary>
        private bool qprodCompleteCompletely (QPRODORD quickProduction)
        {
            bool toReturn = prodComplete(quickProduction);
            if (!toReturn) return toReturn;

            toReturn = consumeWasteComplete(quickProduction);

            return toReturn;
        }

        /// <summary>
        /// Returns true when the order may move back to Tamamlandi. Otherwise it shows a warning
        /// and returns false.
        /// </summary>
        private bool undo (QPRODORD quickProduction)
        {
            // An order without a fiche reference is checked with -1. Going back to Tamamlandi is
            // refused while the procedure reports a fiche.
            if (dbcontext.LG_QPROD_EXIST_FICHE(GlobalVariables.Lgsetref, quickProduction.LGFICHEREF ?? -1).First().Value)
            {
                // The message names the ERP by the description of DbConnection.Erp.
                ApplicationForm.ShowWarningMessage(string.Format(Properties.MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), Properties.TitleResources.undo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation and then has PRO_QPROD_STLINE_CANCEL cancel the order's read
        /// barcodes. The cancellation runs in the database here, before the caller saves the new
        /// status.
        /// </summary>
        private bool reset (QPRODORD quickProduction)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), Properties.TitleResources.reset))
            {
                // A false result means the barcodes have further movements and were not cancelled.
                if (dbcontext.PRO_QPROD_STLINE_CANCEL(quickProduction.LOGICALREF).First().Value)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(Properties.MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                    return false;
                }
            }

            // Declining the question returns false, and the status change then stops without
            // another message.
            return false;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. For each selected order it reports progress, locks
        /// the record, transfers the order, saves the resulting status and unlocks. Record locks,
        /// unlocks and message boxes go through MainForm.Invoke so that they run on the UI thread.
        /// dbcontext and TransferManager are called directly from the worker thread.
        /// </summary>
        private void doCollectivelyTransfer (object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The argument is the list that listForm_CollectivelyTransfer passed to
            // RunWorkerAsync.
            var selected = e.Argument as IList<PRO_QPRODORD_VIEW>;

            for (int i = 0; i < selected.Count; i++)
            {
                // The counter starts at 1 so that the progress bar, whose range is 0 to Count,
                // reaches Count on the last order. For example, 3 orders report 1, 2 and 3, with
                // rates 1 / 3, 2 / 3 and 3 / 3.
                int counter = i + 1;
                // The user state has two entries: index 0 is the rate text and index 1 is the info
                // text, as collectivelyTransferProgressChanged reads them.
                worker.ReportProgress(counter, new string[] { string.Format("{0} / {1}", counter, selected.Count), string.Format(Properties.MessageResources.transferring_order_number_0, selected[i].FICHENO) });

                // The lock type used is TransferEdiliyor. An order that cannot be locked is
                // skipped here and the loop goes on to the next one.
                bool isLocked = (bool)ApplicationForm.MainForm.Invoke(new Func<int, string, int, short, string, bool>(ApplicationMethods.RecordLock), new Object[] { selected[i].LOGICALREF, typeof(QPRODORD).Name, (int)Modules.HizliUretim, (short)LockTypes.TransferEdiliyor, 
                                                                                                                    string.Format(Properties.SystemResources.order_number_0, selected[i].FICHENO) });
                if (isLocked)
                {
                    try
                    {
                        int quickProdRef = selected[i].LOGICALREF;
                        // Reads the order by key. If it no longer exists, Single throws and the
                        // catch below asks whether to continue.
                        var quickProduction = dbcontext.QPRODORD.Single(o => o.LOGICALREF == quickProdRef);

                        // The transfer returns a list of results. The order counts as transferred
                        // when none of them has IsError set, so an empty list also counts as
                        // success.
                        var transferResult = TransferManager.QprodTransfer(quickProduction.LOGICALREF, 0);

                        //Herhangi bir hata yoksa durumu, Pasif olarak değiştiriyorum.
                        quickProduction.STATUS = transferResult.All(p => !p.IsError) ? (short)QProdStatuses.LogoyaAktarildi :(short)QProdStatuses.LogoyaAktarilamadi;
                        // The status is saved for each order as soon as it is handled, so orders
                        // finished before a later break keep their new status.
                        dbcontext.SaveChanges();

                        //Eğer taransfer sürecinde herhangi bir hata oluştu ise, bu hataları bir mesaj kutusu içinde göstersin.
                        if (quickProduction.STATUS == (short)QProdStatuses.LogoyaAktarilamadi)
                        {
                            // Builds one message from a header, each error message on its own
                            // line, and the question about continuing.
                            StringBuilder sb = new StringBuilder();
                            
                            sb.AppendLine(string.Format(Properties.MessageResources.the_following_errors_were_encountered_when_transferring_order_0, quickProduction.FICHENO));
                            foreach (var error in transferResult.Where(r => r.IsError))
                            {
                                sb.AppendLine(error.ErrorMessage);
                            }
                            sb.AppendLine(Properties.MessageResources.do_you_want_to_continue_transferring_other_orders);

                            // Answering no ends the loop. The finally block still unlocks this
                            // order.
                            if(!(bool)ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), new string[]{sb.ToString(), Properties.TitleResources.collective_transfer}))
                            {
                                break;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception in the try block, whether from reading, transferring or
                        // saving, ends up here, and the user chooses whether to go on with the
                        // next order.
                        string message = string.Format("{0}{1}{2}",Properties.MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, Environment.NewLine,
                                                                    Properties.MessageResources.do_you_want_to_continue_transferring_other_orders);
                        
                        if (!(bool) ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), new string[] { message, Properties.TitleResources.collective_transfer }))
                        {
                            break;
                        }
                    }
                    finally
                    {
                        // Runs for every order that was locked, whether it transferred, failed or
                        // ended the loop.
                        ApplicationForm.MainForm.Invoke(new Action<int, string, int>(ApplicationMethods.RecordUnLock), new Object[] { selected[i].LOGICALREF, typeof(QPRODORD).Name, (int)Modules.HizliUretim });
                    }
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, which is the UI
        /// thread here, so the progress form can be updated directly.
        /// </summary>
        private void collectivelyTransferProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] userStates = e.UserState as String[];

            // ProgressPercentage carries the counter starting at 1, not a percentage, which
            // matches the range of 0 to Count set on the form.
            logoTransferProgressForm.ShowProgress(e.ProgressPercentage);
            logoTransferProgressForm.ShowRate(userStates[0]);
            logoTransferProgressForm.ShowInfo(userStates[1]);
        }

        /// <summary>
        /// Detaches all three handlers and disposes the worker and the progress form, then
        /// refreshes the list so that the new statuses appear. The refresh still respects
        /// isDisposed.
        /// </summary>
        private void collectivelyTransferCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= doCollectivelyTransfer;
            (sender as BackgroundWorker).ProgressChanged -= collectivelyTransferProgressChanged;
            (sender as BackgroundWorker).RunWorkerCompleted -= collectivelyTransferCompleted;
            (sender as BackgroundWorker).Dispose();

            logoTransferProgressForm.Dispose();

            listForm_Refresh();
        }

        #region ++++++++++ LIST FORM ++++++++++

        private void listForm_AddNew ()
        {
            QuickProductionOrderDetailManager entityManager = new QuickProductionOrderDetailManager();
            //Listedeki yapılan değişikliği, yakalamak için event bağlantısını kurdum.
            entityManager.SomethingChanged += listForm_Refresh;
            // Opens the detail for a new order. No selection is needed for this.
            entityManager.New();
        }

        private void listForm_Modify ()
        {
            currentData();
            if (currEntity == null) return;

            QuickProductionOrderDetailManager entityManager = new QuickProductionOrderDetailManager();
            //Listedeki yapılan değişikliği, yakalamak için event bağlantısını kurdum.
            entityManager.SomethingChanged += listForm_Refresh;
            // Opens the selected order by RecordId. Nothing happens when no row is selected.
            entityManager.Modify(currEntity.RecordId);
        }

        private void listForm_View()
        {
            currentData();
            if (currEntity == null) return;

            // Unlike the other detail actions, View does not subscribe to SomethingChanged, so the
            // list is not refreshed after viewing.
            QuickProductionOrderDetailManager entityManager = new QuickProductionOrderDetailManager();
            entityManager.View(currEntity.RecordId);
        }

        /// <summary>
        /// Deletes the selected order under a Siliniyor lock. It reloads the order, stops if the
        /// order has disappeared or its status differs from the grid row, runs validateDelete, asks
        /// for confirmation and then saves the deletion.
        /// </summary>
        private void listForm_Delete ()
        {
            currentData();
            if (currEntity == null) return;

            // The id is captured before the try block because listForm_Refresh calls currentData
            // and can point currEntity at another row. The finally block must unlock the id that
            // was locked.
            int recordId = currEntity.LOGICALREF;
            //Eğer kayıt kullanıcılar tarafından ele armış, ise burada kayıt kilitlenir.
            bool isLocked = ApplicationMethods.RecordLock(recordId, typeof(QPRODORD).Name, (int)Modules.HizliUretim, (short)LockTypes.Siliniyor,
                                                        string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO));

            if (!isLocked)
            {
                return;
            }

            try
            {
                // The status shown in the grid, kept so that it can be compared with the value in
                // the database below.
                short statu = currEntity.STATUS;
                // If the context already tracks this order, FirstOrDefault returns that tracked
                // instance with its earlier values. This is why the reload that follows is needed
                // before the status is compared.
                QPRODORD qprodordDel = dbcontext.QPRODORD.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                //Eğer, Silmek için SQL üzerinden, sorgu çekilirken null geliyor ise, kaydın silindiğini anlıyoruz. Listede listForm açık ise yanıp sönerek refresh yıyoruz.
                if (qprodordDel == null)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, Properties.TitleResources.delete);
                    listForm_Refresh();
                    return;
                }
                //Kayıt üzerinde oynayan kullanıcılar, olabilsine karşı, kaydı refresh te ediyorum. Ve tekrar kaydın statüsünü çekiyorum
                dbcontext.Entry(qprodordDel).Reload();
                //Başkası, Silmek istediğim işlemin statutsuüne göre yola devam edip etmeyeceğime karar veriyorum. 
                if (statu != qprodordDel.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, Properties.TitleResources.delete));
                    listForm_Refresh();
                    return;
                }

                // validateDelete reads currEntity, whose status matches the reloaded order at this
                // point because the comparison above passed.
                if (!validateDelete()) return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // If SaveChanges fails, the entity is set back to Unchanged so that later
                    // saves on the shared context do not try the delete again. The error is then
                    // rethrown to the outer catch.
                    dbcontext.Entry(qprodordDel).State = EntityState.Deleted;
                    try
                    {
                        dbcontext.SaveChanges();
                    }
                    catch
                    {
                        dbcontext.Entry(qprodordDel).State = EntityState.Unchanged;
                        throw;
                    }
                    listForm_Refresh();
                }
            }
            catch
            {
                // Every failure in the delete path, including the rethrown save error, ends with
                // this message. The finally block still releases the lock.
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_record_deletion_failed, Properties.TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordId, typeof(QPRODORD).Name, (int)Modules.HizliUretim);
            }
        }

        private bool validateDelete()
        {
            // Uretiliyor and LogoyaAktarildi orders cannot be deleted; any other status can, provided no
            // stock line refers to the order.
            if (currEntity.STATUS == (short)QProdStatuses.Uretiliyor || currEntity.STATUS == (short)QProdStatuses.LogoyaAktarildi)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }
            // Any stock line that refers to the order blocks the deletion, whatever its
            // transaction code. prodComplete, by contrast, counts only code 13.
            if (dbcontext.STLINE.Any(p => p.QPRODREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(string.Format(Properties.MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_0_please_reset_it_first, Environment.NewLine));
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Queries the data again and then updates the status buttons, because the selected row may
        /// be different once the data source is replaced.
        /// </summary>
        private void listForm_Refresh ()
        {
            if (isDisposed) return;

            getData();
            listForm_AssignStatus();
        }

        private void listForm_RecordInfo ()
        {
            currentData();
            if (currEntity == null) return;

            // The order is read from QPRODORD and must implement ILoggableEntity to supply its
            // module id. If it does not, no record information is shown.
            ILoggableEntity entityToLog = dbcontext.QPRODORD.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) as ILoggableEntity;
            if (entityToLog == null) return;

            RecordInfoManager recordInfoManager = new RecordInfoManager(entityToLog.ModuleId, currEntity.RecordId);
            recordInfoManager.Show();
        }

        /// <summary>
        /// Passes the form the selected row's terminal flag and status. With no selection it passes
        /// false and the cast of -1.
        /// </summary>
        private void listForm_AssignStatus ()
        {
            currentData();
            listForm.StcItemsCanBeReadWithTerminal = currEntity != null && currEntity.STCITEMSCANBEREADWITHTERMINAL;
            listForm.CurrStatus = currEntity != null ? (QProdStatuses)currEntity.STATUS: (QProdStatuses)(-1);
        }

        /// <summary>
        /// Changes the order's status under a Degistiriliyor lock. The steps are: reload the order,
        /// compare its status, validate the transition, run the completion, undo and reset checks,
        /// then save and refresh. Every early return still goes through the finally block that
        /// unlocks the record.
        /// </summary>
        private void listForm_ChangeStatus(QProdStatuses pStatus)
        {
            //Ekranda seçilen kaydı çekiyorum.
            currentData();
            if (currEntity == null) return;

            int recordId = currEntity.LOGICALREF;
            //Eğer kayıt kullanıcılar tarafından ele armış, ise burada kayıt kilitlenir.
            bool isLocked = ApplicationMethods.RecordLock(recordId, typeof(QPRODORD).Name, (int)Modules.HizliUretim, (short)LockTypes.Degistiriliyor,
                                                        string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO));

            if (!isLocked)
            {
                return;
            }

            try
            {
                short statu = currEntity.STATUS; 
                // Include loads QPRODORD_STATUS together with the order.
                QPRODORD qprodord = dbcontext.QPRODORD.Include("QPRODORD_STATUS").FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                //Eğer, statü değiştirmek için SQL üzerinden, sorgu çekilirken null geliyor ise, kaydın silindiğini anlıyoruz. Listede listForm açık ise yanıp sönerek refresh yıyoruz.
                if (qprodord == null)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, Properties.TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }
                //Kayıt üzerinde oynayan kullanıcılar, olabilsine karşı, kaydı refresh te ediyorum.
                dbcontext.Entry(qprodord).Reload();
                //Başkası, statsünü değiştirmek istediğim işlemin statutsuüne göre yola devam edip etmeyeceğime karar veriyorum.
                if (statu != qprodord.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, Properties.TitleResources.change_status));
                    listForm_Refresh();
                    return;
                }

                //Eğer status uyumlu değil ise işlem yapılmaz.
                if (!validateStatus(qprodord, pStatus))
                {
                   return;
                }

                // Orders whose items can be read with the terminal are checked once, on Uretiliyor to
                // Tamamlandi, for both production and consumption. Other orders are checked in two
                // steps: production on the way to Awaiting Cons & Waste, and consumption when
                // leaving it for Tamamlandi.
                if (!currEntity.STCITEMSCANBEREADWITHTERMINAL)
                {

                    //Statü Devam Ederken Tamamla butonuna basılırsa ve Sipariş tamamlattırmadan devam et seçeneği pasif edilmiş ise Üretim miktarı tamamlanmamıştır mesajı gösterilmeli.
                    if (currEntity.STATUS != (short)QProdStatuses.Tamamlandi && pStatus == QProdStatuses.BarkodSeciminde && !prodComplete(qprodord)) return;
                    // currEntity.STATUS is the status before the change. It equals the reloaded
                    // status here because of the comparison above.
                    if (currEntity.STATUS == (short)QProdStatuses.BarkodSeciminde && pStatus == QProdStatuses.Tamamlandi && !consumeWasteComplete(qprodord)) return;
                }
                else
                {
                    // On this path only the move from Uretiliyor to Tamamlandi is checked.
                    if (currEntity.STATUS == (short)QProdStatuses.Uretiliyor && pStatus == QProdStatuses.Tamamlandi && !qprodCompleteCompletely(qprodord)) return;
                }

                // A move back to Tamamlandi from LogoyaAktarildi, LogoyaAktarilmayacak or LogoyaAktarilamadi needs the
                // ERP fiche check in undo to pass.
                if (currEntity.STATUS == (short)QProdStatuses.LogoyaAktarildi || currEntity.STATUS == (short)QProdStatuses.LogoyaAktarilmayacak || currEntity.STATUS == (short)QProdStatuses.LogoyaAktarilamadi)
                {
                    // undo shows its own warning when it refuses the move.
                    if (pStatus == QProdStatuses.Tamamlandi && !undo(qprodord)) return;
                }

                // Sifirlandi comes after every other check because it asks the user and cancels the
                // barcodes straight away, so any refusal has to happen before it.
                if (pStatus == QProdStatuses.Sifirlandi && !reset(qprodord)) return;

                //STATU SU ATAMASINI Yapıyorum.
                qprodord.STATUS = (short)pStatus;
                // This is set on every move into Tamamlandi, including returns from LogoyaAktarilmayacak or
                // LogoyaAktarildi, so it holds the latest completion in local time.
                if (qprodord.STATUS == (short)QProdStatuses.Tamamlandi) qprodord.COMPLETEDDATE = DateTime.Now;
                // This also saves COMPLETEDDATE when it was set above. The list is then queried
                // again, so a row that no longer matches the active filter drops out.
                dbcontext.SaveChanges();
                listForm_Refresh();
            }
            catch
            {
                // Exceptions from the parameter lookup, the procedures or SaveChanges all end here
                // with one generic message.
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_state_change_operation_failed, Properties.TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordId, typeof(QPRODORD).Name, (int)Modules.HizliUretim);
            }
        }

        /// <summary>
        /// true clears the condition. false excludes the same single status as the constructor's
        /// default, written with &lt;&gt; instead of NOT IN.
        /// </summary>
        private void listForm_ShowAllData(bool pAll)
        {
            // An empty filter lists every status, LogoyaAktarildi included.
            filter = pAll ? string.Empty : string.Format("QPROD.STATUS<>{0}", (short)QProdStatuses.LogoyaAktarildi);
            listForm_Refresh();
        }

        private void listForm_Transfer ()
        {
            currentData();
            if (currEntity == null) return;

            QuickProductionOrderDetailManager entityManager = new QuickProductionOrderDetailManager();
            //Listedeki yapılan değişikliği, yakalamak için event bağlantısını kurdum.
            entityManager.SomethingChanged += listForm_Refresh;
            // Single-order transfer runs in the detail manager, and the SomethingChanged
            // subscription refreshes the list so that the new status appears.
            entityManager.Transfer(currEntity.RecordId);
        }

        private void listForm_CollectivelyTransfer ()
        {
            // A separate manager runs the selection dialog because creating a modal form replaces
            // listForm, and closing it disposes dbcontext and sets isDisposed. Doing that on this
            // instance would cut the transfer off from its context and from the open list. The new
            // manager's filter offers only Tamamlandi and LogoyaAktarilamadi orders.
            QuickProductionOrderListManager quickProductionProductionOrderListManager = new QuickProductionOrderListManager();
            quickProductionProductionOrderListManager.filter = string.Format("QPROD.STATUS IN ({0},{1})", (short)QProdStatuses.Tamamlandi, (short)QProdStatuses.LogoyaAktarilamadi);

            var selected = quickProductionProductionOrderListManager.ShowMultiSelect();
            // A cancelled dialog returns null. Both that case and an empty selection stop here, so
            // no progress form is created.
            if (selected == null || !selected.Any()) return;

            logoTransferProgressForm = ApplicationForm.CreateModalForm<ProgressForm>();
            logoTransferProgressForm.SetTitle(Properties.TitleResources.transfer_to_logo);
            // The range matches the counter reported for each order, from 0 to the number of
            // orders selected.
            logoTransferProgressForm.SetProgressRange(0, selected.Count);

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += doCollectivelyTransfer;
            worker.ProgressChanged += collectivelyTransferProgressChanged;
            worker.RunWorkerCompleted += collectivelyTransferCompleted;

            // The worker starts before ShowDialog. ShowDialog blocks this handler, and the
            // dialog's message loop handles the worker's progress and completion events while it
            // is open.
            worker.RunWorkerAsync(selected);

            logoTransferProgressForm.ShowDialog();
        }

        private void listForm_FormClosed ()
        {
            // The layout is saved only for the MDI list, not for selection dialogs.
            if (listForm.SelectionTypes == SelectionTypes.None)
            {
                ApplicationForm.SaveUserLayout(listForm, false);
            }

            // The context cannot be used after this point. isDisposed makes later refresh calls
            // return early.
            if (dbcontext != null) dbcontext.Dispose();

            isDisposed = true;
        }

        /// <summary>
        /// Toggles the fiche number filter panel. If the panel is showing, it is cleared and
        /// removed, the column is hidden and the default filter comes back. Otherwise the panel is
        /// added, the show-all box is unchecked and disabled, and the column is shown.
        /// </summary>
        private void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
            if (groupControl.Controls.Contains(filterUserControl))
            {
                filterUserControl.ClearValue();

                groupControl.Controls.Remove(filterUserControl);
                checkEdit.Enabled = true;
                gridColumn.Visible = false;

                // Closing the filter drops the fiche number condition and goes back to hiding
                // LogoyaAktarildi orders, matching the unchecked show-all box.
                listForm_ShowAllData(false);
                return;
            }

            // The control is created once and kept, so its Filtered handler is attached only once,
            // however often the panel is toggled.
            if (filterUserControl == null)
            {
                filterUserControl = new FilterUserControl(gridColumn.Caption);

                filterUserControl.Dock = DockStyle.Top;
                filterUserControl.BringToFront();
                filterUserControl.Filtered += filterUserControl_Filtered;
            }

            groupControl.Controls.Add(filterUserControl);

            // The show-all box is disabled while the panel is open, because the fiche filter sets
            // its own status condition.
            checkEdit.CheckState = CheckState.Unchecked;
            checkEdit.Enabled = false;

            gridColumn.Visible = true;

            filterUserControl.Focus();
        }

        private void filterUserControl_Filtered(string value)
        {
            // This replaces the whole filter rather than adding to it, so only LogoyaAktarildi orders are
            // listed, and an empty value lists those with no ERP fiche number. Doubling single
            // quotes keeps the value inside the LIKE literal.
            filter = string.IsNullOrEmpty(value) ? string.Format("QPROD.STATUS={0} AND T.LGFICHENO IS NULL", (short)QProdStatuses.LogoyaAktarildi) : string.Format("QPROD.STATUS={0} AND T.LGFICHENO LIKE '%{1}%'", (short)QProdStatuses.LogoyaAktarildi, value.Replace("'", "''"));
            // Example: the value AB gives QPROD.STATUS=n AND T.LGFICHENO LIKE '%AB%', where n is
            // the LogoyaAktarildi value.
            listForm_Refresh();
        }
        #endregion

        #region ++++++++++ SELECTION ++++++++++

        private void accept ()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return that result.
            listForm.DialogResult = DialogResult.OK;
        }

        private void cancel ()
        {
            listForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Attaches only accept, cancel and close. The close handler disposes dbcontext, so this
        /// manager cannot query any more once its dialog has closed.
        /// </summary>
        private void subscribeModal ()
        {
            listForm.Accept += accept;
            listForm.Cancel += cancel;
            listForm.ClosedView += listForm_FormClosed;
        }

        /// <summary>
        /// Replaces listForm with a new modal list and loads it with the current filter while a
        /// splash screen shows. Callers then set the selection mode, apply the layout and call
        /// ShowDialog.
        /// </summary>
        private void createModalForm (SelectionTypes pSelectionType)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                listForm = ApplicationForm.CreateModalForm<QuickProductionOrderListForm>();
                listForm.SelectionTypes = pSelectionType;

                listForm.StartPosition = FormStartPosition.CenterScreen;

                subscribeModal();
                getData();
            }
        }
        #endregion

        #region ++++++++++ PUBLIC METHODS ++++++++++

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // If a list is already open, this returns without subscribing or loading anything,
                // and this instance is left unused.
                if (ApplicationForm.IsFormAlreadyOpen<QuickProductionOrderListForm>()) return;

                listForm = ApplicationForm.ShowMdiForm<QuickProductionOrderListForm>();
                listForm.SelectionTypes = SelectionTypes.None;
                subscribeEvents();
                getAuthority();
                // The data is loaded before the layouts. The default layout is applied first and
                // the user's layout is read after it.
                getData();
                //Eğer default bir layout set etmek istersem.
                listForm.GetDefaultLayout();
                //Eğer, kullanıcıya ait bir layout dosyası var ise,
                ApplicationForm.ReadUserLayout(listForm); 
            }
        }

        /// <summary>
        /// Returns the selected row when the dialog ends with OK, otherwise null. The dialog is
        /// disposed before the method returns.
        /// </summary>
        public PRO_QPRODORD_VIEW ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_QPRODORD_VIEW toReturn = null;

                createModalForm(SelectionTypes.Single);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachSingle();
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    currentData();
                    toReturn = currEntity;
                }
                listForm.Dispose();
                return toReturn;
            }
        }

        /// <summary>
        /// With show false, no dialog is created and getData returns the first row that starts with
        /// the value, so only string values can find a row. With show true, the grid opens with an
        /// initial filter on the column.
        /// </summary>
        public PRO_QPRODORD_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_QPRODORD_VIEW toReturn = null;
                if (show)
                {
                    createModalForm(SelectionTypes.Single);
                    ApplicationForm.ReadUserLayout(listForm);
                    listForm.MarkSelection.AttachSingle();
                    listForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (listForm.ShowDialog() == DialogResult.OK)
                    {
                        toReturn = listForm.SelectedItem;
                    }
                }
                else
                {
                    toReturn = getData(pColumn, pValue);
                    return toReturn;
                }
                listForm.Dispose();
                return toReturn;
            }
        }
        /// <summary>
        /// Opens with no rows selected beforehand.
        /// </summary>
        public IList<PRO_QPRODORD_VIEW> ShowMultiSelect()
        {
            return ShowMultiSelect(null);
        }

        public IList<PRO_QPRODORD_VIEW> ShowMultiSelect(IList<PRO_QPRODORD_VIEW> pSelectedRows)
        {
            // Rows passed in are selected beforehand and can still be changed.
            return ShowMultiSelect(pSelectedRows, false);
        }

        /// <summary>
        /// Selects the given rows beforehand, optionally read-only. Returns the checked rows on OK,
        /// or null when the dialog is cancelled.
        /// </summary>
        public IList<PRO_QPRODORD_VIEW> ShowMultiSelect(IList<PRO_QPRODORD_VIEW> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_QPRODORD_VIEW> toReturn = null;

                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    toReturn = listForm.SelectedItems;
                }
                listForm.Dispose();
                return toReturn;
            }
        }

        /// <summary>
        /// Passes no readonlyCompare.
        /// </summary>
        public IList<PRO_QPRODORD_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_QPRODORD_VIEW, VEntity, bool> compare)
        {
            return ShowMultiSelect(pOtherList, compare, null);
        }

         public IList<PRO_QPRODORD_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_QPRODORD_VIEW, VEntity, bool> compare, Func<PRO_QPRODORD_VIEW, VEntity, bool> readonlyCompare)
        {
            // Opens outside view mode.
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        /// <summary>
        /// Rows of pOtherList are matched to grid rows with compare, and readonlyCompare is handed
        /// to PreSelect along with it. When pIsInViewMode is true, the form is also put into
        /// read-only selection mode before it is shown.
        /// </summary>
        public IList<PRO_QPRODORD_VIEW> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<PRO_QPRODORD_VIEW, VEntity, bool> compare, Func<PRO_QPRODORD_VIEW, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_QPRODORD_VIEW> toReturn = null;

                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<PRO_QPRODORD_VIEW>(listForm);
                }

                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    toReturn = listForm.SelectedItems;
                }
                listForm.Dispose();
                return toReturn;
            }
        }
        #endregion
    }
}
