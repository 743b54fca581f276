/*
 * Event handlers for a planned production order's detail form, covering four slip kinds
 * (production, consume, waste and warehouse transfer) plus operations. Focus changes filter the
 * shared in-memory pprodlineViewList into the grid for the focused slip. Barcode and calculate
 * actions work on the slip and line currently selected. Calculations call a database procedure
 * and, when it creates movements, reload through detailForm_Refresh. Templates store which lines
 * are ordered, keyed on the order's main item; loading one edits pprodlineViewList and
 * pprodordficheViewList in memory, then re-runs the four focus handlers so the grids pick up the
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        /// <summary>
        /// Fills the production tabs for the focused slip. A null row yields refs of 0 and a status
        /// of -1, so the line grid is left with only lines whose two refs are both 0, and the
        /// terminal grid is cleared.
        /// </summary>
        private void detailForm_ProductionListFocuesedRowChanged(PRO_PPRODORDFICHE_VIEW pFocusedRow)
        {
            int prodordficheRef = pFocusedRow == null ? 0 : pFocusedRow.LOGICALREF;
            int lgstficheRef = pFocusedRow == null ? 0 : pFocusedRow.LGSTFICHEREF;

            // A status of -1 stands for "no slip focused".
            detailForm.ProductionCurrStatus = pFocusedRow == null ? (PProdficheStatuses)(-1) : (PProdficheStatuses)pFocusedRow.STATUS;

            // A line belongs to a slip only if both the LGSTFICHEREF and the PPRODORDFICHEREF
            // match. ToList gives the grid a snapshot, so later edits to pprodlineViewList only
            // appear after this runs again.
            detailForm.ProductionLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == lgstficheRef && p.PPRODORDFICHEREF == prodordficheRef)
                .ToList();

            detailForm.ProductionTerminalDataSource = pFocusedRow == null ? null : pFocusedRow.TERMINAL_LIST;

            // Comparing with true leaves the check item clear for any value other than true.
            detailForm.CustomerBarcodeEntryBarCheckItem = (pFocusedRow != null && pFocusedRow.ISCSNOENTRY == true);
            detailForm.IsPackingBarCheckItem = (pFocusedRow != null && pFocusedRow.ISPACKING == true);
        }
        /// <summary>
        /// Same steps as the production handler, except that no check items are set.
        /// </summary>
        private void detailForm_ConsumeListFocuesedRowChanged(PRO_PPRODORDFICHE_VIEW pFocusedRow)
        {
            int prodordficheRef = pFocusedRow == null ? 0 : pFocusedRow.LOGICALREF;
            int lgstficheRef = pFocusedRow == null ? 0 : pFocusedRow.LGSTFICHEREF;

            detailForm.ConsumeCurrStatus = pFocusedRow == null ? (PProdficheStatuses)(-1) : (PProdficheStatuses)pFocusedRow.STATUS;

            detailForm.ConsumeLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == lgstficheRef && p.PPRODORDFICHEREF == prodordficheRef)
                .ToList();

            detailForm.ConsumeTerminalDataSource = pFocusedRow == null ? null : pFocusedRow.TERMINAL_LIST;
        }
        /// <summary>
        /// Same steps as the consume handler, for the waste tabs.
        /// </summary>
        private void detailForm_WasteListFocuesedRowChanged(PRO_PPRODORDFICHE_VIEW pFocusedRow)
        {
            int prodordficheRef = pFocusedRow == null ? 0 : pFocusedRow.LOGICALREF;
            int lgstficheRef = pFocusedRow == null ? 0 : pFocusedRow.LGSTFICHEREF;

            detailForm.WasteCurrStatus = pFocusedRow == null ? (PProdficheStatuses)(-1) : (PProdficheStatuses)pFocusedRow.STATUS;

            detailForm.WasteLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == lgstficheRef && p.PPRODORDFICHEREF == prodordficheRef)
                .ToList();

            detailForm.WasteTerminalDataSource = pFocusedRow == null ? null : pFocusedRow.TERMINAL_LIST;
        }
        /// <summary>
        /// Same steps as the consume handler, for the warehouse transfer tabs.
        /// </summary>
        private void detailForm_WhouseTransferListFocuesedRowChanged(PRO_PPRODORDFICHE_VIEW pFocusedRow)
        {
            int prodordficheRef = pFocusedRow == null ? 0 : pFocusedRow.LOGICALREF;
            int lgstficheRef = pFocusedRow == null ? 0 : pFocusedRow.LGSTFICHEREF;

            detailForm.WhouseTransferCurrStatus = pFocusedRow == null ? (PProdficheStatuses)(-1) : (PProdficheStatuses)pFocusedRow.STATUS;

            detailForm.WhouseTransferLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == lgstficheRef && p.PPRODORDFICHEREF == prodordficheRef)
                .ToList();

            detailForm.WhouseTransferTerminalDataSource = pFocusedRow == null ? null : pFocusedRow.TERMINAL_LIST;
        }
        /// <summary>
        /// Operations have no line grid here; only the status and the terminals follow the focused
        /// slip.
        /// </summary>
        private void detailForm_OperationListFocusedRowChanged(PRO_PPRODORDFICHE_VIEW pFocusedRow)
        {
            detailForm.OperationCurrStatus = pFocusedRow == null ? (PProdficheStatuses)(-1) : (PProdficheStatuses)pFocusedRow.STATUS;

            detailForm.OperationTerminalDataSource = pFocusedRow == null ? null : pFocusedRow.TERMINAL_LIST;
        }
        /// <summary>
        /// Opens the barcode list for the selected production slip. With no slip selected, nothing
        /// happens.
        /// </summary>
        private void detailForm_ShowProductionBarcodes()
        {
            var pprodordFiche = detailForm.SelectedProductionFiche;
            if (pprodordFiche == null)
                return;

            var pprodLine = detailForm.SelectedProductionLine;
            // A selected line that is not ordered has no barcodes to list, so the window is not
            // opened.
            if (pprodLine != null && !pprodLine.ISORDERED)
                return;

            // The ?: covers the whole || chain, so this is true for View, for Transfer, or when no line
            // is selected. Only then are all barcodes shown.
            bool isAllBarcode = detailForm.ProcessType == ProcessTypes.View
                             || detailForm.ProcessType == ProcessTypes.Transfer
                             || pprodLine == null ? true : false;

            // The expiration-day and exceed-amount parameters of the slip kind go to the barcode list.
            // Each Show*Barcodes method passes its own pair.
            new PlannedProductionBarcodeListManager(pprodordFiche, pprodLine, (int)Common.OrderParameters.OrderParameter.ProductionOrderExpirationDay, (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderCanExceedAmount).Show(isAllBarcode);
        }
        /// <summary>
        /// Same steps as detailForm_ShowProductionBarcodes, for the selected consume slip and line.
        /// </summary>
        private void detailForm_ShowConsumeBarcodes()
        {
            var pprodordFiche = detailForm.SelectedConsumeFiche;
            if (pprodordFiche == null)
                return;

            var pprodLine = detailForm.SelectedConsumeLine;
            if (pprodLine != null && !pprodLine.ISORDERED)
                return;

            bool isAllBarcode = detailForm.ProcessType == ProcessTypes.View
                           || detailForm.ProcessType == ProcessTypes.Transfer
                           || pprodLine == null ? true : false;

            new PlannedProductionBarcodeListManager(pprodordFiche, pprodLine, (int)Common.OrderParameters.OrderParameter.ConsumeOrderExpirationDay, (int)Common.OrderParameters.OrderParameter.PlannedConsumeOrderCanExceedAmount).Show(isAllBarcode);
        }
        /// <summary>
        /// Same steps as detailForm_ShowProductionBarcodes, for the selected waste slip and line.
        /// </summary>
        private void detailForm_ShowWasteBarcodes()
        {
            var pprodordFiche = detailForm.SelectedWasteFiche;
            if (pprodordFiche == null)
                return;

            var pprodLine = detailForm.SelectedWasteLine;
            if (pprodLine != null && !pprodLine.ISORDERED)
                return;

            bool isAllBarcode = detailForm.ProcessType == ProcessTypes.View
                             || detailForm.ProcessType == ProcessTypes.Transfer
                             || pprodLine == null ? true : false;

            new PlannedProductionBarcodeListManager(pprodordFiche, pprodLine, (int)Common.OrderParameters.OrderParameter.WasteOrderExpirationDay, (int)Common.OrderParameters.OrderParameter.PlannedWasteOrderCanExceedAmount).Show(isAllBarcode);
        }
        /// <summary>
        /// Same steps as detailForm_ShowProductionBarcodes, for the selected warehouse transfer
        /// slip and line.
        /// </summary>
        private void detailForm_ShowWhouseTransferBarcodes()
        {
            var pprodordFiche = detailForm.SelectedWhouseTransferFiche;
            if (pprodordFiche == null)
                return;

            var pprodLine = detailForm.SelectedWhouseTransferLine;
            if (pprodLine != null && !pprodLine.ISORDERED)
                return;

            bool isAllBarcode = detailForm.ProcessType == ProcessTypes.View
                             || detailForm.ProcessType == ProcessTypes.Transfer
                             || pprodLine == null ? true : false;

            new PlannedProductionBarcodeListManager(pprodordFiche, pprodLine, (int)Common.OrderParameters.OrderParameter.WhouseTransferOrderExpirationDay, (int)Common.OrderParameters.OrderParameter.PlannedWhouseTransferOrderCanExceedAmount).Show(isAllBarcode);
        }

        /// <summary>
        /// Asks the database to create barcode movements for production lines, either for the
        /// selected slip or for every production slip of the order.
        /// </summary>
        private void detailForm_CalcProduction()
        {
            // A LOGICALREF of 0 means the order has no stored record yet, so there is nothing for
            // the procedure to work on.
            if (currPProdord == null || currPProdord.LOGICALREF == 0)
                return;

            var pprodordFiche = detailForm.SelectedProductionFiche;

            // The confirmation names the slip number when a slip is selected. Otherwise it warns
            // that all lines will be calculated.
            string message = pprodordFiche != null ?
                string.Format(MessageResources.planned_production_lines_numbered_0_will_be_calculated_automatically, pprodordFiche.FICHENO) :
                MessageResources.all_planned_production_lines_will_be_calculated_automatically;

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources._0_1_are_you_sure_you_want_to_continue, message, Environment.NewLine)))
                return;

            // When no slip is selected, the slip ref is passed as null, and the confirmation text
            // says all lines are calculated. Production uses the PRODUCIBLE procedure with
            // UretimdenGiris; the other kinds use the OUTABLE procedure, each with its own Trcode.
            int? count = dbcontext.PRO_PPRODORDFICHE_PRODUCIBLE_CALC(GlobalVariables.Lgsetref, currPProdord.LOGICALREF, pprodordFiche?.LOGICALREF, (short)Trcodes.UretimdenGiris, null, GlobalVariables.Userref).FirstOrDefault();

            // count is int?. If the procedure returns no row, FirstOrDefault gives null, null > 0
            // is false, and the warning is shown. A result of 0 shows the same warning.
            if (count > 0)
            {
                // Reloads before the message so the new movements are already on screen when the
                // count is reported.
                detailForm_Refresh();

                ApplicationForm.ShowInformationMessage(string.Format(MessageResources.as_a_result_of_the_calculation_a_total_of_0_barcode_movements_were_created, count));
            }
            else
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_movement_could_be_created_as_a_result_of_the_calculation);
        }
        /// <summary>
        /// Same flow as detailForm_CalcProduction, using the OUTABLE procedure with Trcodes.Sarf on
        /// the selected consume slip or all consume slips.
        /// </summary>
        private void detailForm_CalcConsume()
        {
            if (currPProdord == null || currPProdord.LOGICALREF == 0)
                return;

            var pprodordFiche = detailForm.SelectedConsumeFiche;

            string message = pprodordFiche != null ?
                string.Format(MessageResources.planned_consumption_lines_numbered_0_will_be_calculated_automatically, pprodordFiche.FICHENO) :
                MessageResources.all_planned_consumption_lines_will_be_calculated_automatically;

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources._0_1_are_you_sure_you_want_to_continue, message, Environment.NewLine)))
                return;

            int? count = dbcontext.PRO_PPRODORDFICHE_OUTABLE_CALC(GlobalVariables.Lgsetref, currPProdord.LOGICALREF, pprodordFiche?.LOGICALREF, (short)Trcodes.Sarf, null, GlobalVariables.Userref).FirstOrDefault();

            if (count > 0)
            {
                detailForm_Refresh();

                ApplicationForm.ShowInformationMessage(string.Format(MessageResources.as_a_result_of_the_calculation_a_total_of_0_barcode_movements_were_created, count));
            }
            else
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_movement_could_be_created_as_a_result_of_the_calculation);
        }
        /// <summary>
        /// Same flow as detailForm_CalcConsume, using Trcodes.Fire for waste slips.
        /// </summary>
        private void detailForm_CalcWaste()
        {
            if (currPProdord == null || currPProdord.LOGICALREF == 0)
                return;

            var pprodordFiche = detailForm.SelectedWasteFiche;

            string message = pprodordFiche != null ?
                string.Format(MessageResources.planned_waste_lines_numbered_0_will_be_calculated_automatically, pprodordFiche.FICHENO) :
                MessageResources.all_planned_waste_lines_will_be_calculated_automatically;

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources._0_1_are_you_sure_you_want_to_continue, message, Environment.NewLine)))
                return;

            int? count = dbcontext.PRO_PPRODORDFICHE_OUTABLE_CALC(GlobalVariables.Lgsetref, currPProdord.LOGICALREF, pprodordFiche?.LOGICALREF, (short)Trcodes.Fire, null, GlobalVariables.Userref).FirstOrDefault();

            if (count > 0)
            {
                detailForm_Refresh();

                ApplicationForm.ShowInformationMessage(string.Format(MessageResources.as_a_result_of_the_calculation_a_total_of_0_barcode_movements_were_created, count));
            }
            else
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_movement_could_be_created_as_a_result_of_the_calculation);
        }
        /// <summary>
        /// Same flow as detailForm_CalcConsume, using Trcodes.AmbarTransfer for warehouse transfer
        /// slips.
        /// </summary>
        private void detailForm_CalcWhouseTransfer()
        {
            if (currPProdord == null || currPProdord.LOGICALREF == 0)
                return;

            var pprodordFiche = detailForm.SelectedWhouseTransferFiche;

            string message = pprodordFiche != null ?
                string.Format(MessageResources.planned_warehouse_transfer_lines_numbered_0_will_be_calculated_automatically, pprodordFiche.FICHENO) :
                MessageResources.all_planned_warehouse_transfer_lines_will_be_calculated_automatically;

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources._0_1_are_you_sure_you_want_to_continue, message, Environment.NewLine)))
                return;

            int? count = dbcontext.PRO_PPRODORDFICHE_OUTABLE_CALC(GlobalVariables.Lgsetref, currPProdord.LOGICALREF, pprodordFiche?.LOGICALREF, (short)Trcodes.AmbarTransfer, null, GlobalVariables.Userref).FirstOrDefault();

            if (count > 0)
            {
                detailForm_Refresh();

                ApplicationForm.ShowInformationMessage(string.Format(MessageResources.as_a_result_of_the_calculation_a_total_of_0_barcode_movements_were_created, count));
            }
            else
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_movement_could_be_created_as_a_result_of_the_calculation);
        }

        /// <summary>
        /// Makes the stored template for the order's main item match the ordered lines now in
        /// memory, and writes it all with one SaveChanges. For example, with stored A/1 and B/1 and
        /// ordered lines A/1 (same flags) and C/1: A stays as it is, C is added and B is deleted.
        /// </summary>
        private void detailForm_SaveTemplate()
        {
            if (currPProdord == null || detailForm.CurrLgProdord == null)
                return;

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_selection_template_will_be_saved_for_the_product_with_the_coded_0_1_are_you_sure_you_want_to_continue, detailForm.CurrLgProdord.ITEMCODE, Environment.NewLine)))
                return;

            using (var db = new EntityModelContainer())
            {
                // Loaded into a list so that matched rows can be removed while looping. Whatever
                // is left afterwards has no ordered line and is deleted.
                var templateList = db.PPRODORD_TEMPLATE.Where(p => p.MAINITEMREF == currPProdord.ITEMREF).ToList();

                foreach (var item in pprodlineViewList.Where(p => p.ISORDERED).ToList())
                {
                    // A template row is identified by item and transaction code under the main
                    // item.
                    var template = templateList.FirstOrDefault(p => p.ITEMREF == item.ITEMREF && p.TRCODE == item.TRCODE);

                    // The customer-number entry and packing flags come from the slip the line
                    // belongs to, looked up by LGSTFICHEREF.
                    var pprodordficheView = pprodordficheViewList.FirstOrDefault(p => p.LGSTFICHEREF == item.LGSTFICHEREF);

                    var newItem = new PPRODORD_TEMPLATE
                    {
                        MAINITEMREF = currPProdord.ITEMREF,
                        ITEMREF = item.ITEMREF,
                        TRCODE = item.TRCODE,
                        ISCSNOENTRY = pprodordficheView.ISCSNOENTRY,
                        ISPACKING = pprodordficheView.ISPACKING
                    };

                    if (template == null)
                    {
                        db.PPRODORD_TEMPLATE.Add(newItem);
                    }
                    else
                    {
                        // When a flag changed, the old row is marked deleted and a new one is
                        // added, instead of editing the row in place. A row whose flags match is
                        // left alone.
                        if (template.ISCSNOENTRY != newItem.ISCSNOENTRY || template.ISPACKING != newItem.ISPACKING)
                        {
                            db.Entry(template).State = EntityState.Deleted;
                            db.PPRODORD_TEMPLATE.Add(newItem);
                        }
                    }

                    // Removing a null template from the list changes nothing. Removing a matched
                    // template keeps it out of the deletion pass below.
                    templateList.Remove(template);
                }

                foreach (var item in templateList)
                    db.Entry(item).State = EntityState.Deleted;

                db.SaveChanges();
            }
        }
        /// <summary>
        /// Applies the stored template for the order's main item to the in-memory lists only.
        /// Nothing is saved here.
        /// </summary>
        private void detailForm_GetTemplate()
        {
            if (currPProdord == null)
                return;

            using (var db = new EntityModelContainer())
            {
                foreach (var item in db.PPRODORD_TEMPLATE.Where(p => p.MAINITEMREF == currPProdord.ITEMREF).ToList())
                {
                    // Only the first line matching the item and transaction code is marked
                    // ordered. Templates with no matching line are skipped.
                    var selectItem = pprodlineViewList.FirstOrDefault(p => p.ITEMREF == item.ITEMREF && p.TRCODE == item.TRCODE);

                    if (selectItem == null)
                        continue;

                    // The line is marked ordered even when its slip is not found below.
                    selectItem.ISORDERED = true;

                    var pprodordficheView = pprodordficheViewList.FirstOrDefault(p => p.LGSTFICHEREF == selectItem.LGSTFICHEREF);

                    if (pprodordficheView == null)
                        continue;

                    // The template's flags overwrite the slip's flags, so the last template row
                    // for a slip sets them.
                    pprodordficheView.ISCSNOENTRY = item.ISCSNOENTRY;
                    pprodordficheView.ISPACKING = item.ISPACKING;

                    // Only slips still Otomatik get a status. Slips that already have one keep
                    // it.
                    if (pprodordficheView.STATUS == (short)PProdficheStatuses.Otomatik)
                    {
                        // An Askida or Duraklatildi order makes the slip Askida. Any other order
                        // status makes it Bekliyor.
                        var status = currPProdord.STATUS == (short)PProdStatuses.Askida || currPProdord.STATUS == (short)PProdStatuses.Duraklatildi
                                   ? PProdficheStatuses.Askida
                                   : PProdficheStatuses.Bekliyor;

                        pprodordficheView.STATUS = (short)status;

                        // STATUSINFO is kept in step with STATUS so that the grid text matches the
                        // new status.
                        pprodordficheView.STATUSINFO = EnumHelper.GetEnumDescription(status);
                    }
                }
            }

            // Re-runs the four focus handlers with the current selections so that the line grids,
            // check items and statuses show the edited lists.
            detailForm_ProductionListFocuesedRowChanged(detailForm.SelectedProductionFiche);
            detailForm_ConsumeListFocuesedRowChanged(detailForm.SelectedConsumeFiche);
            detailForm_WasteListFocuesedRowChanged(detailForm.SelectedWasteFiche);
            detailForm_WhouseTransferListFocuesedRowChanged(detailForm.SelectedWhouseTransferFiche);
        }

        /// <summary>
        /// Lets the user add items to the selected production slip, then rebuilds its line grid.
        /// </summary>
        private void detailForm_ProductionAddItems()
        {
            var selectedProdordFiche = detailForm.SelectedProductionFiche;
            // The grid's lines are read before the guard and passed to itemSelection along with
            // the slip.
            var currLines = detailForm.ProductionLinesDataSource;
            if (selectedProdordFiche == null)
                return;

            // Slips that are transferred, failed to transfer, or are marked as not to be
            // transferred to Logo are closed to new items.
            if (new int[] {
                                (int)PProdficheStatuses.LogoyaAktarildi,
                                (int)PProdficheStatuses.LogoyaAktarilamadi,
                                (int)PProdficheStatuses.LogoyaAktarilmayacak
                            }.Contains(selectedProdordFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }

            itemSelection(selectedProdordFiche, currLines, false);

            // The grid is rebuilt from pprodlineViewList with the same two-ref filter as the focus
            // handler, so it shows that list as it is after itemSelection returns.
            detailForm.ProductionLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == selectedProdordFiche.LGSTFICHEREF && p.PPRODORDFICHEREF == selectedProdordFiche.LOGICALREF)
                .ToList();
        }

        /// <summary>
        /// Same steps as detailForm_ProductionAddItems, for the selected consume slip and the
        /// consume line grid.
        /// </summary>
        private void detailForm_ConsumeAddItems()
        {
            var selectedProdordFiche = detailForm.SelectedConsumeFiche;
            var currLines = detailForm.ConsumeLinesDataSource;
            if (selectedProdordFiche == null)
                return;

            if (new int[] {
                                (int)PProdficheStatuses.LogoyaAktarildi,
                                (int)PProdficheStatuses.LogoyaAktarilamadi,
                                (int)PProdficheStatuses.LogoyaAktarilmayacak
                            }.Contains(selectedProdordFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }

            itemSelection(selectedProdordFiche, currLines, false);

            detailForm.ConsumeLinesDataSource = pprodlineViewList
                .Where(p => p.LGSTFICHEREF == selectedProdordFiche.LGSTFICHEREF && p.PPRODORDFICHEREF == selectedProdordFiche.LOGICALREF)
                .ToList();
        }
    }
}
