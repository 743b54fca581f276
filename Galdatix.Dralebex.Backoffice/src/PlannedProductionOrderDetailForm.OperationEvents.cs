/*
 * Event handlers for the operation-orders grid, the terminal check list and the operation toolbar
 * of the planned production order detail form. Focus changes and ISORDERED edits set the slip's
 * status in the grid, lock or unlock the terminal group, and refresh the terminal checks. Most
 * toolbar buttons only raise form events through ApplicationForm.RaiseEvent, with a target status
 * for OperationChangeStatus, and leave the work to subscribers. Grid edits and the order-all
 * button act only in the New, Modify and ChooseBarcode process types. The order-all button writes
 * ISORDERED through SetRowCellValue, so each row passes through the CellValueChanged handler
 * below.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
    {
        void operationOrdersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The slip is null when no row is focused or the row is not a PRO_PPRODORDFICHE_VIEW,
            // and the event is raised with that null too.
            var selectedFiche = operationOrdersGridView.GetRow(e.FocusedRowHandle) as PRO_PPRODORDFICHE_VIEW;
            ApplicationForm.RaiseEvent(OperationListFocusedRowChanged, selectedFiche);
            // Terminal selection is editable only while a slip is focused and not Otomatik. With no
            // focused row, the group is locked.
            bool enabledOperationTerminal = selectedFiche != null && selectedFiche.STATUS != (short)PProdficheStatuses.Otomatik;
            // In other process types the terminal group's read-only state is left as it was.
            if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify || this._processType == ProcessTypes.ChooseBarcode)
            {
                ApplicationForm.ReadOnlyControl(operationTerminalsGroupControl, !enabledOperationTerminal);
            }

            // This runs in every process type, so the terminal checks follow the newly focused
            // slip even when the group stays read-only.
            checkStateOperationTerminals();
            operationTerminalsCheckedListBoxControl.Refresh();
        }

        void operationOrdersGridView_RowCountChanged(object sender, System.EventArgs e)
        {
            // RowCount is the number of rows the view currently shows, formatted with the shared
            // integer format.
            operationOrdersRecordCountBarStaticItem.Caption = String.Format(FormResources.record_count_, operationOrdersGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        void operationOrdersGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the ISORDERED column is handled, and only in editing process types.
            if (e.Column == colOPISORDERED)
            {
                if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify ||
                    this._processType == ProcessTypes.ChooseBarcode)
                {
                    // e.Value is the new checkbox value of the edited row, which may not be the
                    // focused one.
                    bool planned = (bool)e.Value;
                    var fiche = operationOrdersGridView.GetRow(e.RowHandle) as PRO_PPRODORDFICHE_VIEW;
                    if (planned && fiche.STATUS == (short)PProdficheStatuses.Otomatik)
                    {
                        // Re-planning an Otomatik slip restores it to Askida if the order itself
                        // is Askida or Duraklatildi, and to Bekliyor otherwise.
                        var status = DataSource.STATUS == (short)PProdStatuses.Askida || DataSource.STATUS == (short)PProdStatuses.Duraklatildi ? PProdficheStatuses.Askida : PProdficheStatuses.Bekliyor;
                        fiche.STATUS = (short)status;
                        fiche.STATUSINFO = status.GetEnumDescription();
                        // The grid is refreshed first so that listeners of the event see the
                        // updated status text. The event carries the focused slip, which the
                        // order-all button's rows need not be.
                        operationOrdersGridView.RefreshData();
                        ApplicationForm.RaiseEvent(OperationListFocusedRowChanged, operationOrdersGridView.GetFocusedRow() as PRO_PPRODORDFICHE_VIEW);
                    }
                    else if (!planned && fiche.STATUS != (short)PProdficheStatuses.Otomatik)
                    {
                        fiche.STATUS = (short)PProdficheStatuses.Otomatik;
                        fiche.STATUSINFO = PProdficheStatuses.Otomatik.GetEnumDescription();
                        operationOrdersGridView.RefreshData();
                        ApplicationForm.RaiseEvent(OperationListFocusedRowChanged, operationOrdersGridView.GetFocusedRow() as PRO_PPRODORDFICHE_VIEW);
                    }

                    // The lock follows the edited row's new value. For example, unchecking a row
                    // locks the group even if the focused slip is Bekliyor.
                    ApplicationForm.ReadOnlyControl(operationTerminalsGroupControl, !planned);
                    // Unplanning clears CHECKED on every terminal in the data source, then
                    // re-applies the list's check state.
                    if (!planned && OperationTerminalDataSource != null)
                    {
                        foreach (PPRODORDFICHE_TERMINAL item in OperationTerminalDataSource)
                        {
                            item.CHECKED = false;
                        }

                        checkStateOperationTerminals();
                    }

                    operationTerminalsCheckedListBoxControl.Refresh();
                }
            }
        }

        void operationTerminalsAllCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            // While isTerminalCheckClicked is set, a change of the all-box leaves the list
            // untouched, so setting the box from code does not check or uncheck every terminal.
            if (isTerminalCheckClicked)
                return;

            if (operationTerminalsAllCheckEdit.Checked)
            {
                operationTerminalsCheckedListBoxControl.CheckAll();
            }
            else
            {
                operationTerminalsCheckedListBoxControl.UnCheckAll();
            }
        }

        void operationContinueBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The status change itself is done by subscribers of OperationChangeStatus.
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Uretiliyor);
        }

        void operationActivateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fiche = operationOrdersGridView.GetFocusedRow() as PRO_PPRODORDFICHE_VIEW;
            // A slip with LOGICALREF 0 is only toggled in the grid between Otomatik and Bekliyor,
            // and no status-change event is raised. Any other slip raises Bekliyor.
            if (fiche.LOGICALREF == 0)
            {
                // The toggle goes from Otomatik to Bekliyor, and from any other status to
                // Otomatik. For example, an unsaved Askida slip becomes Otomatik.
                if (fiche.STATUS == (short)PProdficheStatuses.Otomatik)
                {
                    fiche.STATUS = (short)PProdficheStatuses.Bekliyor;
                    fiche.STATUSINFO = PProdficheStatuses.Bekliyor.GetEnumDescription();
                    operationOrdersGridView.RefreshData();
                }
                else
                {
                    fiche.STATUS = (short)PProdficheStatuses.Otomatik;
                    fiche.STATUSINFO = PProdficheStatuses.Otomatik.GetEnumDescription();
                    operationOrdersGridView.RefreshData();
                }
                return;
            }

            // Not Started
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Bekliyor);
        }
        
        void operationPauseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the other status buttons, this passes only the target status. The slip to
            // change is left to the subscriber.
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Duraklatildi);
        }

        void operationSuspendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Askida);
        }

        void operationCompleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Tamamlandi);
        }

        void operationUndoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OperationChangeStatus, PProdficheStatuses.Tamamlandi);
        }

        void detailLineLabelPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate runs validation for the control losing focus, so a pending edit is checked
            // before the label print event is raised.
            Validate();
            ApplicationForm.RaiseEvent(LabelPrint);
        }

        void operationTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the label print, occupation and stop-transaction buttons, the transfer
            // buttons raise their event without calling Validate first.
            ApplicationForm.RaiseEvent(OperationTransfer);
        }

        void operationAllTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OperationAllTransfer);
        }

        void operationOccupationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(OperationShowOccupations);
        }
        
        void operationStopTransactionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(OperationShowStopTransactions);
        }

        void operationOrderAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Outside the editing process types the button does nothing.
            if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify || this._processType == ProcessTypes.ChooseBarcode)
            {
                var fiche = SelectedOperationFiche;
                if (fiche == null)
                {
                    return;
                }
                // Only the focused slip is checked here. If it is LogoyaAktarildi or LogoyaAktarilamadi, the whole
                // toggle is refused, even when other slips could change.
                if (new[] { (int)PProdficheStatuses.LogoyaAktarildi, (int)PProdficheStatuses.LogoyaAktarilamadi }.Contains(fiche.STATUS))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                    return;
                }
                // An empty or missing slip list leaves the grid unchanged.
                if (OperationFichesDataSource == null || OperationFichesDataSource.Count == 0)
                    return;

                // The toggle clears all when any slip is ordered and sets all only when none is.
                // For example, with three slips of which one is ordered, all three become
                // unordered. The flag is read once before the loop, so writes during the loop do
                // not flip it.
                bool hasChecked = OperationFichesDataSource.Any(p => p.ISORDERED);

                // The loop walks the rows the grid view shows, so rows hidden by a filter are not
                // written, although hasChecked also counted them.
                for (int rowHandle = 0; rowHandle < operationOrdersGridView.RowCount; rowHandle++)
                {
                    // SetRowCellValue raises CellValueChanged, so each row gets the same status
                    // change and terminal locking as a manual checkbox edit.
                    operationOrdersGridView.SetRowCellValue(rowHandle, "ISORDERED", !hasChecked);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container may be null when the form holds no designer components, so
            // it is disposed only when present and only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
