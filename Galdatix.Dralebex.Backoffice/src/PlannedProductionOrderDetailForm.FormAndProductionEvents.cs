/*
 * Turns user actions on a planned production order detail form into events for subscribers and
 * keeps the form's own controls consistent with each other. Toolbar, button-edit and key handlers
 * usually call Validate() first and then raise an event through ApplicationForm.RaiseEvent,
 * passing the text or row the subscriber needs. The production grid handlers keep the lines list,
 * the focused order row's STATUS and the production terminal checklist in step. The checkState
 * methods derive each "all terminals" box from its checklist, and one isTerminalCheckClicked flag,
 * shared by every terminal list, stops those writes from feeding back into the check-all handler.
 * Grid layouts are saved into memory streams so that a default button can restore them later.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common.Enums;
using Z.EntityFramework.Extensions;
using DevExpress.XtraBars;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        #region Properties

        /// <summary>
        /// Mirrors the Checked state of the bar check item in both directions, so callers can read
        /// or set it as a plain bool without touching the control.
        /// </summary>
        public bool CustomerBarcodeEntryBarCheckItem
        {
            get => customerBarcodeEntryBarCheckItem.Checked;
            set => customerBarcodeEntryBarCheckItem.Checked = value;
        }

        /// <summary>
        /// Mirrors the Checked state of the packing bar check item in both directions, the same way
        /// as CustomerBarcodeEntryBarCheckItem.
        /// </summary>
        public bool IsPackingBarCheckItem
        {
            get => isPackingBarCheckItem.Checked;
            set => isPackingBarCheckItem.Checked = value;
        }

        /// <summary>
        /// Write-only property: true shows the reservation-consume button and false hides it, with
        /// no partial state.
        /// </summary>
        public bool BarcodeReservationBarButtonVisibility
        {
            set => consumeBarcodeReservationsBarButtonItem.Visibility = value == true ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Write-only property that reads one bit of the value. Only bit 128 is tested, and it
        /// shows or hides all five status sub-items together.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                // Worked values: 130 & 128 is 128, so the items are shown. 127 & 128 is 0, so they
                // are hidden. Every other bit is ignored.
                BarItemVisibility barItemVisibility = (value & 128) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;

                productionStatusBarSubItem.Visibility = barItemVisibility;
                consumeStatusBarSubItem.Visibility = barItemVisibility;
                wasteStatusBarSubItem.Visibility = barItemVisibility;
                whouseTransferStatusBarSubItem.Visibility = barItemVisibility;
                operationStatusBarSubItem.Visibility = barItemVisibility;
            }
        }

        #endregion Properties

        #region Private Methods

        private void initialForm()
        {
            logoTransferBarButtonItem.LargeGlyph = Resources.transfer_logo;
        }

        /// <summary>
        /// Resets the binding source's item at index 0, so the controls bound to that entry re-read
        /// its values.
        /// </summary>
        public void RefreshDataSource()
        {
            detailBindingSource.ResetItem(0);
        }

        /// <summary>
        /// Shows the chosen tab and marks its toolbar button in bold. Every other button link in
        /// the bar is set back to regular weight.
        /// </summary>
        private void selectTab(DevExpress.XtraTab.XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
        {
            pprodordOrdersTabControl.SelectedTabPage = pTabPage;
            // The loop makes every button regular before the chosen one is made bold. If the order
            // were reversed, the chosen button would lose its bold again when it is in the same
            // bar.
            foreach (BarItemLink barItemLink in pprodordOrdersBar.ItemLinks)
            {
                // The new font is built from the clicked button's font, so each button takes that
                // button's family and size and only the style differs.
                if (barItemLink is BarButtonItemLink)
                    (barItemLink as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, System.Drawing.FontStyle.Regular);
            }
            pBarButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Saves the current production orders grid layout into a fresh stream. The matching
        /// DoDefault handler restores from it, so the stream is null until this method has run.
        /// </summary>
        private void getProductionOrdersDefaultLayout()
        {
            productionOrdersDefaultLayout = new MemoryStream();
            productionOrdersGridView.SaveLayoutToStream(productionOrdersDefaultLayout);
        }

        /// <summary>
        /// Saves the production lines grid layout in the same way. It must run before
        /// productionLinesDoDefaultBarButtonItem can restore it.
        /// </summary>
        private void getProductionLinesDefaultLayout()
        {
            productionLinesDefaultLayout = new MemoryStream();
            productionLinesGridView.SaveLayoutToStream(productionLinesDefaultLayout);
        }

        /// <summary>
        /// Derives the three-state "all terminals" box from the production checklist: no items
        /// checked gives Unchecked, every item checked gives Checked, and anything between gives
        /// Indeterminate.
        /// </summary>
        private void checkStateProductionTerminals()
        {
            //isTerminalCheckClicked database'den gelen tablodaki değişikliğinde (FocusedRowChanged) checkstate değişmesini engellemek için
            if (isTerminalCheckClicked)
                return;
            // The flag is raised while the box is written, so
            // productionTerminalsAllCheckEdit_CheckedChanged returns at once and does not check or
            // uncheck the whole list in response.
            isTerminalCheckClicked = true;
            // Worked example: with 5 terminals and 2 checked, the box becomes Indeterminate. With
            // 0 terminals, CheckedIndices.Count is 0, so the first branch wins and the box becomes
            // Unchecked.
            if (productionTerminalsCheckedListBoxControl.CheckedIndices.Count == 0)
                productionTerminalsAllCheckEdit.CheckState = CheckState.Unchecked;
            else if (productionTerminalsCheckedListBoxControl.ItemCount == productionTerminalsCheckedListBoxControl.CheckedIndices.Count)
                productionTerminalsAllCheckEdit.CheckState = CheckState.Checked;
            else
                productionTerminalsAllCheckEdit.CheckState = CheckState.Indeterminate;
            // The flag is cleared here, so later user clicks on the "all" box act normally. This
            // flag is shared by all five terminal lists.
            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// Saves the consume orders grid layout into a new stream for a later restore to the
        /// default layout.
        /// </summary>
        private void getConsumeOrdersDefaultLayout()
        {
            consumeOrdersDefaultLayout = new MemoryStream();
            consumeOrdersGridView.SaveLayoutToStream(consumeOrdersDefaultLayout);
        }

        /// <summary>
        /// Saves the consume lines grid layout into a new stream for a later restore.
        /// </summary>
        private void getConsumeLinesDefaultLayout()
        {
            consumeLinesDefaultLayout = new MemoryStream();
            consumeLinesGridView.SaveLayoutToStream(consumeLinesDefaultLayout);
        }

        /// <summary>
        /// Uses the same three-state rule as checkStateProductionTerminals, applied to the consume
        /// terminal list and its "all" box.
        /// </summary>
        private void checkStateConsumeTerminals()
        {
            //isTerminalCheckClicked database'den gelen tablodaki değişikliğinde (FocusedRowChanged) checkstate değişmesini engellemek için
            if (isTerminalCheckClicked)
                return;
            isTerminalCheckClicked = true;
            if (consumeTerminalsCheckedListBoxControl.CheckedIndices.Count == 0)
                consumeTerminalsAllCheckEdit.CheckState = CheckState.Unchecked;
            else if (consumeTerminalsCheckedListBoxControl.ItemCount == consumeTerminalsCheckedListBoxControl.CheckedIndices.Count)
                consumeTerminalsAllCheckEdit.CheckState = CheckState.Checked;
            else
                consumeTerminalsAllCheckEdit.CheckState = CheckState.Indeterminate;
            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// Saves the waste orders grid layout into a new stream for a later restore.
        /// </summary>
        private void getWasteOrdersDefaultLayout()
        {
            wasteOrdersDefaultLayout = new MemoryStream();
            wasteOrdersGridView.SaveLayoutToStream(wasteOrdersDefaultLayout);
        }

        /// <summary>
        /// Saves the waste lines grid layout into a new stream for a later restore.
        /// </summary>
        private void getWasteLinesDefaultLayout()
        {
            wasteLinesDefaultLayout = new MemoryStream();
            wasteLinesGridView.SaveLayoutToStream(wasteLinesDefaultLayout);
        }

        /// <summary>
        /// Uses the same three-state rule for the waste terminal list. Because
        /// isTerminalCheckClicked is shared, this returns early if any other list's update is in
        /// progress.
        /// </summary>
        private void checkStateWasteTerminals()
        {
            //isTerminalCheckClicked database'den gelen tablodaki değişikliğinde (FocusedRowChanged) checkstate değişmesini engellemek için
            if (isTerminalCheckClicked)
                return;
            isTerminalCheckClicked = true;
            if (wasteTerminalsCheckedListBoxControl.CheckedIndices.Count == 0)
                wasteTerminalsAllCheckEdit.CheckState = CheckState.Unchecked;
            else if (wasteTerminalsCheckedListBoxControl.ItemCount == wasteTerminalsCheckedListBoxControl.CheckedIndices.Count)
                wasteTerminalsAllCheckEdit.CheckState = CheckState.Checked;
            else
                wasteTerminalsAllCheckEdit.CheckState = CheckState.Indeterminate;
            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// Saves the warehouse transfer orders grid layout into a new stream for a later restore.
        /// </summary>
        private void getWhouseTransferOrdersDefaultLayout()
        {
            whouseTransferOrdersDefaultLayout = new MemoryStream();
            whouseTransferOrdersGridView.SaveLayoutToStream(whouseTransferOrdersDefaultLayout);
        }

        /// <summary>
        /// Saves the warehouse transfer lines grid layout into a new stream for a later restore.
        /// </summary>
        private void getWhouseTransferLinesDefaultLayout()
        {
            whouseTransferLinesDefaultLayout = new MemoryStream();
            whouseTransferLinesGridView.SaveLayoutToStream(whouseTransferLinesDefaultLayout);
        }

        /// <summary>
        /// Uses the same three-state rule for the warehouse transfer terminal list and its "all"
        /// box.
        /// </summary>
        private void checkStateWhouseTransferTerminals()
        {
            //isTerminalCheckClicked database'den gelen tablodaki değişikliğinde (FocusedRowChanged) checkstate değişmesini engellemek için
            if (isTerminalCheckClicked)
                return;
            isTerminalCheckClicked = true;
            if (whouseTransferTerminalsCheckedListBoxControl.CheckedIndices.Count == 0)
                whouseTransferTerminalsAllCheckEdit.CheckState = CheckState.Unchecked;
            else if (whouseTransferTerminalsCheckedListBoxControl.ItemCount == whouseTransferTerminalsCheckedListBoxControl.CheckedIndices.Count)
                whouseTransferTerminalsAllCheckEdit.CheckState = CheckState.Checked;
            else
                whouseTransferTerminalsAllCheckEdit.CheckState = CheckState.Indeterminate;
            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// Uses the same three-state rule for the operation terminal list and its "all" box.
        /// </summary>
        private void checkStateOperationTerminals()
        {
            //isTerminalCheckClicked database'den gelen tablodaki değişikliğinde (FocusedRowChanged) checkstate değişmesini engellemek için
            if (isTerminalCheckClicked)
                return;
            isTerminalCheckClicked = true;
            if (operationTerminalsCheckedListBoxControl.CheckedIndices.Count == 0)
                operationTerminalsAllCheckEdit.CheckState = CheckState.Unchecked;
            else if (operationTerminalsCheckedListBoxControl.ItemCount == operationTerminalsCheckedListBoxControl.CheckedIndices.Count)
                operationTerminalsAllCheckEdit.CheckState = CheckState.Checked;
            else
                operationTerminalsAllCheckEdit.CheckState = CheckState.Indeterminate;
            isTerminalCheckClicked = false;
        }

        #endregion

        #region "Form Events"

        /// <summary>
        /// Close() leads to FormClosed, so closing through this button also raises ClosedView.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Raises ClosedView however the form was closed, whether by the exit button or by the
        /// window itself.
        /// </summary>
        private void PlannedProductionOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #endregion

        #region "Event Raisers"

        /// <summary>
        /// These events carry user actions out of the form. The handlers in this file raise them
        /// through ApplicationForm.RaiseEvent and leave the actual work to subscribers.
        /// </summary>
        public event Action GetTemplate;
        public event Action SaveTemplate;
        public event Action ClosedView;
        public event Action CreateFicheNo;
        /// <summary>
        /// Arguments are a field key ("FICHENO", "ITEMCODE", "ITEMNAME", or empty from the button
        /// clicks), the typed text (or null), and a flag that is true for button clicks and F6 and
        /// false for Enter.
        /// </summary>
        public event Action<string, object, bool> ProdordOrderSelection;
        public event Action CalcProduction;
        public event Action CalcConsume;
        public event Action CalcWaste;
        public event Action CalcWhouseTransfer;
        public event Action ShowProductionBarcodes;
        public event Action ShowConsumeBarcodes;
        public event Action ShowWasteBarcodes;
        public event Action ShowWhouseTransferBarcodes;
        public event Action Save;
        public event Action Transfer;
        public event Action RefreshData;
        public event Action<bool> MaterialSlipsChanged;
        /// <summary>
        /// Each per-tab FocusedRowChanged event carries the newly focused fiche row. For the
        /// production tab, the handler below reads the lines list only after this event has been
        /// raised.
        /// </summary>
        public event Action<PRO_PPRODORDFICHE_VIEW> ProductionListFocusedRowChanged;
        public event Action<PRO_PPRODORDFICHE_VIEW> ConsumeListFocusedRowChanged;
        public event Action<PRO_PPRODORDFICHE_VIEW> WasteListFocusedRowChanged;
        public event Action<PRO_PPRODORDFICHE_VIEW> WhouseTransferListFocusedRowChanged;
        public event Action<PRO_PPRODORDFICHE_VIEW> OperationListFocusedRowChanged;

        #region Production

        /// <summary>
        /// Each tab has a status-change event that carries the requested PProdficheStatuses value,
        /// plus single and all-transfer events.
        /// </summary>
        public event Action<PProdficheStatuses> ProductionChangeStatus;
        public event Action ProductionTransfer;
        public event Action ProductionAllTransfer;

        #endregion

        #region Consume

        public event Action<PProdficheStatuses> ConsumeChangeStatus;
        public event Action ConsumeTransfer;
        public event Action ConsumeAllTransfer;

        #endregion

        #region Waste

        public event Action<PProdficheStatuses> WasteChangeStatus;
        public event Action WasteTransfer;
        public event Action WasteAllTransfer;

        #endregion

        #region WhouseTransfer

        public event Action<PProdficheStatuses> WhouseTransferChangeStatus;
        public event Action WhouseTransferTransfer;
        public event Action WhouseTransferAllTransfer;

        #endregion

        #region Operation

        public event Action<PProdficheStatuses> OperationChangeStatus;
        public event Action OperationTransfer;
        public event Action OperationAllTransfer;

        #endregion

        public event Action LabelPrint;

        #region Add Items

        public event Action ProductionAddItems;
        public event Action ConsumeAddItems;
        public event Action WasteAddItems;
        public event Action WhouseTransferAddItems;

        #endregion

        #region Show Occupations

        public event Action ProductionShowOccupations;
        public event Action ConsumeShowOccupations;
        public event Action WasteShowOccupations;
        public event Action WhouseTransferShowOccupations;
        public event Action OperationShowOccupations;

        #endregion

        #region Stop Transactions

        public event Action ProductionShowStopTransactions;
        public event Action ConsumeShowStopTransactions;
        public event Action WasteShowStopTransactions;
        public event Action WhouseTransferShowStopTransactions;
        public event Action OperationShowStopTransactions;

        #endregion

        /// <summary>
        /// Carries the new check value together with a fiche row for the customer number entry and
        /// packing options.
        /// </summary>
        public event Action<bool, PRO_PPRODORDFICHE_VIEW> IsCsNoEntryChanged;
        public event Action<bool, PRO_PPRODORDFICHE_VIEW> IsPackingChanged;

        public event Action ShowConsumeBarcodeReservations;
        public event Action ProductionResetLine;
        public event Action ConsumeResetLine;
        public event Action WasteResetLine;
        public event Action WhouseTransferResetLine;
        #endregion

        #region TextBox

        /// <summary>
        /// Clicking the button always asks for a selection without a search key or text. Validate()
        /// runs first so the focused editor's value is validated before subscribers read the form.
        /// </summary>
        private void lgProdordFicheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(ProdordOrderSelection, string.Empty, null, true);
        }

        private void lgProdordFicheNoButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Validate() runs on every key release, even outside New and Modify or for keys other
            // than Enter and F6.
            Validate();
            // Fiche number keys only act for New and Modify. Enter passes
            // false as the last argument, and F6 passes true, the same as the button click.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Enter)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "FICHENO", lgProdordFicheNoButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "FICHENO", lgProdordFicheNoButtonEdit.Text, true);
            }
        }

        private void itemCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(ProdordOrderSelection, string.Empty, null, true);
        }

        /// <summary>
        /// Follows the same key rules as the fiche number box, but sends "ITEMCODE" and the item
        /// code text.
        /// </summary>
        private void itemCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            Validate();
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Enter)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "ITEMCODE", itemCodeButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "ITEMCODE", itemCodeButtonEdit.Text, true);
            }
        }

        private void itemNameButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(ProdordOrderSelection, string.Empty, null, true);
        }

        /// <summary>
        /// Sends "ITEMNAME" and the item name text when Enter or F6 is pressed in New or Modify.
        /// Unlike the other KeyUp handlers, it does not call Validate() first.
        /// </summary>
        private void itemNameButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Enter)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "ITEMNAME", itemNameButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6)
                    ApplicationForm.RaiseEvent(ProdordOrderSelection, "ITEMNAME", itemNameButtonEdit.Text, true);
            }
        }

        #endregion

        #region CheckEdit

        /// <summary>
        /// Passes the new checked value straight to subscribers after validating, so they do not
        /// need to read the control.
        /// </summary>
        private void materialSlipsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(MaterialSlipsChanged, materialSlipsCheckEdit.Checked);
        }

        #endregion

        #region "BarButtonItem"

        /// <summary>
        /// After CreateFicheNo is raised, ResetCurrentItem makes the bound editors re-read the
        /// current item, so any fiche number a subscriber wrote there appears.
        /// </summary>
        private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            detailBindingSource.ResetCurrentItem();
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate() runs before Save, but its result is not checked, so Save is raised even
            // when validation fails.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void transferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(Transfer);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds the report command from the set reference, the header LOGICALREF and the
            // default thread culture name. For example, 1, 42 and "tr-TR" give EXEC
            // PRINT_PPRODORD_VIEW 1,42,'tr-TR'.
            FormPrintMethods.Print(Name, string.Format("EXEC PRINT_PPRODORD_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same command text as printing, but opens the design list for this form's
            // Name instead of printing.
            FormPrintMethods.ShowDesignList(Name, string.Format("EXEC PRINT_PPRODORD_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        /// <summary>
        /// Unlike Save and Transfer, the template events are raised only when Validate() returns
        /// true.
        /// </summary>
        private void getTemplateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Validate())
                ApplicationForm.RaiseEvent(GetTemplate);
        }

        private void saveTemplateBarButtonItem_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (Validate())
                ApplicationForm.RaiseEvent(SaveTemplate);
        }

        /// <summary>
        /// Each tab button passes itself as e.Item, so selectTab can show its page and make that
        /// button bold.
        /// </summary>
        private void productionOrdersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(productionTabPage, (BarButtonItem)e.Item);
        }

        private void consumeOrdersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(consumeXtraTabPage, (BarButtonItem)e.Item);
        }

        private void wasteOrdersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(wasteXtraTabPage, (BarButtonItem)e.Item);
        }

        private void whouseTransferOrdersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(whouseTransferXtraTabPage, (BarButtonItem)e.Item);
        }

        private void operationOrdersBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(operationXtraTabPage, (BarButtonItem)e.Item);
        }

        #endregion

        #region "GridView"

        #region Production

        /// <summary>
        /// Forwards the newly focused order row. It then sets the production terminals group to
        /// editable only when at least one production line is ordered, but only in New, Modify or
        /// ChooseBarcode; in other modes the group's read-only state is left unchanged here.
        /// </summary>
        private void productionOrdersGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var dataSource = (PRO_PPRODORDFICHE_VIEW)productionOrdersGridView.GetRow(e.FocusedRowHandle);
            ApplicationForm.RaiseEvent(ProductionListFocusedRowChanged, dataSource);
            // This runs after the event is raised, so it checks whatever
            // _productionLinesDataSource holds once subscribers have handled the new row.
            bool productionLineIsOrdered = _productionLinesDataSource.Any(p => p.ISORDERED == true);
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                productionTerminalsGroupControl.ReadOnlyControl(!productionLineIsOrdered);
            // Re-syncs the "all" box with the checklist, then repaints the list so the check marks
            // match the data.
            checkStateProductionTerminals();
            productionTerminalsCheckedListBoxControl.Refresh();
        }

        private void productionOrdersGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Shows the visible row count, formatted with the shared integer format, in the
            // record-count caption.
            productionOrdersRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, productionOrdersGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void productionOrdersDoDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving leaves the stream position at its end. Rewinding to 0 lets the restore read
            // the whole saved layout, so the default layout can be restored more than once.
            productionOrdersDefaultLayout.Position = 0;
            productionOrdersGridView.RestoreLayoutFromStream(productionOrdersDefaultLayout);
        }

        /// <summary>
        /// When a detail (child) grid gets focus, its master row is focused in the parent view, so
        /// the master's focused row follows the user into the detail.
        /// </summary>
        private void productionLinesGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            if (e.View != null && e.View.IsDetailView)
                (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
        }

        /// <summary>
        /// Double-clicking toggles the focused master row: it collapses the row if expanded and
        /// expands it otherwise.
        /// </summary>
        private void productionLinesGridView_DoubleClick(object sender, EventArgs e)
        {
            if (productionLinesGridView.GetMasterRowExpanded(productionLinesGridView.FocusedRowHandle))
                productionLinesGridView.CollapseMasterRow(productionLinesGridView.FocusedRowHandle);
            else
                productionLinesGridView.ExpandMasterRow(productionLinesGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Handles edits to two columns. An ISORDERED edit is applied only in New, Modify or
        /// ChooseBarcode and updates the lines, the fiche status and the terminals. An AMOUNT edit
        /// is applied in any mode.
        /// </summary>
        private void productionLinesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colPLISORDERED)
            {
                if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                {
                    var row = (PRO_PPRODLINE_VIEW)productionLinesGridView.GetRow(e.RowHandle);
                    if (row == null)
                        return;

                    // ISORDERED is copied to every line in _productionLinesDataSource with the
                    // same LGPOLINEREF, item and variant, not only to the edited grid row.
                    foreach (var productionLine in _productionLinesDataSource.Where(p => p.LGPOLINEREF == row.LGPOLINEREF && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF).ToList())
                        productionLine.ISORDERED = (bool)e.Value;

                    // Worked example: with three lines where only one is ordered, unticking it
                    // makes this false. The focused fiche then becomes Otomatik, the terminals
                    // group turns read-only, and every terminal is unchecked.
                    bool lineIsOrdered = _productionLinesDataSource.Any(p => p.ISORDERED == true);
                    var prodRow = (PRO_PPRODORDFICHE_VIEW)productionOrdersGridView.GetFocusedRow();
                    // Ordering any line reopens an Otomatik fiche row, and unordering every line
                    // closes it. The status text is kept in step with the numeric STATUS.
                    if (lineIsOrdered && prodRow.STATUS == (short)PProdficheStatuses.Otomatik)
                    {
                        // The reopen status comes from the form's header DataSource, not the
                        // focused row. It is Askida when the header is Askida or
                        // Duraklatildi, and Bekliyor otherwise.
                        var newStatus = DataSource.STATUS == (short)PProdStatuses.Askida || DataSource.STATUS == (short)PProdStatuses.Duraklatildi ? PProdficheStatuses.Askida : PProdficheStatuses.Bekliyor;
                        prodRow.STATUS = (short)newStatus;
                        prodRow.STATUSINFO = newStatus.GetEnumDescription();
                        // RefreshData redraws the orders grid so the changed status values on the
                        // row are shown.
                        productionOrdersGridView.RefreshData();
                    }
                    else if (!lineIsOrdered && prodRow.STATUS != (short)PProdficheStatuses.Otomatik)
                    {
                        prodRow.STATUS = (short)PProdficheStatuses.Otomatik;
                        prodRow.STATUSINFO = PProdficheStatuses.Otomatik.GetEnumDescription();
                        productionOrdersGridView.RefreshData();
                    }

                    // Ordering a line opens the terminal group for editing. When no line is
                    // ordered, the group is locked and any terminal selection is cleared.
                    productionTerminalsGroupControl.ReadOnlyControl(!lineIsOrdered);
                    if ((!lineIsOrdered && ProductionTerminalDataSource != null))
                    {
                        // The CHECKED flags are cleared on the data items, not through the
                        // control. The following checkState call and Refresh then bring the "all"
                        // box and the list display back in step.
                        foreach (var item in ProductionTerminalDataSource)
                            item.CHECKED = false;
                        checkStateProductionTerminals();
                    }
                    productionTerminalsCheckedListBoxControl.Refresh();
                    // The early return ends the ISORDERED case. In other process types this branch
                    // is skipped and the edit has no effect here.
                    return;
                }
            }
            else if (e.Column == colPLAMOUNT)
            {
                var row = (PRO_PPRODLINE_VIEW)productionLinesGridView.GetRow(e.RowHandle);
                if (row == null)
                    return;
                // Only the first line with this LGPOLINEREF, item and variant gets the new AMOUNT.
                // Any other lines sharing the key keep their old value.
                var dataSourceRow = _productionLinesDataSource.FirstOrDefault(p => p.LGPOLINEREF == row.LGPOLINEREF && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF);
                // If no source entry matches the key, the new amount is not copied anywhere.
                if (dataSourceRow != null)
                    dataSourceRow.AMOUNT = row.AMOUNT;
            }
        }

        private void productionLinesGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Updates the lines record-count caption whenever the number of visible line rows
            // changes.
            productionLinesRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, productionLinesGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void productionLinesDoDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinds the saved stream before restoring, for the same reason as the production
            // orders default button.
            productionLinesDefaultLayout.Position = 0;
            productionLinesGridView.RestoreLayoutFromStream(productionLinesDefaultLayout);
        }

        #endregion

        #region Production Terminals

        /// <summary>
        /// Each item check recomputes the "all" box from the list's checked items at the time
        /// ItemCheck is raised.
        /// </summary>
        private void productionTerminalsCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            checkStateProductionTerminals();
        }

        private void productionTerminalsAllCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Returns while a checkState method is writing the box, so a CheckedChanged raised by
            // that write does not check or uncheck every terminal.
            if (isTerminalCheckClicked)
                return;
            // A user click on the "all" box applies its new Checked value to the whole list: true
            // checks every item and false clears them all.
            if (productionTerminalsAllCheckEdit.Checked)
                productionTerminalsCheckedListBoxControl.CheckAll();
            else
                productionTerminalsCheckedListBoxControl.UnCheckAll();
        }

        #endregion
        #endregion
    }
}
