/*
 * Implements the view side of an order detail screen on a DevExpress form: property setters turn
 * settings from outside into control visibility, enablement and bound data, and control handlers
 * pass each user action on by raising one of the Action events through ApplicationForm.RaiseEvent.
 * The handlers read state shared with the rest of the form, such as _processType/ProcessType, the
 * HasOrderline, HasStline and HasOrfline flags, SelectedLine, UnitDataSource and IsAmountValid.
 * Several handlers call Validate before raising, so a pending editor value is written to the bound
 * data before subscribers read it. The amount check raises AmountChanging and reads IsAmountValid
 * right after, so a subscriber must set that flag before the raise returns.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickSalesOrderDetailForm : DevExpress.XtraEditors.XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        /// <summary>
        /// The getter returns only the stored value. The setter stores the value and then
        /// recomputes the visibility of twelve bar items, so a fill type that matches none of the
        /// three conditions hides every group.
        /// </summary>
        public ItemFillParameterValue ItemFillType
        {
            get
            {
                return _itemFillType;
            }
            set
            {
                _itemFillType = value;

               // Each fill type shows some of three button groups. FromItems shows only the item
               // buttons. FromItemOrderAndContract shows all three groups. FromContract shows only the
               // third group.
               var orderlineVisiblity = _itemFillType == ItemFillParameterValue.FromItems || _itemFillType == ItemFillParameterValue.FromItemAndOrders || _itemFillType == ItemFillParameterValue.FromItemAndContract || _itemFillType == ItemFillParameterValue.FromItemOrderAndContract ? BarItemVisibility.Always : BarItemVisibility.Never;
               // This value drives the four Order items below. For example, FromOrders makes only
               // this condition true, so only the Order buttons stay visible.
               var offerlineVisible = _itemFillType == ItemFillParameterValue.FromOrders || _itemFillType == ItemFillParameterValue.FromItemAndOrders || _itemFillType == ItemFillParameterValue.FromOrderAndContract || _itemFillType == ItemFillParameterValue.FromItemOrderAndContract ? BarItemVisibility.Always : BarItemVisibility.Never;
               // This value drives the four Offer items below. For example, FromOrderAndContract
               // turns on both the Order and the Offer groups and hides the Item group.
               var stcLineVisible = _itemFillType == ItemFillParameterValue.FromContract || _itemFillType == ItemFillParameterValue.FromItemAndContract || _itemFillType == ItemFillParameterValue.FromOrderAndContract || _itemFillType == ItemFillParameterValue.FromItemOrderAndContract ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Each group has a New and a View button on the detail toolbar and the same pair
                // in the popup menu, so four items share one visibility value.
                detailLineNewItemBarButtonItem.Visibility = orderlineVisiblity;
                detailLineViewItemBarButtonItem.Visibility = orderlineVisiblity; ;
                detailLineMenuNewItemBarButtonItem.Visibility = orderlineVisiblity;
                detailLineMenuViewItemBarButtonItem.Visibility = orderlineVisiblity;

                detailLineNewOrderBarButtonItem.Visibility = offerlineVisible;
                detailLineViewOrderBarButtonItem.Visibility = offerlineVisible;
                detailLineMenuNewOrderBarButtonItem.Visibility = offerlineVisible;
                detailLineMenuViewOrderBarButtonItem.Visibility = offerlineVisible;

                detailLineNewOfferBarButtonItem.Visibility = stcLineVisible;
                detailLineViewOfferBarButtonItem.Visibility = stcLineVisible;
                detailLineMenuNewOfferBarButtonItem.Visibility = stcLineVisible;
                detailLineMenuViewOfferBarButtonItem.Visibility = stcLineVisible;
            }
        }

        /// <summary>
        /// Passes straight through to the check box's Enabled flag, not its Checked state. The form
        /// stores no copy, so the getter always reflects the control.
        /// </summary>
        public bool AutoTransferEnabled
        {
            get
            {
                return autoTransferCheckEdit.Enabled;
            }
            set
            {
                autoTransferCheckEdit.Enabled = value;
            }
        }

        public bool OrderControlEnabled
        {
            get
            {
                return orderControlCheckEdit.Enabled;
            }
            set
            {
                orderControlCheckEdit.Enabled = value;
            }
        }

        public bool ShipTypeEnabled
        {
            get
            {
                return shipTypeLookUpEdit.Enabled;
            }
            set
            {
                shipTypeLookUpEdit.Enabled = value;
            }
        }

        /// <summary>
        /// The getter returns the stored flag. Only the true case changes the grid; setting false
        /// stores the flag but leaves any column already added in place.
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
                // The column is looked up by its Name, so setting true again does not add a second
                // column.
                if (_transferUnitVisible && !orderLineGridView.Columns.Any(p => p.Name == "colTUNITCODE"))
                {
                    // VisibleIndex 4 places the column fifth among the visible columns. Its
                    // FieldName binds it to the TUNITCODE value of each row, and
                    // CustomRowCellEditForEditing supplies its lookup editor.
                    colTUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn
                    {
                        Caption = Galdatix.Dralebex.Backoffice.Properties.EntityResources.TRANSFERUNIT,
                        FieldName = "TUNITCODE",
                        Name = "colTUNITCODE",
                        Visible = true,
                        VisibleIndex = 4
                    };
                    orderLineGridView.Columns.Add(colTUNITCODE);
                }
            }
        }

        public object CompleteExcatlyDataSource
        {
            get
            {
                return completeExcatlyBindingSource.DataSource;
            }
            set
            {
                completeExcatlyBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Read-only. This reads the check box's Checked state, unlike the Enabled pass-throughs
        /// above.
        /// </summary>
        public bool EscrowChecked
        {
            get
            {
                return escrowCheckEdit.Checked;
            }
        }

        public object BarcodeReservationTypeDataSource
        {
            get
            {
                return barcodeReservationTypeBindingSource.DataSource;
            }
            set
            {
                barcodeReservationTypeBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// The setter can only show the transfer-line button, and only when the process type is
        /// Modify and the value is true. Setting false, or setting true under another process type,
        /// stores the flag and leaves the button as it is.
        /// </summary>
        public bool TransferLineVisibility
        {
            get
            {
                return _transferLineVisibllity;
            }
            set
            {
                _transferLineVisibllity = value;
                if (_processType == Common.Enums.ProcessTypes.Modify && _transferLineVisibllity)
                    detailLineTransferLineBarButtonItem.Visibility = BarItemVisibility.Always;
            }
        }

        public object PackingTypeDataSource
        {
            get
            {
                return packingTypeBindingSource.DataSource;
            }
            set
            {
                packingTypeBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// The handlers below raise these events. For the three selection events, New buttons pass
        /// false and View buttons pass true. ClientSelection carries a field prefix, the typed text
        /// or null, and a flag that is true for F6 or a button click and false for Return.
        /// </summary>
        public event Action LogoTransfer;

        public event Action Save;

        public event Action RefreshData;

        public event Action ClosedView;

        public event Action CreateFicheNo;

        public event Action<bool> LineSelection;

        public event Action DeleteLine;

        public event Action BarcodeListRequested;

        public event Action<string> UnitChanged;

        public event Action<string> TUnitChanged;

        public event Action UnitListRequested;

        /// <summary>
        /// The arguments are the branch and the source index, in that order. The second is null
        /// when the branch changes while no source index is chosen.
        /// </summary>
        public event Action<short?, short?> BranchWhouseChanged;

        public event Action<double> AmountChanging;

        public event Action<string, object, bool> ClientSelection;

        public event Action<bool> OrderItemSelection;

        public event Action<bool> OfferItemSelection;

        public event Action StcItemList;

        public event Action ResetLine;

        public event Action InvoiceSelection;

        public event Action EscrowCheckedChanged;

        public event Action<string, object, bool> TransSelection;

        public event Action LabelPrint;

        public event Action<bool> HideEqualData;

        public event Action DispatchSelection;

        public event Action<bool> TransferLine;

        public event Action ItemsPaste;

        /// <summary>
        /// The transfer type selector and its label are shown only when the ERP is Logo. The tab
        /// header is hidden, so tabs change only through selectTab, and the form starts on the
        /// order info page.
        /// </summary>
        void initialForm()
        {
            logoTransferBarButtonItem.LargeGlyph = Properties.Resources.transfer_logo;
            transferTypesLookUpEdit.Visible = DbConnection.Erp == Erps.Logo;
            transferTypeLabelControl.Visible = DbConnection.Erp == Erps.Logo;
            orderXtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            selectTab(orderInfosXtraTabPage, orderInfosBarButtonItem);
        }

        public void LockByLine()
        {
            // Locking applies only to the Modify and New types. Other types keep whatever state
            // the controls already have.
            if (ProcessType == Common.Enums.ProcessTypes.Modify || ProcessType == Common.Enums.ProcessTypes.New)
            {
                // With both kinds of lines present, the warehouse and client groups are locked,
                // but lines can still be added and deleted.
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
                    // With order lines only, the header groups lock only when HasOrfline is true;
                    // otherwise they stay editable.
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
                    // With only the other kind of line, everything is read-only, and New and
                    // Delete are disabled in both the toolbar and the popup menu.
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
                    // With no lines at all, the header and the lines are fully editable.
                    ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, false);
                    ApplicationForm.ReadOnlyControl(clientGroupControl, false);
                    ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
                    detailLineNewBarSubItem.Enabled = true;
                    detailLineDeleteBarButtonItem.Enabled = true;
                    detailLineMenuNewBarSubItem.Enabled = true;
                    detailLineMenuDeleteBarButtonItem.Enabled = true;
                }

                // The ship info field is read-only for Modify and New in all four cases.
                shipInfoTextEdit.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Takes a snapshot of the grid layout into a new MemoryStream and replaces defaultLayout
        /// with it. The snapshot holds the columns as they are at the time of the call, so a
        /// transfer-unit column added later is not in it.
        /// </summary>
        void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            orderLineGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// The button whose font is bold marks the selected page. Every other top-bar button is
        /// reset to Regular first, so only one button stays bold.
        /// </summary>
        void selectTab(DevExpress.XtraTab.XtraTabPage pTabPage, DevExpress.XtraBars.BarButtonItem pBarButtonItem)
        {
            this.orderXtraTabControl.SelectedTabPage = pTabPage;
            foreach (object obj in this.topBar.ItemLinks)
            {
                // Links that are not button links, such as static or sub items, keep their fonts.
                if (obj is DevExpress.XtraBars.BarButtonItemLink)
                    (obj as DevExpress.XtraBars.BarButtonItemLink).Item.ItemAppearance.Normal.Font =
                       new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, System.Drawing.FontStyle.Regular);
            }

            pBarButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Write-only. It can only hide the label print button: NotPrint always hides it, and
        /// ConnectedOrderOnly hides it only on a new fiche. ProcessType must therefore be set
        /// before this property.
        /// </summary>
        public LabelPrintChecking LabelPrintChecking
        {
            set
            {
                if (value == LabelPrintChecking.NotPrint ||
                    (value == LabelPrintChecking.ConnectedOrderOnly && ProcessType == Common.Enums.ProcessTypes.New))
                {
                    detailLineLabelPrintBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// When only the invoice is shown, the dispatch group is hidden. When only dispatch is
        /// shown, the invoice group is hidden and the dispatch group moves to the top-left corner.
        /// When both flags are true or both are false, the layout is unchanged.
        /// </summary>
        void InoviceAndDispatchInfosDesign(bool pIsInvoice, bool pIsDispatch)
        {
            if (pIsInvoice && !pIsDispatch)
            {
                dispatchInfosGroupControl.Visible = false;
            }

            if (!pIsInvoice & pIsDispatch)
            {
                invoiceInfosGroupControl.Visible = false;
                dispatchInfosGroupControl.Location = new Point(0, 0);
            }
        }

        private void QuickSalesOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a stored procedure call from the set reference, the fiche's LOGICALREF and
            // the quoted culture name. For example, 1, 42 and en-US give EXEC
            // PRINT_ORDERFICHE_VIEW 1,42,'en-US'.
            FormPrintMethods.Print(Name, string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same command string as printing, but opens the design list for this form
            // name instead of printing.
            FormPrintMethods.ShowDesignList(Name, string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void logoTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LogoTransfer);
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate writes the editor that has focus back to its binding, so the Save
            // subscribers see the last typed value.
            this.Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ficheNoButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            // After the subscriber writes a new fiche number, resetting the current item refreshes
            // the bound controls so the number appears.
            detailBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Nothing is raised while the branch is empty. An empty source index is sent as null
        /// rather than blocking the event.
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue == null || string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) == true)
            {
                return;
            }

            if (sourceindexLookUpEdit.EditValue == null || string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()) == true)
            {
                short? sourceIndexEditValue = default;
                // The casts require EditValue to hold a boxed short. Any other boxed type throws
                // InvalidCastException.
                ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)(branchLookUpEdit.EditValue), sourceIndexEditValue);
            }
            else
            {
                ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)(branchLookUpEdit.EditValue), (short?)(sourceindexLookUpEdit.EditValue));
            }
        }

        /// <summary>
        /// Unlike the branch handler, this one raises nothing unless both values are present, so
        /// clearing the source index sends no notice.
        /// </summary>
        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue == null ||
                sourceindexLookUpEdit.EditValue == null ||
                string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) == true ||
                string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()) == true)
            {
                return;
            }

            // Unboxing to short and then widening to short? requires both EditValues to be boxed
            // shorts.
            ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)(short)branchLookUpEdit.EditValue, (short?)(short)sourceindexLookUpEdit.EditValue);
        }

        /// <summary>
        /// A button click asks for an unfiltered selection: an empty prefix, no text, and the flag
        /// set to true.
        /// </summary>
        private void clientCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            {
                ClientSelection(string.Empty, null, true);
            }
        }

        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Keyboard lookup works only for Modify and New. Return passes false as the last
            // argument and F6 passes true, each with the typed text and the field prefix.
            if (_processType == Common.Enums.ProcessTypes.Modify || _processType == Common.Enums.ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Return && ClientSelection != null)
                {
                    ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, false);
                }
                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                {
                    ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, true);
                }
            }
        }

        /// <summary>
        /// Works like the definition field but uses the CODE prefix. Both checks run on the same
        /// KeyUp, and only one key can match.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (_processType == Common.Enums.ProcessTypes.Modify || _processType == Common.Enums.ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Return && ClientSelection != null)
                {
                    ClientSelection("CODE", clientCodeButtonEdit.Text, false);
                }
                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                {
                    ClientSelection("CODE", clientCodeButtonEdit.Text, true);
                }
            }
        }

        private void clientDefinitionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            {
                ClientSelection(string.Empty, null, true);
            }
        }


        /// <summary>
        /// The two guard flags stop the handlers from feeding each other. Checking all items would
        /// fire ItemCheck for each item, and ItemCheck sets this box's state, which would fire this
        /// handler again.
        /// </summary>
        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the update when the change came from terminalCheckedListBoxControl_ItemCheck
            // setting the state.
            if (isTerminalCheckClicked)
                return;

            isCheckAllClicked = true;

            if (checkAllTerminalsCheckEdit.Checked)
            {
                terminalCheckedListBoxControl.CheckAll();
            }
            else
            {
                terminalCheckedListBoxControl.UnCheckAll();
            }

            isCheckAllClicked = false;
        }

        /// <summary>
        /// Keeps the check-all box in step with the list after a single item changes. The flag set
        /// at the start makes the CheckedChanged it causes return at once.
        /// </summary>
        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isCheckAllClicked)
                return;

            isTerminalCheckClicked = true;

            // For example, with three items, one checked leaves both of the first two tests false
            // and sets Indeterminate. Three checked sets Checked if the box was not Checked
            // already.
            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
            {
                checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            }
            else if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
            {
                checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            }
            else
            {
                checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;
            }

            isTerminalCheckClicked = false;
        }

        /// <summary>
        /// A click in the top 20 pixels of the group control flips the check-all box. Through its
        /// handler, this checks or unchecks every terminal.
        /// </summary>
        private void terminalsGroupControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 20)
                checkAllTerminalsCheckEdit.Checked = !checkAllTerminalsCheckEdit.Checked;
        }

        /// <summary>
        /// Validate commits the focused edit before the subscriber opens selection in new mode,
        /// which is the false argument.
        /// </summary>
        private void detailLineNewOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(OrderItemSelection, false);
        }

        private void detailLineNewItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();

            ApplicationForm.RaiseEvent(LineSelection, false);
        }

        private void detailLineNewOfferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(OfferItemSelection, false);
        }

        /// <summary>
        /// Deleting rebuilds the rows and their handles, so the expanded master rows are saved as
        /// row objects first and then expanded again afterwards.
        /// </summary>
        private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PRO_ORDERLINE_VIEW>
                lines = new List<PRO_ORDERLINE_VIEW>();
            for (int i = 0; i < orderLineGridView.RowCount; i++)
            {
                if (orderLineGridView.GetMasterRowExpanded(i))
                {
                    lines.Add((PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i));
                }
            }

            ApplicationForm.RaiseEvent(DeleteLine);

            orderLineGridView.RefreshData();

            foreach (var l in lines)
            {
                for (int i = 0; i < orderLineGridView.RowCount; i++)
                {
                    PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(i);
                    // Rows are matched by item, unit and linked order line reference. Every row
                    // that matches all three expands, duplicates included.
                    if (row.ITEMREF == l.ITEMREF && row.UOMREF == l.UOMREF && row.LGORFLINEREF == l.LGORFLINEREF)
                        orderLineGridView.ExpandMasterRow(i);
                }
            }
        }

        /// <summary>
        /// True asks the subscriber for view mode rather than new-line mode.
        /// </summary>
        private void detailLineViewOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OrderItemSelection, true);
        }

        private void detailLineViewItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LineSelection, true);
        }

        private void detailLineViewOfferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OfferItemSelection, true);
        }

        private void detailLineBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BarcodeListRequested);
        }

        private void detailLineStcItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(StcItemList);
        }

        /// <summary>
        /// A change is cancelled when the line already has a positive STAMOUNT or is linked to an
        /// order line. The unit lookup and its warning below still run in those cases.
        /// </summary>
        private void unitRepositoryItemLookUpEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (SelectedLine.STAMOUNT > 0)
            {
                e.Cancel = true;
            }
            if (SelectedLine.LGORFLINEREF != null)
            {
                e.Cancel = true;
            }

            // Single requires exactly one unit with the new code in UnitDataSource. Zero matches
            // or a duplicate code throws InvalidOperationException.
            LG_UNITS_VIEW unit = UnitDataSource.Single(u => u.CODE == (string)e.NewValue);
            // A conversion factor of zero would make the unit unusable for conversion, so the
            // change is cancelled with a warning.
            if (unit.CONVFACT1 == 0 || unit.CONVFACT2 == 0)
            {
                e.Cancel = true;
                ApplicationForm.ShowWarningMessage(Galdatix.Dralebex.Backoffice.Properties.MessageResources.you_cannot_operate_on_this_unit);
            }

            // UnitChanged is raised only for a change that passed every check above.
            if (!e.Cancel) ApplicationForm.RaiseEvent(UnitChanged, e.NewValue.ToString());
        }

        /// <summary>
        /// Unlike the unit editor, the transfer unit change is passed on without any checks.
        /// </summary>
        private void tunitRepositoryItemLookUpEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ApplicationForm.RaiseEvent(TUnitChanged, e.NewValue.ToString());
        }

        /// <summary>
        /// Before a unit cell is edited, UnitListRequested lets the subscriber refresh
        /// UnitDataSource, which is then bound to the lookup. Both unit columns share that list.
        /// With no selected line, the grid's default editor stays.
        /// </summary>
        private void orderLineGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "UNITCODE")
            {
                if (SelectedLine != null)
                {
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
        /// RowCount is formatted with the resource integer format, and the result is placed into
        /// the record count caption.
        /// </summary>
        void orderLineGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        /// <summary>
        /// A right click on a cell, row, empty row area or column header opens the line popup menu.
        /// The hit test uses the current cursor position converted to grid coordinates.
        /// </summary>
        private void orderLineGridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = (this.orderLineGridView.GridControl).PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo hitInfo = this.orderLineGridView.CalcHitInfo(pt);
            if ((hitInfo.HitTest == GridHitTest.RowCell || hitInfo.HitTest == GridHitTest.EmptyRow ||
                hitInfo.HitTest == GridHitTest.Row || hitInfo.HitTest == GridHitTest.Column) &&
                (e.Button & MouseButtons.Right) != 0)
            {
                detailLinePopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void orderLineGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var rowHandle = orderLineGridView.FocusedRowHandle;
            var formColumnName = orderLineGridView.FocusedColumn.FieldName;

            // Negative handles belong to rows such as the new-item row or group rows, so they are
            // not checked.
            if (rowHandle >= 0)
            {
                if (formColumnName == "AMOUNT")
                {
                    double formAmount = 0;

                    // The text is parsed with the current culture. Text that does not parse, or
                    // null, is rejected without raising AmountChanging. Otherwise the subscriber's
                    // verdict in IsAmountValid decides.
                    if (e.Value != null && double.TryParse(e.Value.ToString(), out formAmount))
                    {
                        ApplicationForm.RaiseEvent(AmountChanging, formAmount);
                        e.Valid = IsAmountValid;
                    }
                    else e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Ignore stops the grid from showing its own error message when a value is rejected, such
        /// as an amount that fails the check above.
        /// </summary>
        private void orderLineGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
    }
}
