/*
 * Handles actions on the detail form for planned production order fiches: adding items to waste
 * and warehouse-transfer fiches, opening occupation and stop-transaction lists, toggling flags on
 * cached fiche views, showing consume barcode reservations, and cancelling barcodes read on a
 * line. Each handler first reads the current selection from detailForm and returns silently when
 * nothing is selected. Editing actions refuse fiches whose STATUS is 2, 3 or 4 and show a warning
 * instead. Item additions go through itemSelection and then rebind the grid from the shared
 * pprodlineViewList. Barcode resets call a stored procedure through dbcontext and finish with
 * detailForm_Refresh.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using DevExpress.XtraEditors;
    using Galdatix.Dralebex.Common.Enums;
    using Galdatix.Dralebex.Entity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Dynamic;
    using System.Windows.Forms;
    using Galdatix.Dralebex.Common;
    using Galdatix.Dralebex.Backoffice.Properties;
    using System.Data.Entity;

    public partial class PlannedProductionOrderDetailManager
    {
        /// <summary>
        /// Adds items to the selected waste fiche. The selection and the current line list are both
        /// read before the null check, so neither is used when no fiche is selected.
        /// </summary>
        private void detailForm_WasteAddItems()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWasteFiche;
            IList<PRO_PPRODLINE_VIEW> wasteLinesDataSource = detailForm.WasteLinesDataSource;

            if (selectedProdordFiche == null) return;

            // Fiches in status 2, 3 or 4 cannot take new lines, so the handler warns and stops
            // before itemSelection is called.
            if (new[] { 2, 3, 4 }.Contains(selectedProdordFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            itemSelection(selectedProdordFiche, wasteLinesDataSource, false);
            // The grid is rebuilt from pprodlineViewList rather than from the list passed to
            // itemSelection. Only lines matching both the fiche's LGSTFICHEREF and its LOGICALREF
            // (as PPRODORDFICHEREF) are shown, so lines of other fiches in the same list stay
            // hidden.
            detailForm.WasteLinesDataSource = pprodlineViewList.Where(p => p.LGSTFICHEREF == selectedProdordFiche.LGSTFICHEREF && p.PPRODORDFICHEREF == selectedProdordFiche.LOGICALREF).ToList();
        }

        /// <summary>
        /// Warehouse-transfer version of detailForm_WasteAddItems, with the same status guard and
        /// the same rebinding filter on LGSTFICHEREF and LOGICALREF.
        /// </summary>
        private void detailForm_WhouseTransferAddItems()
        {
            PRO_PPRODORDFICHE_VIEW selectedProdordFiche = detailForm.SelectedWhouseTransferFiche;
            IList<PRO_PPRODLINE_VIEW> lstLine = detailForm.WhouseTransferLinesDataSource;

            if (selectedProdordFiche == null) return;

            if (new[] { 2, 3, 4 }.Contains(selectedProdordFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            itemSelection(selectedProdordFiche, lstLine, false);
            detailForm.WhouseTransferLinesDataSource = pprodlineViewList.Where(p => p.LGSTFICHEREF == selectedProdordFiche.LGSTFICHEREF && p.PPRODORDFICHEREF == selectedProdordFiche.LOGICALREF).ToList();
        }

        /// <summary>
        /// There is one occupation handler per tab (production, consume, waste, warehouse transfer,
        /// operation). Each passes that tab's selected fiche to showOccupation and does nothing
        /// when no fiche is selected.
        /// </summary>
        private void detailForm_ProductionShowOccupations()
        {
            if (detailForm.SelectedProductionFiche == null)
                return;

            showOccupation(detailForm.SelectedProductionFiche);
        }

        private void detailForm_ConsumeShowOccupations()
        {
            if (detailForm.SelectedConsumeFiche == null)
                return;

            showOccupation(detailForm.SelectedConsumeFiche);
        }

        private void detailForm_WasteShowOccupations()
        {
            if (detailForm.SelectedWasteFiche == null)
                return;

            showOccupation(detailForm.SelectedWasteFiche);
        }

        private void detailForm_WhouseTransferShowOccupations()
        {
            if (detailForm.SelectedWhouseTransferFiche == null)
                return;

            showOccupation(detailForm.SelectedWhouseTransferFiche);
        }

        private void detailForm_OperationShowOccupations()
        {
            if (detailForm.SelectedOperationFiche == null)
                return;

            showOccupation(detailForm.SelectedOperationFiche);
        }

        /// <summary>
        /// The stop-transaction handlers follow the same per-tab pattern as the occupation
        /// handlers, but call showStopTransaction.
        /// </summary>
        private void detailForm_ProductionShowStopTransactions()
        {
            if (detailForm.SelectedProductionFiche == null)
                return;

            showStopTransaction(detailForm.SelectedProductionFiche);
        }

        private void detailForm_ConsumeShowStopTransactions()
        {
            if (detailForm.SelectedConsumeFiche == null)
                return;

            showStopTransaction(detailForm.SelectedConsumeFiche);
        }

        private void detailForm_WasteShowStopTransactions()
        {
            if (detailForm.SelectedWasteFiche == null)
                return;

            showStopTransaction(detailForm.SelectedWasteFiche);
        }

        private void detailForm_WhouseTransferShowStopTransactions()
        {
            if (detailForm.SelectedWhouseTransferFiche == null)
                return;

            showStopTransaction(detailForm.SelectedWhouseTransferFiche);
        }

        private void detailForm_OperationShowStopTransactions()
        {
            if (detailForm.SelectedOperationFiche == null)
                return;

            showStopTransaction(detailForm.SelectedOperationFiche);
        }

        /// <summary>
        /// Writes the checkbox value into the cached fiche view, not into the focused row object.
        /// The lookup matches on LGSTFICHEREF and TRCODE, so the first cached fiche with that pair
        /// is updated. The code expects such an entry to exist, because the property is set
        /// directly on the FirstOrDefault result.
        /// </summary>
        private void detailForm_IsCsNoEntryChanged(bool checkedValue, PRO_PPRODORDFICHE_VIEW focusedPprodordfiche)
        {
            pprodordficheViewList.FirstOrDefault(p => p.LGSTFICHEREF == focusedPprodordfiche.LGSTFICHEREF && p.TRCODE == focusedPprodordfiche.TRCODE).ISCSNOENTRY = checkedValue;
        }

        /// <summary>
        /// Same lookup as detailForm_IsCsNoEntryChanged, but it sets ISPACKING instead of
        /// ISCSNOENTRY.
        /// </summary>
        private void detailForm_PacketEntryChanged(bool checkedValue, PRO_PPRODORDFICHE_VIEW focusedPprodordfiche)
        {
            pprodordficheViewList.FirstOrDefault(p => p.LGSTFICHEREF == focusedPprodordfiche.LGSTFICHEREF && p.TRCODE == focusedPprodordfiche.TRCODE).ISPACKING = checkedValue;
        }

        private void detailForm_ShowConsumeBarcodeReservations()
        {
            PRO_PPRODORDFICHE_VIEW selectedFiche = detailForm.SelectedConsumeFiche;
            if (selectedFiche == null) return;
            PRO_PPRODLINE_VIEW selectedLine = detailForm.SelectedConsumeLine;
            // filter is 1 when a consume line is selected and 0 when only the fiche is selected.
            // The line itself may be null and is passed on as it is.
            int filter = selectedLine == null ? 0 : 1;
            // View and Transfer modes, or having no line selected, make the reservation
            // list open on its first entry.
            bool findFirst = detailForm.ProcessType == ProcessTypes.View || detailForm.ProcessType == ProcessTypes.Transfer || selectedLine == null;
            // The manager gets the fiche, the optional line, the two fixed integers shown and the
            // filter. Show then receives findFirst.
            BarcodeReservationListManager oldAssignmentManager = new BarcodeReservationListManager(selectedFiche, selectedLine, 46, 94, filter);
            oldAssignmentManager.Show(findFirst);
        }

        /// <summary>
        /// Cancels the barcodes read for the selected production line. The handler returns without
        /// any message when there is no fiche, no line, or STAMOUNT is null or 0; for example,
        /// STAMOUNT 0 means nothing has been read, so there is nothing to cancel and no refresh
        /// runs.
        /// </summary>
        private void detailForm_ProductionResetLine()
        {
            PRO_PPRODORDFICHE_VIEW selectedFiche = detailForm.SelectedProductionFiche;
            if (selectedFiche == null) return;
            PRO_PPRODLINE_VIEW selectedLine = detailForm.SelectedProductionLine;
            if (selectedLine == null) return;
            if (selectedLine.STAMOUNT == null || selectedLine.STAMOUNT == 0) return;
            if (new[] { 2, 3, 4 }.Contains(selectedFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            // The user must confirm first. The message is formatted with Environment.NewLine as
            // its only placeholder argument.
            if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                // The procedure is keyed by the fiche's LOGICALREF plus the line's ITEMREF and
                // VARIANTREF. A first result of 1 means the cancel succeeded; any other value
                // means the barcodes already have movements. First() requires the procedure to
                // return at least one row.
                if (dbcontext.PRO_PPRODORDFICHE_SELECT_CANCEL(selectedFiche.LOGICALREF, selectedLine.ITEMREF, selectedLine.VARIANTREF).First() == 1)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                }
            }
            // The refresh sits outside the confirmation block, so it also runs when the user
            // answers no. It does not run after any of the earlier early returns.
            detailForm_Refresh();
        }

        /// <summary>
        /// Consume-tab version of the line reset. The guards, the status check, the procedure call
        /// and the refresh at the end are the same as in detailForm_ProductionResetLine.
        /// </summary>
        private void detailForm_ConsumeResetLine()
        {
            PRO_PPRODORDFICHE_VIEW selectedFiche = detailForm.SelectedConsumeFiche;
            if (selectedFiche == null) return;
            PRO_PPRODLINE_VIEW selectedLine = detailForm.SelectedConsumeLine;
            if (selectedLine == null) return;
            if (selectedLine.STAMOUNT == null || selectedLine.STAMOUNT == 0) return;
            if (new[] { 2, 3, 4 }.Contains(selectedFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                if (dbcontext.PRO_PPRODORDFICHE_SELECT_CANCEL(selectedFiche.LOGICALREF, selectedLine.ITEMREF, selectedLine.VARIANTREF).First() == 1)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                }
            }
            detailForm_Refresh();
        }

        /// <summary>
        /// Waste-tab version of the line reset, using the selected waste fiche and waste line.
        /// </summary>
        private void detailForm_WasteResetLine()
        {
            PRO_PPRODORDFICHE_VIEW selectedFiche = detailForm.SelectedWasteFiche;
            if (selectedFiche == null) return;
            PRO_PPRODLINE_VIEW selectedLine = detailForm.SelectedWasteLine;
            if (selectedLine == null) return;
            if (selectedLine.STAMOUNT == null || selectedLine.STAMOUNT == 0) return;
            if (new[] { 2, 3, 4 }.Contains(selectedFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                if (dbcontext.PRO_PPRODORDFICHE_SELECT_CANCEL(selectedFiche.LOGICALREF, selectedLine.ITEMREF, selectedLine.VARIANTREF).First() == 1)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                }
            }
            detailForm_Refresh();
        }

        /// <summary>
        /// Warehouse-transfer version of the line reset, using the selected transfer fiche and
        /// transfer line.
        /// </summary>
        private void detailForm_WhouseTransferResetLine()
        {
            PRO_PPRODORDFICHE_VIEW selectedFiche = detailForm.SelectedWhouseTransferFiche;
            if (selectedFiche == null) return;
            PRO_PPRODLINE_VIEW selectedLine = detailForm.SelectedWhouseTransferLine;
            if (selectedLine == null) return;
            if (selectedLine.STAMOUNT == null || selectedLine.STAMOUNT == 0) return;
            if (new[] { 2, 3, 4 }.Contains(selectedFiche.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                return;
            }
            if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                if (dbcontext.PRO_PPRODORDFICHE_SELECT_CANCEL(selectedFiche.LOGICALREF, selectedLine.ITEMREF, selectedLine.VARIANTREF).First() == 1)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                }
            }
            detailForm_Refresh();
        }

        /// <summary>
        /// Lets other parts of the application react when this manager changes data.
        /// </summary>
        public event Action SomethingChanged;

        /// <summary>
        /// Raises the event through ApplicationForm.RaiseEvent instead of invoking the delegate
        /// directly.
        /// </summary>
        private void raiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }

        /// <summary>
        /// Predicate that is true for ROLE_MODULE records whose MODULEREF equals this manager's
        /// ModuleId, in a form that can be passed to LINQ filters.
        /// </summary>
        private bool isCurrentModule(ROLE_MODULE p)
        {
            return p.MODULEREF == ModuleId;
        }
    }
}
