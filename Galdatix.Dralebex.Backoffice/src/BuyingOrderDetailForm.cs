using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class BuyingOrderDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        /// <summary>
        /// Gets or sets a boolean value indicating whether enable "customerSerialNumberEntryBarCheckItem".
        /// </summary>
        public bool CustomerSerialNumberEntryEnabled
        {
            get
            { return customerSerialNumberEntryBarCheckItem.Visibility == BarItemVisibility.Always; }
            set
            { customerSerialNumberEntryBarCheckItem.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        /// <summary>
        /// Sets a value indicating whether hides label print buttons when label print parameter value is NotPrint,
        /// or ConnectedOrderOnly for a new order.
        /// </summary>
        public Common.OrderParameters.LabelPrintChecking LabelPrintChecking
        { set { if (value == Common.OrderParameters.LabelPrintChecking.NotPrint || value == Common.OrderParameters.LabelPrintChecking.ConnectedOrderOnly && ProcessType == ProcessTypes.New) { detailLineLabelPrintBarButtonItem.Visibility = BarItemVisibility.Never; } } }

        /// <summary>
        /// Gets or sets a boolean value for visible of transfer unit column.
        /// </summary>
        public bool TransferUnitVisible
        {
            get
            {
                return _transferUnitVisible;
            }
            set
            {
                _transferUnitVisible = value;
                if (_transferUnitVisible)
                {
                    // The column is added at most once, checked by name, so setting true again
                    // does not duplicate it. Setting false only stores the value.
                    if (!(orderLineGridView.Columns.Any((p) => p.Name == "colTUNITCODE")))
                    {
                        this.colTUNITCODE = new GridColumn()
                        {
                            Caption = EntityResources.TRANSFERUNIT,
                            FieldName = "TUNITCODE",
                            Name = "colTUNITCODE",
                            Visible = true,
                            VisibleIndex = 4
                        };
                        this.orderLineGridView.Columns.Add(this.colTUNITCODE);
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets data source of transfer types.
        /// </summary>
        public object TransferTypeDataSource
        {
            get
            { return transferTypeBindingSource.DataSource; }
            set
            { transferTypeBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Gets or sets data source of complete exactly types.
        /// </summary>
        public object CompleteExcatlyDataSource
        {
            get
            { return completeExcatlyBindingSource.DataSource; }
            set
            { completeExcatlyBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Gets or sets data source of packing types.
        /// </summary>
        public object PackingTypeDataSource
        {
            get
            { return packingTypeBindingSource.DataSource; }
            set
            { packingTypeBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Defines order or stock line edit processes
        /// </summary>
        public void LockByLine()
        {
            // Locking applies only in Modify and New. Other process types leave the controls
            // exactly as they were.
            if (!(ProcessType == ProcessTypes.Modify || ProcessType == ProcessTypes.New))
            { return; }

            // With both kinds of line, the warehouse and client groups are locked while the lines
            // stay editable.
            if (HasOrderline && HasStline)
            {
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(clientGroupControl, true);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                detailLineNewBarSubItem.Enabled = true;
                detailLineDeleteBarButtonItem.Enabled = true;

                detailLineMenuNewBarSubItem.Enabled = true;
                detailLineMenuDeleteBarButtonItem.Enabled = true;
            }
            else if (HasOrderline && !HasStline)
            {
                // With order lines only, the warehouse and client groups are locked only when
                // HasOrfline is true.
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, HasOrfline);
                ApplicationForm.ReadOnlyControl(clientGroupControl, HasOrfline);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                detailLineNewBarSubItem.Enabled = true;
                detailLineDeleteBarButtonItem.Enabled = true;

                detailLineMenuNewBarSubItem.Enabled = true;
                detailLineMenuDeleteBarButtonItem.Enabled = true;
            }
            else if (!HasOrderline && HasStline)
            {
                // With stock lines only, everything is read-only, and adding and deleting lines is
                // disabled on both the toolbar and the popup menu.
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(clientGroupControl, true);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, true);
                detailLineNewBarSubItem.Enabled = false;
                detailLineDeleteBarButtonItem.Enabled = false;

                detailLineMenuNewBarSubItem.Enabled = false;
                detailLineMenuDeleteBarButtonItem.Enabled = false;
            }
            else
            {
                // With no lines of either kind, every group is editable.
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, false);
                ApplicationForm.ReadOnlyControl(clientGroupControl, false);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                detailLineNewBarSubItem.Enabled = true;
                detailLineDeleteBarButtonItem.Enabled = true;

                detailLineMenuNewBarSubItem.Enabled = true;
                detailLineMenuDeleteBarButtonItem.Enabled = true;
            }

            // In Modify and New, the ship info field is always read-only, whatever the line
            // state.
            shipInfoTextEdit.Properties.ReadOnly = true;
        }
        /// <summary>
        /// Saves the default layout of the order lines grid view.
        /// </summary>
        private void getDefaultLayout()
        {
            // A new stream is created on each call, so it holds the grid layout as it was at that
            // moment.
            defaultLayout = new MemoryStream();
            orderLineGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Initials details form controls design.
        /// </summary>
        private void initialForm()
        {
            logoTransferBarButtonItem.LargeGlyph = Resources.transfer_logo;
            transferTypesLookUpEdit.Visible = DbConnection.Erp == Erps.Logo;
            transferTypeLabelControl.Visible = DbConnection.Erp == Erps.Logo;
            // Tab headers are hidden, so pages are switched only through the top bar buttons that
            // call selectTab.
            orderXtraTabControl.ShowTabHeader = DefaultBoolean.False;
            this.selectTab(orderInfosXtraTabPage, orderInfosBarButtonItem);
        }
        /// <summary>
        /// Selects tab page.
        /// </summary>
        /// <param name="pTabPage">Selected tab page</param>
        /// <param name="pBarButtonItem">Selected tab bar button</param>
        private void selectTab(XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
        {
            orderXtraTabControl.SelectedTabPage = pTabPage;
            // Every button in the top bar is reset to regular first, and then the selected one is
            // set to bold. Exactly one button marks the current page.
            foreach (var bl in topBar.ItemLinks)
            {
                if (bl is BarButtonItemLink)
                {
                    (bl as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
                }
            }
            pBarButtonItem.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }
        /// <summary>
        /// Defines invoice and dispatch controls design.
        /// </summary>
        private void InoviceAndDispatchInfosDesign(bool pIsInvoice, bool pIsDispatch)
        {
            // Invoice only hides the dispatch group. Dispatch only hides the invoice group and
            // moves the dispatch group to the top-left corner. When both flags are true or both
            // are false, both groups stay visible.
            if (pIsInvoice && !pIsDispatch)
            { dispatchInfosGroupControl.Visible = false; }

            if (!pIsInvoice & pIsDispatch)
            {
                invoiceInfosGroupControl.Visible = false;
                dispatchInfosGroupControl.Location = new Point(0, 0);
            }
        }

        #region DataSource
        /// <summary>
        /// Occurs on logo transfer click 
        /// </summary>
        public event Action LogoTransfer;
        /// <summary>
        /// Occurs on saving event.
        /// </summary>
        public event Action Save;
        /// <summary>
        /// Occurs on refresh command
        /// </summary>
        public event Action RefreshData;
        /// <summary>
        /// Occurs on closed view
        /// </summary>
        public event Action ClosedView;

        /// <summary>
        /// Occurs on create new fiche number
        /// </summary>
        public event Action CreateFicheNo;
        /// <summary>
        /// Occurs on create reset order line
        /// </summary>
        public event Action ResetLine;
        /// <summary>
        /// Occurs on create order line events.
        /// </summary>
        public event Action<bool> LineSelection;
        /// <summary>
        /// Occurs on create delete line events.
        /// </summary>
        public event Action DeleteLine;
        /// <summary>
        /// Occurs on create order barcode list events.
        /// </summary>
        public event Action BarcodeListRequested;

        /// <summary>
        /// Occurs on changing unit requested
        /// </summary>
        public event Action<string> UnitChanged;
        /// <summary>
        /// Occurs on changing transfer unit requested
        /// </summary>
        public event Action<string> TUnitChanged;
        /// <summary>
        /// Occurs on unit list request
        /// </summary>
        public event Action UnitListRequested;

        /// <summary>
        /// Occurs on branch or whouse changed in details form
        /// </summary>
        public event Action<short?, short?> BranchWhouseChanged;
        /// <summary>
        ///  Occurs on amount changed in order details form
        /// </summary>
        public event Action<double> AmountChanging;

        public event Action<bool> OrderItemSelection;

        public event Action<bool> OfferItemSelection;

        public event Action<string, object, bool> ClientSelection;

        public event Action StcItemList;

        public event Action LabelPrint;

        public event Action InvoiceSelection;

        public event Action<bool> HideEqualData;

        public event Action DispatchSelection;

        public event Action<bool> TransferLine;

        public event Action ItemsPaste;
        #endregion

        #region Form Events
        /// <summary>
        /// Occurs when the form closes
        /// </summary>
        private void BuyingOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        { ApplicationForm.RaiseEvent(ClosedView); }

        /// <summary>
        /// Prints order fiche
        /// </summary>
        private void printBarSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormPrintMethods.Print(Name,
                String.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref,
                DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }
        /// <summary>
        /// Prints design list
        /// </summary>
        private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormPrintMethods.ShowDesignList(Name,
                String.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref,
                DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }
        /// <summary>
        /// Occurs logo transfer click event
        /// </summary>
        private void logoTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { ApplicationForm.RaiseEvent(LogoTransfer); }
        /// <summary>
        /// Occurs save click event
        /// </summary>
        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits the value in the focused editor to its binding before the Save
            // handler reads the data. Without it, the last typed value can be lost.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }
        /// <summary>
        /// Occurs refresh click event
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { ApplicationForm.RaiseEvent(RefreshData); }
        /// <summary>
        /// Occurs exit click event
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { this.Close(); }

        /// <summary>
        ///  Occurs when clicked on fiche number edit
        /// </summary>
        private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            // Reloads the bound controls so the fiche number set by the CreateFicheNo handler
            // appears in the editor.
            detailBindingSource.ResetCurrentItem();
        }
        /// <summary>
        /// Occurs when changed branch lookup edit
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue != null && !String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()))
            {
                // An empty warehouse is sent as null, so a branch change is reported even before a
                // warehouse is chosen.
                var sw = sourceindexLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString())
                    ? (short?)null
                    : (short?)sourceindexLookUpEdit.EditValue;

                ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)branchLookUpEdit.EditValue, sw);
            }
        }
        /// <summary>
        /// Occurs when changed source index lookup edit
        /// </summary>
        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike a branch change, a warehouse change is reported only when both branch and
            // warehouse have a value.
            if (branchLookUpEdit.EditValue != null && sourceindexLookUpEdit.EditValue != null && !String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString())
                 && !String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
            { ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)(short)branchLookUpEdit.EditValue, (short?)(short)sourceindexLookUpEdit.EditValue); }
        }
        /// <summary>
        /// Occurs when clicked on reporter code choosing button
        /// </summary>
        private void clientCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            { ClientSelection(String.Empty, null, true); }

        }
        /// <summary>
        /// Occurs when key up on reporter code choosing button
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Typed lookups run only in Modify and New. Enter passes false and F6 passes true as
            // the third argument. The button click passes true with no field and no value.
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Return && ClientSelection != null)
                { ClientSelection("CODE", clientCodeButtonEdit.Text, false); }

                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                { ClientSelection("CODE", clientCodeButtonEdit.Text, true); }
            }
        }
        /// <summary>
        /// Occurs when clicked on reporter definition choosing button
        /// </summary>
        private void clientDefinitionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            { ClientSelection(String.Empty, null, true); }

        }
        /// <summary>
        /// Occurs when key up on reporter definition choosing button
        /// </summary>
        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Same rules as the code field, with the search done on the DEFINITION_ field.
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Return && ClientSelection != null)
                { ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, false); }

                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                { ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, true); }
            }
        }

        /// <summary>
        /// Occurs when checked "checkAllTerminalsCheckEdit"
        /// </summary>
        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Setting CheckState from terminalCheckedListBoxControl_ItemCheck raises this handler
            // again. This flag keeps that echo from checking or unchecking every terminal. Both
            // flags must be cleared at the end, or one control stops reacting to the other.
            if (isTerminalCheckClicked) { return; }

            isCheckAllClicked = true;

            if (checkAllTerminalsCheckEdit.Checked)
            { terminalCheckedListBoxControl.CheckAll(); }
            else
            { terminalCheckedListBoxControl.UnCheckAll(); }

            isCheckAllClicked = false;
        }
        /// <summary>
        /// Occurs when ItemCheck "terminalCheckedListBoxControl"
        /// </summary>
        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // CheckAll and UnCheckAll raise ItemCheck once per item. This flag stops those calls
            // from recomputing the header state item by item while the bulk change is running.
            if (isCheckAllClicked) { return; }

            isTerminalCheckClicked = true;

            // The header box mirrors the list. It becomes Unchecked when no item is checked,
            // Checked when every item is checked, and Indeterminate otherwise. For example, 2 of 5
            // terminals checked gives Indeterminate.
            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
            { checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked; }
            else if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
            { checkAllTerminalsCheckEdit.CheckState = CheckState.Checked; }
            else
            { checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate; }

            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// Occurs when clicked on new order item in "detailLineGroupControl"
        /// </summary>
        private void detailLineNewOrderItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(OrderItemSelection, false);
        }
        /// <summary>
        /// Occurs when clicked on new item in "detailLineGroupControl"
        /// </summary>
        private void detailLineNewItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(LineSelection, false);
        }
        /// <summary>
        /// Occurs when clicked on new offer item in "detailLineGroupControl"
        /// </summary>
        private void detailLineNewOfferItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(OfferItemSelection, false);
        }

        /// <summary>
        /// Occurs when clicked on delete line in "detailLineGroupControl"
        /// </summary>
        private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Row handles change after DeleteLine and RefreshData, so expanded master rows are
            // remembered as row objects rather than indexes.
            var masterRowInfoList = new System.Collections.Generic.List<PRO_ORDERLINE_VIEW>();
            for (int i = 0; i < orderLineGridView.RowCount; i++)
            {
                if (orderLineGridView.GetMasterRowExpanded(i))
                {
                    masterRowInfoList.Add((PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i));
                }
            }

            ApplicationForm.RaiseEvent(DeleteLine);

            orderLineGridView.RefreshData();
            // Remembered rows are matched to the refreshed rows by ITEMREF, UOMREF and
            // LGORFLINEREF together. Every refreshed row sharing that key is expanded again. A row
            // that was deleted finds no match and is skipped.
            foreach (PRO_ORDERLINE_VIEW masterRowInfo in masterRowInfoList)
            {
                for (int i = 0; i < orderLineGridView.RowCount; i++)
                {
                    PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i);
                    if (row.ITEMREF == masterRowInfo.ITEMREF &&
                        row.UOMREF == masterRowInfo.UOMREF &&
                        row.LGORFLINEREF == masterRowInfo.LGORFLINEREF)
                    {
                        orderLineGridView.ExpandMasterRow(i);
                    }
                }
            }
        }
        /// <summary>
        /// Occurs when clicked on view order item in "detailLineGroupControl"
        /// </summary>
        private void detailLineViewOrderItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { ApplicationForm.RaiseEvent(OrderItemSelection, true); }
        /// <summary>
        /// Occurs when clicked on view item in "detailLineGroupControl"
        /// </summary>
        private void detailLineViewItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { ApplicationForm.RaiseEvent(LineSelection, true); }
        /// <summary>
        /// Occurs when clicked on view offer item in "detailLineGroupControl"
        /// </summary>
        private void detailLineViewOfferItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(OfferItemSelection, true);
        }
        /// <summary>
        /// Opens barcode list
        /// </summary>
        private void detailLineBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BarcodeListRequested);
        }
        /// <summary>
        /// Occurs when clicked on view stc item in "detailLineGroupControl"
        /// </summary>
        private void detailLineStcItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        { ApplicationForm.RaiseEvent(StcItemList); }
        /// <summary>
        /// Occurs when clicked on order line label print
        /// </summary>
        private void detailLineLabelPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(LabelPrint);
        }

        /// <summary>
        /// Occurs when gridview is changed
        /// </summary>
        private void orderlineGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Focusing a detail view also moves the parent grid's focus to the master row that
            // owns it. Commands then act on that master line.
            if (e.View != null && e.View.IsDetailView)
            { (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle; }
        }
        /// <summary>
        /// Occurs when customizes a cell in edit mode
        /// </summary>
        private void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Unit and transfer unit cells get a lookup editor only while a line is selected.
            // Otherwise the column's default editor is used.
            if (e.Column.FieldName == "UNITCODE")
            {
                if (SelectedLine != null)
                {
                    // The unit list is requested again every time an editor opens. The handler
                    // must fill UnitDataSource during this call, because the next line reads it
                    // straight away.
                    ApplicationForm.RaiseEvent(UnitListRequested);
                    unitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
                    e.RepositoryItem = unitRepositoryItemLookUpEdit;
                }
            }
            else if (e.Column.FieldName == "TUNITCODE")
            {
                if (SelectedLine != null)
                {
                    ApplicationForm.RaiseEvent(UnitListRequested);
                    tunitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
                    e.RepositoryItem = tunitRepositoryItemLookUpEdit;
                }
            }
        }
        /// <summary>
        ///  Occurs when row count is changed
        /// </summary>
        private void orderLineGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The caption is rebuilt from RowCount each time the grid's row count changes.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, RowCount.ToString(
                SystemResources.integerFormat));
        }
        /// <summary>
        ///  Occurs when mouse is up on gridview
        /// </summary>
        private void orderLineGridView_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = orderLineGridView.GridControl;
            // The screen mouse position is converted to grid client coordinates before the hit
            // test.
            Point pt = grid.PointToClient(Control.MousePosition);
            GridHitInfo info = orderLineGridView.CalcHitInfo(pt);

            // The popup opens only on a right click over a row, a cell, a row indicator or a row
            // detail. Clicks on headers or empty grid space show nothing.
            if ((info.HitTest == GridHitTest.Row
                || info.HitTest == GridHitTest.RowCell
                || info.HitTest == GridHitTest.RowIndicator
                || info.HitTest == GridHitTest.RowDetail)
                && (e.Button & MouseButtons.Right) != 0)
            {
                detailLinePopupMenu.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        ///  Occures when validating editor on "GridControl"
        /// </summary>
        private void orderLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if ((sender as GridView).FocusedRowHandle >= 0 && (sender as GridView).FocusedColumn.FieldName == "AMOUNT")
            {
                double amount = 0;
                if (e.Value != null && double.TryParse(e.Value.ToString(), out amount))
                {
                    // The event must be raised before IsAmountValid is read. The AmountChanging
                    // handler is expected to set IsAmountValid for the new amount during the call.
                    // Text that does not parse as a double is rejected without raising the event.
                    ApplicationForm.RaiseEvent(AmountChanging, amount);
                    e.Valid = IsAmountValid;
                }
                else
                { e.Valid = false; }
            }
        }
        /// <summary>
        ///  Occures when validating editor on "GridControl"
        /// </summary>
        private void orderLineGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        { e.ExceptionMode = ExceptionMode.Ignore; }


        private void variantLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if ((sender as GridView).FocusedRowHandle >= 0 && (sender as GridView).FocusedColumn.FieldName == "AMOUNT")
            {
                double amount = 0;
                if (e.Value != null && double.TryParse(e.Value.ToString(), out amount))
                {
                    var focusedRowData = (sender as GridView).GetFocusedRow() as PRO_ORDERLINE_VIEW;
                    // Starts as not valid, so any case the branches below do not accept is
                    // rejected. Zero and negative amounts never pass.
                    e.Valid = false;
                    if (!string.IsNullOrEmpty(focusedRowData.ORFICHENO))
                    {
                        // On a line with an order fiche number, the amount must be above zero, at
                        // most ORFLAMOUNT, and at least STAMOUNT when STAMOUNT is set. For
                        // example, with ORFLAMOUNT 10 and STAMOUNT 4, only 4 to 10 is accepted.
                        e.Valid = amount > 0 && (amount <= focusedRowData.ORFLAMOUNT) && (focusedRowData.STAMOUNT == null || amount >= focusedRowData.STAMOUNT);
                    }
                    else if (amount > 0)
                    {
                        // Without an order fiche number there is no upper limit. Only the STAMOUNT
                        // floor applies, when it is set.
                        e.Valid = focusedRowData.STAMOUNT == null || amount >= focusedRowData.STAMOUNT;
                    }
                }
                else
                { e.Valid = false; }
            }
        }

        /// <summary>
        ///  Occures when key up on "GridControl"
        /// </summary>
        private void orderLineGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Shift+Enter opens the order item view and Ctrl+Enter opens the item view. Both
            // handlers are called with a null event argument, so they must not use it.
            if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.Return)
            { detailLineViewOrderItemsBarButtonItem_ItemClick(sender, null); }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            { detailLineViewItemsBarButtonItem_ItemClick(sender, null); }
        }

        private void orderLineGridView_ShowingEditor(object sender, CancelEventArgs e)
        {  
            if (orderLineGridView.FocusedColumn == colAMOUNT)
            {
                var model = orderLineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
                // Lines with CANCONFIGURE equal to 1 never open an amount editor in this grid.
                e.Cancel = model.CANCONFIGURE == 1;
            }
        }
        #endregion
    }
}
