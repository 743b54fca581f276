/*
 * Drives the planned production order list screen. It loads rows from the PRO_PPRODORD_ORDER_VIEW
 * function into the form, routes the form's toolbar events to handlers, and also serves as a modal
 * single or multi selection dialog. A shared context (dbcontext) lives as long as the manager and
 * is disposed when the form closes; after that, isDisposed blocks refreshes and later Show calls.
 * Deletes and status changes open their own short-lived contexts. A status change takes a record
 * lock, checks that the status is not stale, runs quantity checks driven by order parameters read
 * at construction, and consults a transition table. It then cascades the new status to the order's
 * fiches and finally opens or closes resource occupation rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using Z.EntityFramework.Extensions;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// One instance serves either the MDI list opened by Show or a modal selection dialog opened by
    /// one of the Show*Select methods; listForm is replaced each time a form is created.
    /// </summary>
    public class PlannedProductionOrderListManager
    {
        #region Variables

        /// <summary>
        /// Shared context for list loads, parameter reads, stored procedure calls and the delete
        /// check; disposed in listForm_FormClosed.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        /// <summary>
        /// Row selected in the grid, refreshed by currentData at the start of each handler that
        /// uses it.
        /// </summary>
        private PRO_PPRODORD_ORDER_VIEW currEntity;
        /// <summary>
        /// Filter text passed to the view function on every load; it is rebuilt by ShowAllData and
        /// by the filter control.
        /// </summary>
        private string filter;
        /// <summary>
        /// Set once the form has closed and dbcontext has been disposed; listForm_Refresh and Show
        /// return early when it is set.
        /// </summary>
        private bool isDisposed;
        private PlannedProductionOrderListForm listForm;
        protected FilterUserControl filterUserControl;

        /// <summary>
        /// Completion check flags filled by amountControlParametr and read by complate; each pair
        /// covers one movement kind (consumption, production, waste, warehouse transfer).
        /// </summary>
        private bool consumeAmountExactly;
        private bool consumeAmountOfExcess;

        /// <summary>
        /// Holds the raw parameter number rather than a flag; complate enforces the production
        /// shortfall check only when it equals 1.
        /// </summary>
        private int productionAmountExactly;
        private bool productionOfAmountExcess;

        private bool wasteAmountExactly;
        private bool wasteAmountOfExcess;

        private bool whouseTransferAmountExactly;
        private bool whouseTransferAmountOfExcess;
        #endregion

        #region Contructors

        public PlannedProductionOrderListManager()
        {
            dbcontext = new EntityModelContainer();
            // By default the list hides orders whose status is LogoyaAktarildi.
            filter = string.Format("PPRD.STATUS NOT IN ({0})", (short)PProdStatuses.LogoyaAktarildi, Modules.PlanliUretim);
            // The parameters are read once here, so later changes to ORDER_PARAMETER take effect
            // only in a new manager instance.
            amountControlParametr();
        }
        /// <summary>
        /// Each Single throws if its parameter row is missing or duplicated, and Convert.ToInt32
        /// throws on a non-numeric value. Any failure shows an error and runs listForm_FormClosed,
        /// which disposes dbcontext and sets isDisposed, so a later Show returns at once. Flags
        /// already read keep their values; the rest stay false or 0.
        /// </summary>
        private void amountControlParametr()
        {
            try
            {
                // The "OfExcess" flags are set when the stored value is 0, and the "Exactly" flags
                // when it is nonzero. For example, parameter 92 holding "0" makes
                // productionOfAmountExcess true, so over-production blocks completion.
                productionOfAmountExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 92).VALUE) == 0;
                consumeAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 94).VALUE) == 0;
                wasteAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 96).VALUE) == 0;
                whouseTransferAmountOfExcess = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 98).VALUE) == 0;
                productionAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 93).VALUE);
                consumeAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 95).VALUE) != 0;
                wasteAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 97).VALUE) != 0;
                whouseTransferAmountExactly = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 99).VALUE) != 0;
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.planned_production_parameters_could_not_be_read_or_created, TitleResources.error);
                listForm_FormClosed();
            }
        }
        #endregion

        #region Methods

        private void currentData()
        {
            // Handlers call this first because the user may have moved the selection since the
            // previous event.
            currEntity = listForm.SelectedItem;
        }

        private void getData()
        {
            // The view receives the set reference, the default thread culture name and the current
            // filter; ToList runs the query before the result is bound.
            listForm.DataSource = dbcontext.PRO_PPRODORD_ORDER_VIEW(GlobalVariables.Lgsetref, CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Lookup without a form: it returns the first view row whose column starts with the given
        /// text, combined with the current filter. Any value that is not a string gets null.
        /// </summary>
        private PRO_PPRODORD_ORDER_VIEW getData(string pColumn, object pValue)
        {
            PRO_PPRODORD_ORDER_VIEW plannedProductionOrder = null;
            if (pValue is string)
            {
                // Doubling single quotes keeps the value inside the quoted LIKE literal. For
                // example, O'Neil becomes O''Neil.
                var safeValue = ((string)pValue).Replace("'", "''");
                plannedProductionOrder = dbcontext.PRO_PPRODORD_ORDER_VIEW(
                    GlobalVariables.Lgsetref, CultureInfo.DefaultThreadCurrentCulture.Name,
                    string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, safeValue) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, safeValue)).FirstOrDefault();
            }
            return plannedProductionOrder;
        }

        private void getAuthority()
        {
            // When the role has no entry for this module, the button mask becomes 0.
            var roleAuthority = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)Modules.PlanliUretim);
            listForm.AuthorityButtons = roleAuthority != null ? roleAuthority.AUTHORITY.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// Wired only for the MDI list in Show; modal dialogs get the smaller set in
        /// subscribeModal.
        /// </summary>
        private void subscribeEvents()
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
            listForm.ShowFilterControl += listForm_ShowFilterControl;
        }

        /// <summary>
        /// Transition table from the order's stored status to the requested one; any pair not
        /// listed returns false. For example, DevamEdiyor to Tamamlandi is allowed, while Bekliyor
        /// to Tamamlandi falls through every block and returns false.
        /// </summary>
        private bool validateStatus(PPRODORD pPprodord, PProdStatuses pStatus)
        {
            if (pPprodord.STATUS == (short)PProdStatuses.Bekliyor)
            {
                if (pStatus == PProdStatuses.Askida)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.DevamEdiyor)
            {
                if (pStatus == PProdStatuses.Duraklatildi || pStatus == PProdStatuses.BarkodSeciminde
                    || pStatus == PProdStatuses.Tamamlandi)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.Tamamlandi)
            {
                if (pStatus == PProdStatuses.Sifirlandi || pStatus == PProdStatuses.LogoyaAktarilmayacak
                    || pStatus == PProdStatuses.DevamEdiyor)
                {
                    return true;
                }
            }
            if (pPprodord.STATUS == (short)PProdStatuses.LogoyaAktarildi)
            {
                if (pStatus == PProdStatuses.Tamamlandi)
                {
                    return true;
                }
            }
            if (pPprodord.STATUS == (short)PProdStatuses.LogoyaAktarilamadi)
            {
                if (pStatus == PProdStatuses.Tamamlandi || pStatus == PProdStatuses.LogoyaAktarilmayacak)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.LogoyaAktarilmayacak)
            {
                if (pStatus == PProdStatuses.Tamamlandi)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.Duraklatildi)
            {
                if (pStatus == PProdStatuses.DevamEdiyor || pStatus == PProdStatuses.Sifirlandi || pStatus == PProdStatuses.BarkodSeciminde
                    || pStatus == PProdStatuses.Tamamlandi)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.Sifirlandi)
            {
                if (pStatus == PProdStatuses.DevamEdiyor)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.Askida)
            {
                if (pStatus == PProdStatuses.Bekliyor || pStatus == PProdStatuses.BarkodSeciminde)
                {
                    return true;
                }
            }

            if (pPprodord.STATUS == (short)PProdStatuses.BarkodSeciminde)
            {
                if (pStatus == PProdStatuses.Tamamlandi || pStatus == PProdStatuses.Sifirlandi
                    || pStatus == PProdStatuses.DevamEdiyor || pStatus == PProdStatuses.BarkodSeciminde)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs in its own context after a status change has been saved, so it sees the committed
        /// fiche statuses. For each fiche of the order it opens an occupation row on the fiche's
        /// line, or closes the open one. Errors are shown and not rethrown.
        /// </summary>
        private void occupationCommitByProdordref(int pProdordref)
        {
            try
            {
                using (var dbContext = new EntityModelContainer())
                {
                    var plannedProduction = dbContext.PPRODORD.FirstOrDefault(p => p.LOGICALREF == pProdordref);
                    if (plannedProduction == null)
                    {
                        return;
                    }
                    var plannedProductorFiches = dbContext.PPRODORDFICHE.Where(p => p.PPRODORDREF == plannedProduction.LOGICALREF).ToList();

                    foreach (var pprodordfiche in plannedProductorFiches)
                    {
                        // An open occupation here means one that is not transferred and has no end
                        // date, for the same order and line.
                        var pprodOccupation = dbContext.PPOCCUPATION.FirstOrDefault(p => p.PPRODORDREF == pprodordfiche.PPRODORDREF
                                                                            && p.LGDISPLINEREF == pprodordfiche.LGDISPLINEREF
                                                                            && p.ISTRANSFERED == false
                                                                            && p.ENDDATE == null);
                        // A fiche with status 1 and no open occupation starts one now;
                        // LGDISPLINEREF.Value is required for the new row.
                        if (pprodOccupation == null && pprodordfiche.STATUS == 1)
                        {
                            pprodOccupation = new PPOCCUPATION()
                            {
                                PPRODORDREF = pprodordfiche.PPRODORDREF,
                                LGPRODORDREF = pprodordfiche.LGPRODORDREF,
                                LGDISPLINEREF = pprodordfiche.LGDISPLINEREF.Value,
                                BEGDATE = DateTime.Now,
                                ISTRANSFERED = false
                            };
                            dbContext.PPOCCUPATION.Add(pprodOccupation);
                        }
                        else if (pprodOccupation != null)
                        {
                            if (pprodOccupation.ENDDATE == null)
                            {
                                // The search skips the fiche itself and closes the occupation only
                                // when no other fiche of the order on the same line has status 1,
                                // 9 or 10. For example, if a sibling on that line has status 1,
                                // the occupation stays open.
                                if (!dbContext.PPRODORDFICHE.Any(p => p.PPRODORDREF == pprodordfiche.PPRODORDREF
                                                                        && p.LGDISPLINEREF == pprodordfiche.LGDISPLINEREF
                                                                        && p.LOGICALREF != pprodordfiche.LOGICALREF
                                                                        && (p.STATUS == 1 || p.STATUS == 9 || p.STATUS == 10 )))
                                {
                                    pprodOccupation.ENDDATE = DateTime.Now;
                                }
                            }
                        }
                    }
                    // All additions and closings are saved together, so a failure leaves none of
                    // them stored.
                    dbContext.SaveChanges();
                }
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_resource_usage_initialization_completion_transaction_failed, TitleResources.error);
            }
        }

        /// <summary>
        /// Lets an order go back to Tamamlandi only when no fiche of the order still has a matching
        /// fiche in the ERP; it stops at the first one found.
        /// </summary>
        private bool undo(PPRODORD plannedProduction)
        {
            foreach (var pPprodordFiche in dbcontext.PPRODORDFICHE.Where(p => p.PPRODORDREF == plannedProduction.LOGICALREF).ToList())
            {
                var fichExists = dbcontext.LG_EXIST_FICHE_BYLOG(GlobalVariables.Lgsetref, "PPRODORDFICHE",
                            pPprodordFiche.LOGICALREF).FirstOrDefault();
                // A null result from the procedure counts as "no fiche exists".
                if (fichExists.HasValue && fichExists.Value)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, DbConnection.Erp.GetEnumDescription1()), TitleResources.undo);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation first; declining returns false without touching data. After the
        /// same ERP fiche check as undo, the barcodes are cancelled through
        /// PRO_PPRODORDFICHE_CANCEL.
        /// </summary>
        private bool reset(PPRODORD plannedProduction)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                foreach (var pPprodordFiche in dbcontext.PPRODORDFICHE.Where(p => p.PPRODORDREF == plannedProduction.LOGICALREF).ToList())
                {
                    var fichExists = dbcontext.LG_EXIST_FICHE_BYLOG(GlobalVariables.Lgsetref, "PPRODORDFICHE",
                            pPprodordFiche.LOGICALREF).FirstOrDefault();
                    if (fichExists.HasValue && fichExists.Value)
                    {
                        ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, DbConnection.Erp.GetEnumDescription1()), TitleResources.undo);
                        return false;
                    }
                }
                var outValue = dbcontext.PRO_PPRODORDFICHE_CANCEL(GlobalVariables.Lgsetref, plannedProduction.LOGICALREF, null).FirstOrDefault();
                // Only a result of exactly 0 counts as success; a null or any other value shows
                // the movement warning and returns false.
                if (outValue.HasValue && outValue.Value == 0)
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
        /// Uses currEntity set by listForm_ChangeStatus. Each active flag adds one message line per
        /// offending order line, and all lines are shown in a single warning.
        /// </summary>
        private bool complate()
        {
            var message = new StringBuilder();

            // Order lines of the selected order, each carrying its movement code (TRCODE), whether
            // it is ordered, and NEEDEDAMOUNT.
            var ilgiliPplineler = dbcontext.PRO_PPRODLINE_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();

            // A positive NEEDEDAMOUNT gets the "less than order" message and a negative one gets
            // the "exceeds order" message. For example, with productionAmountExactly equal to 1, a
            // production line with NEEDEDAMOUNT 5 adds one line.
            if (productionAmountExactly == 1)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.UretimdenGiris && p.ISORDERED && p.NEEDEDAMOUNT > 0).ToList())
                {
                    // Lines without a variant code are named by their item name.
                    message.AppendLine(string.Format(MessageResources.the_production_quantity_of_the_0_coded_product_cannot_be_less_than_the_order_quantity, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }

            if (productionOfAmountExcess)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.UretimdenGiris && p.ISORDERED && p.NEEDEDAMOUNT < 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_production_quantity_of_the_product_with_the_code_0_cannot_exceed_the_order_quantity, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (consumeAmountExactly)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.Sarf && p.ISORDERED && p.NEEDEDAMOUNT > 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_consumption_amount_of_the_item_with_the_code_0_cannot_be_less_than_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (consumeAmountOfExcess)
            {
                // The consumption and waste excess checks also require LOGICALREF > 0; lines with
                // a non-positive reference are not reported.
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.Sarf && p.ISORDERED && p.NEEDEDAMOUNT < 0 && p.LOGICALREF > 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_consumption_amount_of_the_item_with_the_code_0_cannot_exceed_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (wasteAmountExactly)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.Fire && p.ISORDERED && p.NEEDEDAMOUNT > 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_waste_amount_of_the_item_with_the_code_0_cannot_be_less_than_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (wasteAmountOfExcess)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.Fire && p.ISORDERED && p.NEEDEDAMOUNT < 0 && p.LOGICALREF > 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_waste_amount_of_the_item_with_the_code_0_cannot_be_more_than_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (whouseTransferAmountExactly)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.AmbarTransfer && p.ISORDERED && p.NEEDEDAMOUNT > 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_warehouse_transfer_amount_of_the_item_with_the_code_0_cannot_be_less_than_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            if (whouseTransferAmountOfExcess)
            {
                foreach (var ppline in ilgiliPplineler.Where(p => p.TRCODE == (int)Trcodes.AmbarTransfer && p.ISORDERED && p.NEEDEDAMOUNT < 0).ToList())
                {
                    message.AppendLine(string.Format(MessageResources.the_warehouse_transfer_amount_of_the_item_with_the_code_0_cannot_exceed_the_order_amount, string.IsNullOrEmpty(ppline.VARIANTCODE) ? ppline.ITEMNAME : ppline.VARIANTCODE));
                }
            }
            // An empty builder means no check failed, so completion may go ahead.
            if (message.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_order_could_not_be_completed_0_0_1, Environment.NewLine, message));
                return false;
            }

            return true;
        }

        #region ListForm Events

        private void listForm_AddNew()
        {
            // The refresh runs through SomethingChanged, since the detail manager reports its own
            // saves.
            var detailManager = new PlannedProductionOrderDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.New();
        }

        private void listForm_Modify()
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }
            var detailManager = new PlannedProductionOrderDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            // The list is also refreshed once Modify returns, in addition to any SomethingChanged
            // callbacks.
            detailManager.Modify(currEntity.RecordId);

            listForm_Refresh();
        }

        private void listForm_View()
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }
            // View-only, so no change subscription is made.
            var detailManager = new PlannedProductionOrderDetailManager();
            detailManager.View(currEntity.RecordId);
        }

        private void listForm_Delete()
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }
            try
            {
                // The status as shown in the grid; it is compared below with the value now in the
                // database to detect a change made by someone else.
                var oldStatus = currEntity.STATUS;
                using (var dbContext = new EntityModelContainer())
                {
                    var plannedProduction = dbContext.PPRODORD.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                    if (plannedProduction == null)
                    {
                        ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                        listForm_Refresh();
                        return;
                    }
                    if (oldStatus != plannedProduction.STATUS)
                    {
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                        listForm_Refresh();
                        return;
                    }

                    // validateDelete reads currEntity, which matches the database status at this
                    // point because of the comparison above.
                    if (!validateDelete())
                    {
                        return;
                    }

                    if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                    {
                        // The row is only marked here; it is removed at SaveChanges below.
                        dbContext.Entry(plannedProduction).State = EntityState.Deleted;
                        
                        // short.Parse throws on a non-numeric value, which lands in the catch and
                        // shows the deletion error.
                        var parameterValue = dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 305).VALUE;
                        if (short.Parse(parameterValue) == 1) /* Sipariş silindiğinde tanımlı rezervasyon iptal edilsin */
                        { 
                            foreach (var pilineFiche in dbContext.PPRODORDFICHE.Where(p => p.PPRODORDREF == plannedProduction.LOGICALREF && p.TRCODE == (short)Trcodes.Sarf).ToList())
                            {
                                // The procedure runs through the shared context when it is called,
                                // so reservations for each consumption fiche are cancelled before
                                // SaveChanges.
                                dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, null, null, pilineFiche.LOGICALREF, null, GlobalVariables.Userref).FirstOrDefault();

                            }
                        }
                        dbContext.SaveChanges();
                        listForm_Refresh();
                    }
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
        }
        /// <summary>
        /// Blocks deletion for orders in DevamEdiyor or LogoyaAktarildi status, and for any order
        /// that already has STLINE rows.
        /// </summary>
        private bool validateDelete()
        {
            if (currEntity.STATUS == (short)PProdStatuses.DevamEdiyor || currEntity.STATUS == (short)PProdStatuses.LogoyaAktarildi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }

            if (dbcontext.STLINE.Any(p => p.PPRODORDREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_0_please_reset_it_first, Environment.NewLine));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The guard matters because detail managers can raise SomethingChanged after the list has
        /// closed and dbcontext has been disposed.
        /// </summary>
        private void listForm_Refresh()
        {
            if (isDisposed)
            {
                return;
            }
            getData();

            // The status is reassigned after reloading because the selected row can change with
            // the new data.
            listForm_AssignStatus();
        }

        private void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }
            // If the entity is not an ILoggableEntity, the cast yields null and nothing is shown.
            var entity = dbcontext.PPRODORD.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) as ILoggableEntity;
            if (entity == null)
            {
                return;
            }
            var form = new RecordInfoManager(entity.ModuleId, currEntity.RecordId);
            form.Show();
        }

        private void listForm_AssignStatus()
        {
            currentData();
            // With no selection the form gets PProdStatuses.None.
            listForm.CurrStatus = currEntity != null ? (PProdStatuses)currEntity.STATUS : PProdStatuses.None;
        }

        /// <summary>
        /// Changes an order's status and cascades it to its fiches inside a record lock. Every
        /// return inside the try still runs finally, so the lock is always released once taken.
        /// </summary>
        private void listForm_ChangeStatus(PProdStatuses pStatus)
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }

            int recordId = currEntity.LOGICALREF;
            // If the lock cannot be taken, the method leaves before the try, so no unlock is
            // attempted.
            if (!ApplicationMethods.RecordLock(recordId, "PPRODORD", (int)Modules.PlanliUretim, 1, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
            {
                return;
            }
            try
            {
                using (var dbContext = new EntityModelContainer())
                {
                    var oldStatus = currEntity.STATUS;

                    var plannedProduction = dbContext.PPRODORD.Include("PPRODORD_STATUS").FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

                    if (plannedProduction == null)
                    {
                        ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                        listForm_Refresh();
                        return;
                    }
                    // Reload re-reads the row so the stale-status check compares against current
                    // database values.
                    dbContext.Entry(plannedProduction).Reload();
                    if (oldStatus != plannedProduction.STATUS)
                    {
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.change_status));
                        listForm_Refresh();
                        return;
                    }
                    // Quantity checks run before the transition check, so their warnings can
                    // appear even for a transition that validateStatus would reject.
                    if (pStatus == PProdStatuses.Tamamlandi)
                    {
                        if (complate()==false)
                            return;
                    }

                    // A disallowed transition returns without a message.
                    if (!validateStatus(plannedProduction, pStatus))
                    {
                        return;
                    }

                    // Going back to Tamamlandi from any of the three Logo statuses requires that
                    // no ERP fiche still exists.
                    if (currEntity.STATUS == (short)PProdStatuses.LogoyaAktarildi || currEntity.STATUS == (short)PProdStatuses.LogoyaAktarilmayacak
                        || currEntity.STATUS == (short)PProdStatuses.LogoyaAktarilamadi)
                    {
                        if (pStatus == PProdStatuses.Tamamlandi)
                        {
                            if (!undo(plannedProduction))
                            {
                                return;
                            }
                        }
                    }

                    if (pStatus == PProdStatuses.Sifirlandi)
                    {
                        if (!reset(plannedProduction))
                        {
                            return;
                        }
                    }
                    plannedProduction.STATUS = (short)pStatus;
                    if (plannedProduction.STATUS == (short)PProdStatuses.Tamamlandi)
                    {
                        // Only the completion target stamps the completed date; other targets
                        // leave it unchanged.
                        plannedProduction.COMPLETEDDATE = DateTime.Now;
                    }
                    var plannedProductorFiches = dbContext.PPRODORDFICHE.Where(p => p.PPRODORDREF == plannedProduction.LOGICALREF);
                    foreach (var pprodordfiche in plannedProductorFiches.ToList())
                    {
                        // The fiche check looks for any terminal record linked to it.
                        var fiche = dbContext.PPRODORDFICHE_TERMINAL.Any(p => p.PPRODORDFICHEREF == pprodordfiche.LOGICALREF);
                        // Fiches with no terminal record that are not LogoyaAktarildi are reset to
                        // Otomatik and not transferred, whatever the target status.
                        if (fiche == false &&
                        pprodordfiche.STATUS != (short)PProdStatuses.LogoyaAktarildi)
                        {
                            pprodordfiche.STATUS = (short)PProdficheStatuses.Otomatik;
                            pprodordfiche.ISTRANSFERED = false;
                            if (pprodordfiche.TRCODE == (short)Trcodes.Sarf)
                            {
                                // Deletes consumption lines entered by a user that have no
                                // terminal and no production line reference.
                                var stlines = dbContext.STLINE
                                    .Where(p => p.PPRODORDREF == pprodordfiche.PPRODORDREF && p.PPRODORDFICHEREF == pprodordfiche.LOGICALREF && p.TRCODE == pprodordfiche.TRCODE && p.PPRODLINEREF == null && p.USERREF != null && p.TERMINALREF == null)
                                    .ToList();
                                if (stlines.Count > 0)
                                {
                                    foreach (var stline in stlines)
                                    {
                                        dbContext.Entry(stline).State = EntityState.Deleted;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Fiche cascade. For example, pausing a DevamEdiyor order turns a
                            // Bekliyor fiche into Askida, and a fiche in DevamEdiyor (the old
                            // order status) becomes Duraklatildi through the oldStatus branch.
                            if (pStatus == PProdStatuses.Duraklatildi && pprodordfiche.STATUS == (int)PProdStatuses.Bekliyor)
                            {
                                pprodordfiche.STATUS = (short)PProdStatuses.Askida;
                            }
                            if (pStatus == PProdStatuses.Sifirlandi && (pprodordfiche.STATUS == (int)PProdStatuses.Tamamlandi || pprodordfiche.STATUS == (int)PProdStatuses.Duraklatildi))
                            {
                                pprodordfiche.STATUS = (short)PProdStatuses.Sifirlandi;
                            }
                            else if (pStatus == PProdStatuses.DevamEdiyor && pprodordfiche.STATUS == (int)PProdStatuses.Askida)
                            {
                                pprodordfiche.STATUS = (short)PProdStatuses.Bekliyor;
                            }
                            else if (pprodordfiche.STATUS == (int)oldStatus)
                            {
                                // A fiche that was in the same status as the order follows the
                                // order to the new status.
                                pprodordfiche.STATUS = (short)pStatus;
                            }
                            else if (pStatus == PProdStatuses.Tamamlandi 
                                && pprodordfiche.STATUS != (int)PProdficheStatuses.Otomatik 
                                && pStatus == PProdStatuses.Tamamlandi 
                                && pprodordfiche.STATUS != (int)PProdStatuses.Bekliyor 
                                && pprodordfiche.STATUS != (int)PProdStatuses.LogoyaAktarildi)
                            {
                                // On completion, fiches still in another active status are forced
                                // to Tamamlandi and stamped.
                                pprodordfiche.STATUS = (short)PProdStatuses.Tamamlandi;
                                pprodordfiche.COMPLETEDDATE = DateTime.Now;
                            }
                            // Parameter 196 is read again for every fiche through the shared
                            // context.
                            var parameterValue = dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 196).VALUE;
                            var ficheStlinesStatusChangeParameterValue = short.Parse(parameterValue) == 1;
                            // && binds tighter than ||, so the condition matches Bekliyor fiches,
                            // or DevamEdiyor fiches that have no STLINE rows. Those are marked
                            // LogoyaAktarildi and transferred.
                            if (pStatus == PProdStatuses.Tamamlandi && ficheStlinesStatusChangeParameterValue
                                && (pprodordfiche.STATUS == (int)PProdStatuses.Bekliyor
                                    || pprodordfiche.STATUS == (int)PProdStatuses.DevamEdiyor && !dbcontext.STLINE.Any(p => p.PPRODORDFICHEREF == pprodordfiche.LOGICALREF))
                                )
                            {
                                pprodordfiche.STATUS = (short)PProdStatuses.LogoyaAktarildi;
                                pprodordfiche.COMPLETEDDATE = DateTime.Now;
                                pprodordfiche.ISTRANSFERED = true;
                            }

                            // The check uses currEntity's status, which equals the reloaded old
                            // status because of the stale check above.
                            if (currEntity.STATUS == (short)PProdStatuses.LogoyaAktarildi 
                                || currEntity.STATUS == (short)PProdStatuses.LogoyaAktarilmayacak 
                                || currEntity.STATUS == (short)PProdStatuses.LogoyaAktarilamadi)
                            {
                                if (pStatus == PProdStatuses.Tamamlandi)
                                {
                                    pprodordfiche.ISTRANSFERED = false;
                                    // When parameter 306 is 1, reservations are also cancelled for
                                    // each fiche that is re-completed this way.
                                    if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 306).VALUE) == 1)
                                    {
                                        dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, null, null, pprodordfiche.LOGICALREF, null, GlobalVariables.Userref).FirstOrDefault();
                                    }
                                }
                            }
                        } 
                    }
                    // The order and fiche changes are saved in one call before the occupations are
                    // updated.
                    dbContext.SaveChanges();
                }

                occupationCommitByProdordref(currEntity.LOGICALREF);
                listForm_Refresh();
            }
            catch 
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordId, "PPRODORD", (int)Modules.PlanliUretim);
            }
        }

        private void listForm_ShowAllData(bool pAll)
        {
            // Showing all data clears the filter; otherwise only LogoyaAktarildi orders are
            // hidden.
            filter = pAll ? string.Empty : string.Format("PPRD.STATUS<>{0}", (short)PProdStatuses.LogoyaAktarildi);
            listForm_Refresh();
        }

        private void listForm_Transfer()
        {
            currentData();
            if (currEntity == null)
            {
                return;
            }
            var detailManager = new PlannedProductionOrderDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Transfer(currEntity.RecordId);
        }

        /// <summary>
        /// Called both when the form closes and when parameter loading fails; the null check on
        /// listForm covers the second case.
        /// </summary>
        private void listForm_FormClosed()
        {
            // The grid layout is saved only for the MDI list, not for selection dialogs.
            if (listForm != null && listForm.SelectionTypes == SelectionTypes.None)
            {
                ApplicationForm.SaveUserLayout(listForm, false);
            }

            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
            isDisposed = true;
        }

        /// <summary>
        /// Toggles the fiche number filter panel. Removing it clears the value, hides the column,
        /// re-enables the show-all check box and restores the default filter. Adding it unchecks
        /// and disables that check box and shows the column.
        /// </summary>
        private void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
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
                // The control is created and subscribed only once, so repeated toggles reuse it
                // without adding duplicate Filtered handlers.
                if (filterUserControl == null)
                {
                    filterUserControl = new FilterUserControl(gridColumn.Caption);
                    filterUserControl.Dock = System.Windows.Forms.DockStyle.Top;
                    filterUserControl.BringToFront();
                    filterUserControl.Filtered += filterUserControl_Filtered;
                }
                groupControl.Controls.Add(filterUserControl);

                checkEdit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                checkEdit.Enabled = false;
                gridColumn.Visible = true;
                filterUserControl.Focus();
            }
        }

        private void filterUserControl_Filtered(string value)
        {
            // An empty value lists LogoyaAktarildi orders with no LGFICHENO; otherwise it matches
            // by substring with quotes doubled. For example, AB'C gives LIKE '%AB''C%'.
            filter = string.IsNullOrEmpty(value) ? string.Format("PPRD.STATUS={0} AND A.LGFICHENO IS NULL", (short)PProdStatuses.LogoyaAktarildi) : string.Format("PPRD.STATUS={0} AND A.LGFICHENO LIKE '%{1}%'", (short)PProdStatuses.LogoyaAktarildi, value.Replace("'", "''"));
            listForm_Refresh();
        }
        #endregion

        #region Modal Events
        private void accept()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return this value.
            listForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void cancel()
        {
            listForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region Subscribe
        /// <summary>
        /// Modal dialogs get only accept, cancel and close handlers, so the list actions are not
        /// wired there.
        /// </summary>
        private void subscribeModal()
        {
            listForm.Accept += accept;
            listForm.Cancel += cancel;
            listForm.ClosedView += listForm_FormClosed;
        }
        #endregion

        #region CreateForm

        /// <summary>
        /// Unlike Show, this sets no authority mask and does not check isDisposed.
        /// </summary>
        private void createModalForm(SelectionTypes pSelectionType)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                listForm = ApplicationForm.CreateModalForm<PlannedProductionOrderListForm>();
                listForm.SelectionTypes = pSelectionType;
                listForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                subscribeModal();
                getData();
            }
        }
        #endregion

        #endregion

        #region Show
        /// <summary>
        /// Returns at once if this manager's form has already closed or another list form is open,
        /// so a closed manager cannot reopen its list.
        /// </summary>
        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (isDisposed || ApplicationForm.IsFormAlreadyOpen<PlannedProductionOrderListForm>())
                {
                    return;
                }
                listForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderListForm>();
                listForm.SelectionTypes = SelectionTypes.None;
                subscribeEvents();
                getAuthority();
                getData();
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        public PRO_PPRODORD_ORDER_VIEW ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_PPRODORD_ORDER_VIEW selectedItem = null;
                createModalForm(SelectionTypes.Single);
                // The selection is read through currentData after OK; the form is disposed whether
                // or not a row was chosen.
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachSingle();
                if (listForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    currentData();
                    selectedItem = currEntity;
                }
                listForm.Dispose();
                return selectedItem;
            }
        }
        /// <summary>
        /// With show false, no form is created: the first matching row is returned straight away,
        /// before the Dispose below, which needs a form.
        /// </summary>
        public PRO_PPRODORD_ORDER_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_PPRODORD_ORDER_VIEW selectedItem = null;
                if (show)
                {
                    createModalForm(SelectionTypes.Single);
                    ApplicationForm.ReadUserLayout(listForm);
                    listForm.MarkSelection.AttachSingle();
                    // The initial filter uses the same column and value that getData would search
                    // by.
                    listForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (listForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        selectedItem = listForm.SelectedItem;
                    }
                }
                else
                {
                    selectedItem = getData(pColumn, pValue);
                    return selectedItem;
                }

                listForm.Dispose();
                return selectedItem;
            }
        }

        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect()
        {
            // Overloads chain down to the three-argument form with no rows passed and not
            // read-only.
            return ShowMultiSelect(null);
        }

        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect(IList<PRO_PPRODORD_ORDER_VIEW> pSelectedRows)
        {
            return ShowMultiSelect(pSelectedRows, false);
        }

        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect(IList<PRO_PPRODORD_ORDER_VIEW> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_PPRODORD_ORDER_VIEW> selectedItems = null;
                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                // The given rows and the read-only flag are handed to the form's preselection.
                listForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);
                if (listForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    selectedItems = listForm.SelectedItems;
                }
                listForm.Dispose();
                return selectedItems;
            }
        }

        /// <summary>
        /// Overloads chain down to the four-argument form with view mode off.
        /// </summary>
        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_PPRODORD_ORDER_VIEW, VEntity, bool> compare)
        {
            return ShowMultiSelect(pOtherList, compare, null);
        }

        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_PPRODORD_ORDER_VIEW, VEntity, bool> compare, Func<PRO_PPRODORD_ORDER_VIEW, VEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        public IList<PRO_PPRODORD_ORDER_VIEW> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<PRO_PPRODORD_ORDER_VIEW, VEntity, bool> compare, Func<PRO_PPRODORD_ORDER_VIEW, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_PPRODORD_ORDER_VIEW> selectedItems = null;
                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                // Rows are preselected by matching each view row against pOtherList with compare;
                // readonlyCompare is passed on for rows that cannot be changed.
                listForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                {
                    // In view mode the dialog is made read-only before it is shown.
                    ApplicationForm.ReadOnlySelectionForm<PRO_QPRODORD_VIEW>(listForm);
                }
                if (listForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    selectedItems = listForm.SelectedItems;
                }
                listForm.Dispose();
                return selectedItems;
            }
        }
        #endregion
    }
}
