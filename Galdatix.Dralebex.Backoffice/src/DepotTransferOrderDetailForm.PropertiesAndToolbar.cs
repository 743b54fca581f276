/*
 * Holds the property setters and toolbar and grid handlers that make up the view side of a depot
 * transfer order detail form. Setters reshape the UI directly: they show or hide toolbar and menu
 * buttons by fill mode, add a transfer-unit column, swap the order-line and check-line grids, and
 * copy transport card values into editors. Most handlers call Validate() to commit a pending edit,
 * then raise one of the declared events so subscribers do the real work. State read here but set
 * elsewhere (ProcessType, the Has* flags, SelectedLine, UnitDataSource, IsAmountValid) steers
 * locking and validation. Some steps depend on order: the delete handler records expanded rows
 * before raising DeleteLine and re-expands them afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DepotTransferOrderDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {

        /// <summary>
        /// The value is stored before the mode check, so the getter reports it even when the
        /// toolbar is left untouched. Each case sets the three add buttons, the two menu add
        /// buttons and the four view buttons. For example, FromDemands shows only the demand
        /// variants, while FromContractManufacturin hides every item and demand button and leaves
        /// only the contract button visible.
        /// </summary>
        public DemandItemFillParameterValue ItemFillType
        {
            get { return _itemFillType; }
            set
            {
                _itemFillType = value;

                // Outside New and Modify, button visibility stays as it was; only the stored value
                // changes.
                if (ProcessType != ProcessTypes.New && ProcessType != ProcessTypes.Modify)
                    return;

                switch (_itemFillType)
                {
                    case DemandItemFillParameterValue.FromItems:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Never;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case DemandItemFillParameterValue.FromDemands:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Always;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;
                    case DemandItemFillParameterValue.BothItemsAndDemands:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Always;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;
                    case DemandItemFillParameterValue.FromContractManufacturin:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Never;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case DemandItemFillParameterValue.BothContractManufacturinAndItems:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Never;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Never;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case DemandItemFillParameterValue.BothContractManufacturinAndDemand:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Always;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Never;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;
                    case DemandItemFillParameterValue.BothItemAndDemandAndContractManufacturin:
                        itemsBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsBarButtonItem.Visibility = BarItemVisibility.Always;
                        contractManufacturinItemBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsMenuBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuBarButtonItem.Visibility = BarItemVisibility.Always;

                        itemsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        itemsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        demandsMenuViewBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;
                    // An unlisted value changes no visibility at all.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setting false only stores the flag. A TUNITCODE column added by an earlier true stays in
        /// the grid.
        /// </summary>
        public bool TransferUnitVisible
        {
            get { return _transferUnitVisible; }
            set
            {
                _transferUnitVisible = value;

                if (_transferUnitVisible)
                {
                    // The lookup by Name keeps repeated true assignments from adding the column
                    // twice.
                    if (!orderLineGridView.Columns.Any(p => p.Name == "colTUNITCODE"))
                    {
                        // VisibleIndex 4 places the column fifth among visible columns, and its
                        // field name matches the TUNITCODE branch in
                        // orderLineGridView_CustomRowCellEditForEditing so the unit lookup editor
                        // is used.
                        colTUNITCODE = new GridColumn
                        {
                            Caption = EntityResources.TRANSFERUNIT,
                            FieldName = "TUNITCODE",
                            Name = "colTUNITCODE",
                            Visible = true,
                            VisibleIndex = 4
                        };
                        orderLineGridView.Columns.Add(colTUNITCODE);
                    }
                }
            }
        }

        public bool ShowCheckLines
        {
            get { return _showCheckLines; }
            set
            {
                _showCheckLines = value;

                // The button caption names the view the user would switch to. With true, the
                // check-lines grid is shown and the button offers the order lines; with false, the
                // reverse.
                showCheckLinesBarButtonItem.Caption = value == true ? FormResources.show_order_lines : FormResources.show_control_lines;
                detailLineGroupControl.Text = value == true ? FormResources.control_lines : FormResources.order_lines;
                // Exactly one of the two grids is visible at a time.
                checkLinesGridControl.Visible = value;
                orderLineGridControl.Visible = !value;
            }
        }

        /// <summary>
        /// These three pass straight through to their binding sources, so lookups bound to them see
        /// a new list as soon as it is assigned.
        /// </summary>
        public Object CompleteExcatlyDataSource
        {
            get { return completeExcatlyBindingSource.DataSource; }
            set { completeExcatlyBindingSource.DataSource = value; }
        }

        public Object BarcodeReservationTypeDataSource
        {
            get { return barcodeReservationTypeBindingSource.DataSource; }
            set { barcodeReservationTypeBindingSource.DataSource = value; }
        }

        public Object PackingTypeDataSource
        {
            get { return packingTypeBindingSource.DataSource; }
            set { packingTypeBindingSource.DataSource = value; }
        }

        public TRANS_CARD CurrTransCard
        {
            get { return _currTransCard; }
            set
            {
                _currTransCard = value;
                
                // Assigning null stores null but leaves the plate, driver and tonnage editors
                // showing the previous card's text.
                if (_currTransCard != null)
                {
                    transPlateButtonEdit.Text = _currTransCard.PLATE;
                    transDriverButtonEdit.Text = _currTransCard.DRIVERNAME;
                    // TONNAGE is formatted with the current culture's default number format.
                    transTonnageTextEdit.Text = _currTransCard.TONNAGE.ToString();
                }
            }
        }

        private void initialForm()
        {
            logoTransferBarButtonItem.LargeGlyph = Resources.transfer_logo;

            // The fiche number columns are shown only when the connected ERP is Logo.
            colFICHENO.Visible = DbConnection.Erp == Erps.Logo;
            colLGSTFICHENO.Visible = DbConnection.Erp == Erps.Logo;

            // Tab headers are hidden, so the top-bar buttons are the only way to switch pages,
            // through selectTab.
            orderXtraTabControl.ShowTabHeader = DefaultBoolean.False;

            selectTab(orderInfosXtraTabPage, orderInfosBarButtonItem);
        }

        /// <summary>
        /// Locks header groups and detail commands according to which kinds of lines exist. It does
        /// nothing outside New and Modify. With order lines and ST lines, all header groups get
        /// true and the detail stays open. With only order lines, the client and source warehouse
        /// depend on HasOrfline and HasDemandline and the destination gets true. With only ST
        /// lines, everything gets true and the new and delete commands are disabled.
        /// </summary>
        public void LockByLine()
        {
            if (ProcessType != ProcessTypes.New && ProcessType != ProcessTypes.Modify)
                return;

            if (HasOrderline && HasStline)
            {
                ApplicationForm.ReadOnlyControl(clientGroupControl, true);
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(destWhouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                detailLineNewBarSubItem.Enabled = true;
                detailLineDeleteBarButtonItem.Enabled = true;
                detailLineMenuNewBarSubItem.Enabled = true;
                detailLineMenuDeleteBarButtonItem.Enabled = true;
                return;
            }

            if (HasOrderline && !HasStline)
            {
                // Unlike the other branches, the client and source warehouse groups follow
                // HasOrfline and HasDemandline, while the destination warehouse always gets true.
                ApplicationForm.ReadOnlyControl(clientGroupControl, HasOrfline);
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, HasDemandline);
                ApplicationForm.ReadOnlyControl(destWhouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                detailLineNewBarSubItem.Enabled = true;
                detailLineDeleteBarButtonItem.Enabled = true;
                detailLineMenuNewBarSubItem.Enabled = true;
                detailLineMenuDeleteBarButtonItem.Enabled = true;
                return;
            }

            if (!HasOrderline && HasStline)
            {
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(clientGroupControl, true);
                ApplicationForm.ReadOnlyControl(destWhouseInfoGroupControl, true);
                // This is the only branch that passes true for the detail group and disables the
                // new and delete commands on both the toolbar and the popup menu.
                ApplicationForm.ReadOnlyControl(detailLineGroupControl, true);
                detailLineNewBarSubItem.Enabled = false;
                detailLineDeleteBarButtonItem.Enabled = false;
                detailLineMenuNewBarSubItem.Enabled = false;
                detailLineMenuDeleteBarButtonItem.Enabled = false;
                return;
            }

            //ikisi de boşsa
            ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, false);
            // Here every group gets false and all four detail commands are enabled.
            ApplicationForm.ReadOnlyControl(clientGroupControl, false);
            ApplicationForm.ReadOnlyControl(destWhouseInfoGroupControl, false);
            ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
            detailLineNewBarSubItem.Enabled = true;
            detailLineDeleteBarButtonItem.Enabled = true;
            detailLineMenuNewBarSubItem.Enabled = true;
            detailLineMenuDeleteBarButtonItem.Enabled = true;
        }

        /// <summary>
        /// Captures the grid layout as it stands at call time into a new MemoryStream. Each call
        /// replaces the stream held in defaultLayout.
        /// </summary>
        private void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            orderLineGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Selects the page, then marks its top-bar button as active by making it the only bold
        /// one.
        /// </summary>
        private void selectTab(DevExpress.XtraTab.XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
        {
            orderXtraTabControl.SelectedTabPage = pTabPage;

            // Only BarButtonItemLink entries are reset; other link kinds in topBar keep their
            // fonts.
            foreach (BarItemLink barItemLink in topBar.ItemLinks)
            {
                if (barItemLink is BarButtonItemLink)
                {
                    (barItemLink as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
                }
            }

            pBarButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Each handler below raises one of these events and leaves the work to subscribers. The
        /// bool passed to LineSelection, DemandSelection and ContractManufacturinSelection is false
        /// from the add buttons and true from the view buttons.
        /// </summary>
        public event System.Action LogoTransfer;
        public event System.Action Save;
        public event System.Action RefreshData;
        public event System.Action ClosedView;
        public event System.Action CreateFicheNo;
        public event System.Action<bool> LineSelection;
        public event System.Action<bool> DemandSelection;
        public event System.Action<bool> ContractManufacturinSelection;
        public event System.Action LogoOrderSelection;
        public event System.Action DeleteLine;
        public event System.Action BarcodeListRequested;
        public event System.Action<string> UnitChanged;
        public event System.Action<string> TUnitChanged;
        public event System.Action UnitListRequested;
        public event System.Action<Int16?, Int16?> BranchWhouseChanged;
        public event System.Action<Int16?, Int16?, Int16?, Int16?> ExtensiveBranchWhouseChanged;
        public event System.Action<Double> AmountChanging;
        public event System.Action ResetLine;
        public event System.Action<Boolean> RefreshLine;
        public event System.Action<Boolean> HideEqualData;
        public event System.Action<string, Object, bool> ClientSelection;
        public event System.Action<Boolean> TransferLine;
        public event System.Action ItemsPaste;
        public event System.Action<string, Object, bool> TransSelection;

        private void logoTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LogoTransfer);
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate() runs before the event so a value still being typed in the focused editor
            // is pushed into its binding before subscribers save.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }


        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing raises FormClosed, whose handler raises ClosedView.
            Close();
        }

        private void DepotTransferOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            // Subscribers to CreateFicheNo may change the current record, and ResetCurrentItem
            // makes the bound editors re-read it so the new number appears.
            detailBindingSource.ResetCurrentItem();
        }

        private void demandsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(DemandSelection, false);
        }

        private void itemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(LineSelection, false);
        }

        private void contractManufacturinItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(ContractManufacturinSelection, false);
        }


        private void logoOrderFicheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(LogoOrderSelection);
        }

        /// <summary>
        /// Which master rows are expanded is recorded before the delete so they can be expanded
        /// again afterwards. Rows are matched by content, not by handle, because handles shift once
        /// rows are removed.
        /// </summary>
        private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PRO_ORDERLINE_VIEW> expandedItems = new List<PRO_ORDERLINE_VIEW>();

            for (int i = 0; i < orderLineGridView.RowCount; i++)
            {
                if (orderLineGridView.GetMasterRowExpanded(i))
                {
                    expandedItems.Add((PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i));
                }
            }

            ApplicationForm.RaiseEvent(DeleteLine);
            orderLineGridView.RefreshData();

            foreach (PRO_ORDERLINE_VIEW item in expandedItems)
            {
                for (int i = 0; i < orderLineGridView.RowCount; i++)
                {
                    PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i);

                    // Rows are matched on ITEMREF, UOMREF and LGORFLINEREF together. Every row
                    // matching a remembered line is re-expanded, including duplicates.
                    if (row.ITEMREF == item.ITEMREF && row.UOMREF == item.UOMREF && row.LGORFLINEREF == item.LGORFLINEREF)
                    {
                        orderLineGridView.ExpandMasterRow(i);
                    }

                }
            }
        }

        private void demandsViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DemandSelection, true);
            // Locks are re-evaluated after the demand view event.
            LockByLine();
        }

        private void itemsViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LineSelection, true);
        }

        private void detailLineBarcodesViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BarcodeListRequested);
        }

        private void detailLineMenuBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BarcodeListRequested);
        }

        /// <summary>
        /// A unit change is refused when the selected line already has STAMOUNT above zero or when
        /// the chosen unit has both conversion factors at zero. UnitChanged is raised only if
        /// neither applies. The UnitDataSource lookup still runs after a STAMOUNT cancel.
        /// </summary>
        private void unitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (SelectedLine.STAMOUNT > 0)
            {
                e.Cancel = true;
            }

            // Single requires exactly one unit with this code in UnitDataSource; zero or several
            // matches throw InvalidOperationException.
            LG_UNITS_VIEW us = UnitDataSource.Single(u => u.CODE == (string)e.NewValue);

            // For example, a unit with CONVFACT1 = 0 and CONVFACT2 = 0 is rejected with a warning,
            // while one with CONVFACT1 = 0 and CONVFACT2 = 12 is accepted.
            if ((us.CONVFACT1 == 0) && (us.CONVFACT2 == 0))
            {
                e.Cancel = true;
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
            }

            if (!e.Cancel) ApplicationForm.RaiseEvent(UnitChanged, e.NewValue.ToString());
        }

        private void tunitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The transfer unit is raised without any of the checks applied to the order unit.
            ApplicationForm.RaiseEvent(TUnitChanged, e.NewValue.ToString());
        }

        /// <summary>
        /// Runs when a cell editor is about to open. Other columns keep their default editors, and
        /// with no selected line both unit columns do too.
        /// </summary>
        private void orderLineGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "UNITCODE")
            {
                if (SelectedLine != null)
                {
                    // UnitListRequested is raised before binding so subscribers can refresh
                    // UnitDataSource for the selected line first.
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

        private void orderLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Non-negative handles are data rows. New-item and group rows are skipped.
            if (orderLineGridView.FocusedRowHandle >= 0)
            {
                if (orderLineGridView.FocusedColumn.FieldName == "AMOUNT")
                {
                    double amount = 0;

                    // Parsing uses the current culture. Input such as "abc" fails and is marked
                    // invalid without raising AmountChanging.
                    if (e.Value != null && Double.TryParse(e.Value.ToString(), out amount))
                    {
                        ApplicationForm.RaiseEvent(AmountChanging, amount);
                        // The verdict is read from IsAmountValid after the event returns, so
                        // subscribers must set it while handling AmountChanging.
                        e.Valid = IsAmountValid;
                    }
                    else
                    {
                        e.Valid = false;
                    }
                }
            }
        }

        private void orderLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Ignore discards the rejected value without showing the grid's default error dialog.
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        private void orderLineGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The caption uses the form's RowCount property, formatted with
            // SystemResources.integerFormat.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void orderLineGridView_MouseUp(object sender, MouseEventArgs e)
        {   
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo myHitInfo;
            // The screen cursor position is converted to grid client coordinates before hit
            // testing, because CalcHitInfo expects client coordinates.
            myHitInfo = orderLineGridView.CalcHitInfo(((DevExpress.XtraGrid.Views.Base.BaseView)orderLineGridView).GridControl.PointToClient(Control.MousePosition));
            // The popup opens only for a right button release over a row cell, row indicator,
            // group button or the empty area below the rows; headers and other parts are excluded.
            if (((myHitInfo.HitTest == GridHitTest.EmptyRow) ||
            (myHitInfo.HitTest == GridHitTest.RowCell) ||
            (myHitInfo.HitTest == GridHitTest.RowIndicator) ||
            (myHitInfo.HitTest == GridHitTest.RowGroupButton)) && ((e.Button & System.Windows.Forms.MouseButtons.Right) != 0))
                detailLinePopupMenu.ShowPopup(Control.MousePosition);
        }
    }
}
