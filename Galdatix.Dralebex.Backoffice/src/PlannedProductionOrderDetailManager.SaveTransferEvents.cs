/*
 * Handles the production order detail form's actions: saving the order after validation, picking a
 * source production order and its items, and sending the order or a single fiche through
 * TransferManager before recording the resulting status. Form events first call the validation
 * helpers (validate, validateTransfer), then write through dbcontext or TransferManager, and
 * finish by closing the form and raising a change notification. currPProdord, dbcontext and
 * detailForm are shared by every handler, so currPProdord must be loaded before any of them runs.
 * The transfer wrappers shown here run inside a wait splash and turn failures into message boxes
 * instead of passing exceptions on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;

namespace Galdatix.Dralebex.Backoffice
{
    /// <exclude/>
    public partial class PlannedProductionOrderDetailManager
    {
        #region Methods
        /// <summary>
        /// Asks TransferManager to change the status of production order pLgprodordref for planned
        /// order pPprodordref. pLgdisplineref is 0 unless a caller passes it. Every failure,
        /// whether reported or thrown, ends as an error box and is never passed on, so the caller's
        /// following steps still run.
        /// </summary>
        private void changeProductionOderStatus(int pPprodordref, int pLgprodordref, int pLgdisplineref = 0)
        {
            try
            {
                TransferResult result = null;

                // The wait form exists only for the transfer call. Leaving the using block closes
                // it before any message box opens.
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    result = TransferManager.ChangeProductionOrderStatus(pPprodordref, pLgprodordref, pLgdisplineref);
                }

                // The service's text, when present, goes on its own line: an ErrorMessage of "X"
                // fills {0} with a newline followed by "X", while an empty one fills it with
                // nothing.
                if (result.IsError)
                    ApplicationForm.ShowErrorMessage(string.Format(MessageResources.there_are_production_order_s_whose_status_cannot_be_changed_0, string.IsNullOrEmpty(result.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, result.ErrorMessage)), TitleResources.error);
            }
            catch (Exception)
            {
                // Any exception, including one thrown by the transfer call itself, ends here with
                // a generic message.
                ApplicationForm.ShowErrorMessage(MessageResources.the_logo_production_order_state_change_operation_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        /// <summary>
        /// Sends the stop transactions of planned order pPprodordref through TransferManager, using
        /// the same splash, error text and catch pattern as changeProductionOderStatus.
        /// </summary>
        private void transferProdordStopTransaction(int pPprodordref)
        {
            try
            {
                TransferResult result = null;

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    result = TransferManager.PpstoptransTransfer(pPprodordref, 0);
                }

                if (result.IsError)
                    ApplicationForm.ShowErrorMessage(string.Format(MessageResources.there_are_stop_transaction_s_that_cannot_be_transferred_to_logo_0, string.IsNullOrEmpty(result.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, result.ErrorMessage)), TitleResources.error);
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_to_logo_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        /// <summary>
        /// Opens the item picker for the fiche's source index, preselecting and locking entries
        /// through isItemSelected and isItemReadonly. It then brings pprodlineViewList in line with
        /// the picker's result. Nothing changes when the picker returns null or the view is
        /// read-only.
        /// </summary>
        private void itemSelection(PRO_PPRODORDFICHE_VIEW selectedProdordFiche, IList<PRO_PPRODLINE_VIEW> prodordlineList, bool isReadOnly)
        {
            IList<LG_ITEMS_VIEW2> logoSelectedItems = new PlannedProductionItemVSelectionManager(selectedProdordFiche.SOURCEINDEX, string.Empty).ShowMultiSelect(isReadOnly, prodordlineList, isItemSelected, isItemReadonly);

            if (logoSelectedItems == null || isReadOnly)
                return;

            // Both sides are reduced to the same anonymous shape (item, unit set, variant), so
            // Except compares them by value. A null VARIANTREF on an existing line counts as 0, so
            // it matches a picker entry without a variant.
            var prodordlineItems = prodordlineList.Select(p => new { p.ITEMREF, p.USREF, VARIANTREF = p.VARIANTREF ?? 0 });
            var logoItems = logoSelectedItems.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF, p.VARIANTREF });

            // Example: existing lines (1,5,0),(2,5,0) and picked (2,5,0),(3,5,0) give added
            // (3,5,0) and deleted (1,5,0), while item 2 is left untouched.
            var addedItems = logoItems.Except(prodordlineItems);
            var deletedItems = prodordlineItems.Except(logoItems);

            foreach (var addedItem in addedItems)
            {
                // The full picker row is looked up again because the anonymous key lacks the code,
                // names, units and conversion factors that addToList copies.
                LG_ITEMS_VIEW2 item = logoSelectedItems.First(p => p.LOGICALREF == addedItem.ITEMREF && p.UNITSETREF == addedItem.USREF && p.VARIANTREF == addedItem.VARIANTREF);
                addToList(selectedProdordFiche, pprodlineViewList, item);
            }

            // Lines to drop are collected here and removed only after the loop, so the Single
            // lookup below always runs against the unchanged list.
            List<PRO_PPRODLINE_VIEW> prodlineViewToRemove = new List<PRO_PPRODLINE_VIEW>();
            foreach (var deletedItem in deletedItems)
            {
                // Single expects exactly one line in pprodlineViewList for each item, unit set and
                // variant key.
                PRO_PPRODLINE_VIEW orderline = pprodlineViewList.Single(p => p.ITEMREF == deletedItem.ITEMREF && p.USREF == deletedItem.USREF && (p.VARIANTREF ?? 0) == deletedItem.VARIANTREF);
                prodlineViewToRemove.Add(orderline);
            }

            foreach (PRO_PPRODLINE_VIEW prodlineView in prodlineViewToRemove)
                pprodlineViewList.Remove(prodlineView);
        }

        /// <summary>
        /// Preselection matches item and unit set only. Variant is not compared, so any variant of
        /// an existing line's item and unit set counts as selected.
        /// </summary>
        private bool isItemSelected(LG_ITEMS_VIEW2 pLgItemsView, PRO_PPRODLINE_VIEW pProdlineView)
        {
            return pLgItemsView.LOGICALREF == pProdlineView.ITEMREF &&
                   pLgItemsView.UNITSETREF == pProdlineView.USREF;
        }

        private bool isItemReadonly(LG_ITEMS_VIEW2 pLgItemsView, PRO_PPRODLINE_VIEW pProdlineView)
        {
            if (pLgItemsView.LOGICALREF == pProdlineView.ITEMREF &&
                pLgItemsView.UNITSETREF == pProdlineView.USREF)
            {
                // A matching line is locked once it has an LGPOLINEREF above 0 or an STAMOUNT
                // above 0. A line with neither stays editable.
                if (pProdlineView.LGPOLINEREF <= 0 && !(pProdlineView.STAMOUNT > 0))
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Adds a line for the picked item to the given list unless a line with the same
        /// LGSTFICHEREF, item and variant already exists. Unit set is not part of this duplicate
        /// check.
        /// </summary>
        private void addToList(PRO_PPRODORDFICHE_VIEW selectedProdordFiche, IList<PRO_PPRODLINE_VIEW> pprodlineViewList, LG_ITEMS_VIEW2 addedItem)
        {
            if (pprodlineViewList.Any(p => p.LGSTFICHEREF == selectedProdordFiche.LGSTFICHEREF && p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF))
                return;

            // New lines start with zero AMOUNT, STAMOUNT and LGPOLINEREF, so isItemReadonly leaves
            // them editable. FACTORY falls back to 0 when the fiche has none, and the fiche and
            // order references come from selectedProdordFiche.
            pprodlineViewList.Add(new PRO_PPRODLINE_VIEW
            {
                LGSTLINEREF = 0,
                FACTORY = selectedProdordFiche.FACTORY ?? default(short),
                TRCODE = selectedProdordFiche.TRCODE,
                ITEMREF = addedItem.LOGICALREF,
                ITEMCODE = addedItem.CODE,
                ITEMNAME = addedItem.NAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = 0,
                STAMOUNT = 0,
                USREF = addedItem.UNITSETREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                SOURCEINDEX = selectedProdordFiche.SOURCEINDEX,
                DESTINDEX = selectedProdordFiche.DESTINDEX,
                LGPOLINEREF = 0,
                LGPRODORDREF = selectedProdordFiche.LGPRODORDREF,
                LGSTFICHEREF = selectedProdordFiche.LGSTFICHEREF,
                ISORDERED = true,
                ITEMNAME3 = addedItem.NAME3,
                ITEMNAME2 = addedItem.NAME2,
                PPRODORDFICHEREF = selectedProdordFiche.LOGICALREF
            });
        }

        private void showOccupation(PRO_PPRODORDFICHE_VIEW selectedProdordFiche)
        {
            // The occupation view opens only when the order, the fiche, its LGPRODORDREF and its
            // LGDISPLINEREF are all positive. Otherwise the call does nothing.
            if (currPProdord.LOGICALREF > 0 && selectedProdordFiche.LOGICALREF > 0 && selectedProdordFiche.LGPRODORDREF > 0 && selectedProdordFiche.LGDISPLINEREF > 0)
            {
                PlannedProductionOrderOccupationManager manager = new PlannedProductionOrderOccupationManager(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF, selectedProdordFiche.DISPLINEFICHENO);
                manager.Show();
            }
        }

        private void showStopTransaction(PRO_PPRODORDFICHE_VIEW selectedProdordFiche)
        {
            // Same guard as showOccupation, opening the stop transaction view instead.
            if (currPProdord.LOGICALREF > 0 && selectedProdordFiche.LOGICALREF > 0 && selectedProdordFiche.LGPRODORDREF > 0 && selectedProdordFiche.LGDISPLINEREF > 0)
            {
                PlannedProductionOrderStopTransactionManager manager = new PlannedProductionOrderStopTransactionManager(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF, selectedProdordFiche.DISPLINEFICHENO);
                manager.Show();
            }
        }

        private void labelPrint()
        {
            // For a new order the lines come from the form's data source. In other modes only
            // currPProdord is passed to the print manager.
            if (detailForm.ProcessType == ProcessTypes.New)
            {
                InPprodordOrderLabelPrintManager manager = new InPprodordOrderLabelPrintManager(227, LabelTypes.Sales, LabelTypes.VariantSales, currPProdord, detailForm.ProductionLinesDataSource.ToList());
                manager.ShowPrint();
            }
            else
            {
                InPprodordOrderLabelPrintManager manager = new InPprodordOrderLabelPrintManager(227, LabelTypes.Sales, LabelTypes.VariantSales, currPProdord);
                manager.ShowPrint();
            }
        }

        /// <summary>
        /// Gathers every failing rule into one warning so all problems show at once, and returns
        /// false if any rule fails. The year question runs only when all rules pass.
        /// </summary>
        private bool validate()
        {
            StringBuilder sb = new StringBuilder();
            
            if (string.IsNullOrEmpty(currPProdord.FICHENO))
                sb.AppendLine(MessageResources.order_number_cannot_be_empty);

            // The length rule is checked only for a non-empty number, so an empty one gives a
            // single message.
            if (!string.IsNullOrEmpty(currPProdord.FICHENO) && currPProdord.FICHENO.Length > 20)
                sb.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);

            // The number must be unique among other orders. The current order's own LOGICALREF is
            // excluded, so saving an existing order does not match itself.
            if (dbcontext.PPRODORD.FirstOrDefault(p => p.FICHENO == currPProdord.FICHENO && p.LOGICALREF != currPProdord.LOGICALREF) != null)
                sb.AppendLine(MessageResources.order_number_already_exists);

            if (!detailForm.FactoryDataSource.Any(p => p.FACTORY == currPProdord.FACTORY))
                sb.AppendLine(MessageResources.factory_field_must_be_selected);

            if (currPProdord.ITEMREF == 0)
                sb.AppendLine(MessageResources.the_product_to_be_produced_must_be_selected);

            // Append is enough here because this is the last possible message.
            if (currPProdord.PLNAMOUNT <= 0d)
                sb.Append(MessageResources.the_amount_of_product_to_be_produced_must_be_greater_than_zero);

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }

            // A date outside GlobalVariables.Year is accepted only if the user confirms it.
            // Declining returns false.
            if (currPProdord.DATE_.Year != GlobalVariables.Year)
            {
                if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction, Environment.NewLine), TitleResources.save))
                    return false;
            }

            return true;
        }

        private bool validateTransfer()
        {
            // Reloading discards unsaved edits on currPProdord and picks up a status changed
            // elsewhere. Only Tamamlandi or LogoyaAktarilamadi orders may be sent, so an order already LogoyaAktarildi is not
            // sent twice.
            dbcontext.Entry(currPProdord).Reload();

            if (currPProdord.STATUS != (short)Statuses.Tamamlandi && currPProdord.STATUS != (short)Statuses.LogoyaAktarilamadi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same status rule as validateTransfer to a single fiche, but checks the
        /// entity as passed, without reloading it.
        /// </summary>
        private bool validateProdordficheTransfer(PPRODORDFICHE pProdordfiche)
        {
            if (pProdordfiche.STATUS != (short)Statuses.Tamamlandi && pProdordfiche.STATUS != (short)Statuses.LogoyaAktarilamadi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_fiche_status_is_not_suitable_for_transfer_to_the_logo);
                return false;
            }

            return true;
        }
        #endregion
        
        #region Events
        private void detailForm_CreateFicheNo()
        {
            // Takes the first number produced by PRO_FICHENO_VIEW for ModuleId. An empty result
            // leaves FICHENO null, which validate then rejects.
            currPProdord.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        private void detailForm_ProdordSelection(string pColumn, object pValue, bool pShow)
        {
            // Opens the production order picker for the order's factory. It is filtered by pColumn
            // and pValue only when both are given. Afterwards it loads the chosen order's planned
            // fiches.
            PProductionOrderSelectionManager manager = new PProductionOrderSelectionManager(1, currPProdord.FACTORY, "");
            LG_PPRODORD_ORDER_VIEW ppProdord = null;

            if (string.IsNullOrEmpty(pColumn) || pValue == null)
                ppProdord = manager.ShowSingleSelect();
            else
                ppProdord = manager.ShowSingleSelect(pColumn, pValue, pShow);

            if (ppProdord == null)
                return;

            // The result is nullable. Only an explicit false stops to ask the user, while true or
            // null proceed without a question.
            bool? isAnyStatus = dbcontext.LG_PPRODORD_FICHES_STATUS_VALIDATE(GlobalVariables.Lgsetref, ppProdord.LOGICALREF).FirstOrDefault();

            if (isAnyStatus == false)
            {
                // With setLogoOrdersStatusStarted on, confirming also runs
                // LG_PPRODORD_FICHES_STATUS_UPDATE for the chosen order. Declining in either
                // branch returns before the material slips flag or the fiches are touched.
                if (setLogoOrdersStatusStarted)
                {
                    if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_selected_logo_production_order_contains_work_orders_with_a_status_of_not_started_0_are_you_sure_you_want_to_continue_and_update_logo_order_status_to_started, Environment.NewLine)) == true)
                    {
                        dbcontext.LG_PPRODORD_FICHES_STATUS_UPDATE(GlobalVariables.Lgsetref, ppProdord.LOGICALREF).FirstOrDefault();
                    }
                    else
                        return;
                }
                else
                {
                    if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_selected_logo_production_order_contains_work_orders_with_a_status_of_not_started_0_are_you_sure_you_want_to_continue, Environment.NewLine)) == false)
                        return;
                }
            }

            // Material slips are turned on only when the feature is enabled and the chosen order
            // has ISMATERIALSLIPS. The fiches then load with that same value, since
            // setMaterialSlips has just stored it on currPProdord.
            setMaterialSlips(isMaterialSlipsEnabled ? ppProdord.ISMATERIALSLIPS : false);
            getPlannedFiches(ppProdord, currPProdord.MATERIALSLIPS.GetValueOrDefault());
        }

        private void setMaterialSlips(bool value)
        {
            // Keeps the order's MATERIALSLIPS and the form's flag in step by setting both from one
            // value.
            currPProdord.MATERIALSLIPS = value;
            detailForm.IsmaterialSlipsEnabled = value;
        }

        private void detailForm_MaterialSlipsChanged(bool pCheched)
        {
            // Without a chosen source order there are no fiches to reload, so the toggle is
            // ignored.
            if (detailForm.CurrLgProdord == null)
                return;

            getPlannedFiches(detailForm.CurrLgProdord, pCheched);
        }

        private void detailForm_Save()
        {
            // Validates, stages the order as added or modified depending on the form's mode,
            // prepares its fiches, and writes all of it in one SaveChanges call.
            int effectedRow = 0;

            if (!validate())
                return;

            if (detailForm.ProcessType == ProcessTypes.New)
                dbcontext.PPRODORD.Add(currPProdord);
            else
                dbcontext.SetModified(currPProdord);


            // Fiche changes are staged before SaveChanges so they are written together with the
            // order.
            preparePProdordfiches();

            try
            {
                effectedRow = dbcontext.SaveChanges();
            }
            catch (Exception)
            {
                // A failed save returns before the work order status update, the form close and
                // the change notification.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
                return;
            }

            // Runs only after a successful save, passing 0 for both the production order and the
            // line reference.
            changeWorkOdersStatus(currPProdord.LOGICALREF, 0, 0);

            detailForm.Close();

            // Listeners are notified only when SaveChanges reported written rows.
            if (effectedRow > 0)
                raiseSomethingChanged();
        }

        private void detailForm_Refresh()
        {
            getData();
        }

        private void detailForm_FormClosed()
        {
            // The record lock is released only in Modify and Transfer modes. An added order has no
            // stored record to unlock.
            if (detailForm.ProcessType == ProcessTypes.Modify || detailForm.ProcessType == ProcessTypes.Transfer)
                ApplicationMethods.RecordUnLock(currPProdord.LOGICALREF, "PPRODORD", ModuleId);            

            // The user's layout is saved in every mode.
            ApplicationForm.SaveUserLayout(detailForm);
        }

        /// <summary>
        /// Sends the whole order through TransferManager, records LogoyaAktarildi or
        /// LogoyaAktarilamadi, then transfers occupation and stop transactions. The form closes and
        /// listeners are notified whether the transfer succeeded or failed.
        /// </summary>
        private void detailForm_LogoTransfer()
        {
            try
            {
                // validateTransfer also reloads currPProdord, so the transfer and the status check
                // work from the stored state.
                if (!validateTransfer())
                    return;

                TransferResult result = null;

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    result = TransferManager.PProdordTransfer(currPProdord.LOGICALREF, 0);
                }

                // Tamamlandi is only a starting value; both branches below replace it.
                Statuses status = Statuses.Tamamlandi;

                if (result.IsError)
                {
                    status = Statuses.LogoyaAktarilamadi;
                    ApplicationForm.ShowErrorMessage(string.Format(MessageResources.there_are_fiche_or_fiches_that_cannot_be_transferred_to_logo_0, string.IsNullOrEmpty(result.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, result.ErrorMessage)), TitleResources.error);
                }
                else
                {
                    status = Statuses.LogoyaAktarildi;
                    ApplicationForm.ShowInformationMessage(MessageResources.transferred_to_logo, TitleResources.information);
                }

                // Only the status is written, and through this second context, so unsaved edits
                // still tracked by dbcontext are not committed with it. The status is LogoyaAktarilamadi when
                // the transfer reports an error and LogoyaAktarildi otherwise.
                using (var context2 = new EntityModelContainer()) //stale edited entity for update status
                {
                    PPRODORD pprodord = context2.PPRODORD.FirstOrDefault(p => p.LOGICALREF == currPProdord.LOGICALREF);
                    // A missing row leaves the status unwritten.
                    if (pprodord != null)
                        pprodord.STATUS = (short)status;

                    // When order parameter 306 holds 1 and the transfer succeeded, barcode
                    // reservations are cancelled for each of the order's fiches with TRCODE 12.
                    // Single throws if that parameter row is absent or repeated, and short.Parse
                    // throws on a non-numeric value; either one ends in the generic error below.
                    if (short.Parse(dbcontext.ORDER_PARAMETER.Where(p => p.PARAMETERREF == 306).Single().VALUE) == 1 && status == Statuses.LogoyaAktarildi)
                    {
                        foreach (var transfer in context2.PPRODORDFICHE.Where(p => p.PPRODORDREF == pprodord.LOGICALREF && (p.TRCODE == 12)).ToList())
                            dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, null, null, transfer.LOGICALREF, null, GlobalVariables.Userref).FirstOrDefault();
                    }
                    
                    // Commits the status only after the reservation cancels have run.
                    context2.SaveChanges();

                    transferProdordOccupation(pprodord.LOGICALREF);
                    // transferProdordStopTransaction reports its own failures, so the form still
                    // closes below.
                    transferProdordStopTransaction(pprodord.LOGICALREF);

                    detailForm.Close();
                    raiseSomethingChanged();
                }
            }
            catch (Exception)
            {
                // Any exception, from validation through the notification, ends here with one
                // generic message.
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_to_logo_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        /// <summary>
        /// Transfers the selected production fiche, then its occupation and stop transactions. Next
        /// it updates work order status for the fiche's production order and line, and finally
        /// completes the production order status. Nothing happens when no fiche is selected.
        /// </summary>
        private void detailForm_ProductionTransfer()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedProductionFiche;

            if (selectedProdordFiche == null)
                return;

            transferProdordfiche(selectedProdordFiche);
            transferProdordficheOccupation(selectedProdordFiche);
            transferProdordficheStopTransaction(selectedProdordFiche);
            changeWorkOdersStatus(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF);
            completeProductionOrderStatus(selectedProdordFiche.LOGICALREF, selectedProdordFiche.LGPRODORDREF);
        }

        /// <summary>
        /// Same sequence as detailForm_ProductionTransfer, applied to the selected consume fiche.
        /// </summary>
        private void detailForm_ConsumeTransfer()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedConsumeFiche;

            if (selectedProdordFiche == null)
                return;

            transferProdordfiche(selectedProdordFiche);
            transferProdordficheOccupation(selectedProdordFiche);
            transferProdordficheStopTransaction(selectedProdordFiche);
            changeWorkOdersStatus(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF);
            completeProductionOrderStatus(selectedProdordFiche.LOGICALREF, selectedProdordFiche.LGPRODORDREF);
        }

        /// <summary>
        /// Same sequence as detailForm_ProductionTransfer, applied to the selected waste fiche.
        /// </summary>
        private void detailForm_WasteTransfer()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWasteFiche;

            if (selectedProdordFiche == null)
                return;

            transferProdordfiche(selectedProdordFiche);
            transferProdordficheOccupation(selectedProdordFiche);
            transferProdordficheStopTransaction(selectedProdordFiche);
            changeWorkOdersStatus(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF);
            completeProductionOrderStatus(selectedProdordFiche.LOGICALREF, selectedProdordFiche.LGPRODORDREF);
        }

        /// <summary>
        /// Same sequence as detailForm_ProductionTransfer, applied to SelectedWhouseTransferFiche.
        /// </summary>
        private void detailForm_WhouseTransferTransfer()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWhouseTransferFiche;

            if (selectedProdordFiche == null)
                return;

            transferProdordfiche(selectedProdordFiche);
            transferProdordficheOccupation(selectedProdordFiche);
            transferProdordficheStopTransaction(selectedProdordFiche);
            changeWorkOdersStatus(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF);
            completeProductionOrderStatus(selectedProdordFiche.LOGICALREF, selectedProdordFiche.LGPRODORDREF);
        }

        /// <summary>
        /// Same sequence for the operation fiche, except that transferProdordfiche is not called.
        /// Only occupation, stop transactions and the two status steps run.
        /// </summary>
        private void detailForm_OperationTransfer()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedOperationFiche;

            if (selectedProdordFiche == null)
                return;

            transferProdordficheOccupation(selectedProdordFiche);
            transferProdordficheStopTransaction(selectedProdordFiche);
            changeWorkOdersStatus(currPProdord.LOGICALREF, selectedProdordFiche.LGPRODORDREF, selectedProdordFiche.LGDISPLINEREF);
            completeProductionOrderStatus(selectedProdordFiche.LOGICALREF, selectedProdordFiche.LGPRODORDREF);
        }

        private void detailForm_ProductionAllTransfer()
        {
        }

        private void detailForm_ConsumeAllTransfer()
        {
        }

        private void detailForm_WasteAllTransfer()
        {
        }

        private void detailForm_WhouseTransferAllTransfer()
        {
        }

        private void detailForm_OperationAllTransfer()
        {
        }

        /// <summary>
        /// Each change-status handler passes the fiche selected in its grid to
        /// prodordficheChangeStatus with the requested status. It does nothing when no fiche is
        /// selected.
        /// </summary>
        private void detailForm_ProductionChangeStatus(PProdficheStatuses pStatus)
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedProductionFiche;

            if (selectedProdordFiche == null)
                return;

            prodordficheChangeStatus(selectedProdordFiche, pStatus);
        }

        private void detailForm_ConsumeChangeStatus(PProdficheStatuses pStatus)
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedConsumeFiche;

            if (selectedProdordFiche == null)
                return;

            prodordficheChangeStatus(selectedProdordFiche, pStatus);
        }

        private void detailForm_WasteChangeStatus(PProdficheStatuses pStatus)
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWasteFiche;

            if (selectedProdordFiche == null)
                return;

            prodordficheChangeStatus(selectedProdordFiche, pStatus);
        }

        private void detailForm_WhouseTransferChangeStatus(PProdficheStatuses pStatus)
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWhouseTransferFiche;

            if (selectedProdordFiche == null)
                return;

            prodordficheChangeStatus(selectedProdordFiche, pStatus);
        }

        private void detailForm_OperationChangeStatus(PProdficheStatuses pStatus)
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedOperationFiche;

            if (selectedProdordFiche == null)
                return;

            prodordficheChangeStatus(selectedProdordFiche, pStatus);
        }
        #endregion
    }
}
