/*
 * Edit view for one location feeding order fiche (LOCORDERFICHE) and its order lines. It does no
 * data work itself: callers fill it through properties backed by BindingSources, and it reports
 * user actions through Action events raised via ApplicationForm.RaiseEvent. Order lines appear in
 * a master grid whose variant rows hang under the "ORDERLINE_LIST" relation. Amount and unit edits
 * made in the grid are copied back into the flat _lineDataSource list by matching ITEMREF,
 * VARIANTREF and USREF. ProcessType and LockByLine together decide what stays editable, and
 * LockByLine reads the HasOrderline, HasStline and HasDemandline flags, so those must be set
 * first. The "check all" box and the terminal list update each other, guarded by two flags so that
 * neither handler re-enters the other.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LocationFeedingOrderDetailForm : XtraForm, ILocOrderFicheDetailView<LOCORDERFICHE, PRO_LOCORDERLINE_VIEW>
    {
        #region Private Variable

        /// <summary>
        /// Backing value for ShowCheckLines; it decides which of the two stacked grids, order lines
        /// or check lines, is visible.
        /// </summary>
        private bool _showCheckLines = false;

        /// <summary>
        /// Flat line list exactly as the caller supplied it. The grid is bound to a structure built
        /// from it by ApplicationMethods.GetOrderLineDataSource, and the CellValueChanged handlers
        /// write edits back into this list.
        /// </summary>
        private IList<PRO_LOCORDERLINE_VIEW> _lineDataSource;
        private PRO_LOCATION_LIST_VIEW _currSourceLocation;
        private PRO_LOCATION_LIST_VIEW _currDestLocation;

        private ProcessTypes _processType;

        /// <summary>
        /// Snapshot of orderLineGridView's layout, taken in the constructor and rewound and
        /// replayed by the "default design" button.
        /// </summary>
        MemoryStream defaultLayout;

        /// <summary>
        /// Set while the "check all" box is checking or unchecking the whole list, so
        /// terminalCheckedListBoxControl_ItemCheck does not recompute the box's state for every
        /// item.
        /// </summary>
        private bool isCheckAllClicked = false;
        /// <summary>
        /// Set while ItemCheck adjusts the "check all" box, so
        /// checkAllTerminalsCheckEdit_CheckedChanged does not then check or uncheck every terminal.
        /// </summary>
        private bool isTerminalCheckClicked = false;

        /// <summary>
        /// Branch and warehouse numbers passed to the location selection events. They change only
        /// through SelectedBranch and SelectedSourceindex, never from the lookup editors on the
        /// form.
        /// </summary>
        private short pBranch;
        private short pSourceindex;
       

        #endregion Private Variable


        #region Constructor

        /// <summary>
        /// The layout snapshot is taken after initialForm and before LocalizateForm, so "default
        /// design" brings back the layout as it stood at that point.
        /// </summary>
        public LocationFeedingOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion Constructor


        #region Public Methods

        /// <summary>
        /// Counts the rows the master view currently shows, so filtered-out rows are not included;
        /// the status bar caption uses this value.
        /// </summary>
        public int RowCount
        {
            get { return orderLineGridView.RowCount; }
        }


        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Reading this casts the binding source's object, so it is only valid once a LOCORDERFICHE
        /// has been assigned. Assigning a new one rebinds every header editor at once.
        /// </summary>
        public LOCORDERFICHE DataSource
        {
            get { return (LOCORDERFICHE)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<PRO_LOCORDERLINE_VIEW> LineDataSource
        {
            get
            {
                return _lineDataSource;
            }
            set
            {
                _lineDataSource = value;
                // The grid gets the result of GetOrderLineDataSource, not the list itself.
                // RefreshData then makes the master view reread it.
                detailLineBindingSource.DataSource = ApplicationMethods.GetOrderLineDataSource(_lineDataSource);
                this.orderLineGridView.RefreshData();
            }
        }

        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            get { return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
            set { branchBindingSource.DataSource = value; }
        }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }

        /// <summary>
        /// A null value clears the field but leaves the previous code in the editor's text.
        /// </summary>
        public PRO_LOCATION_LIST_VIEW CurrSourceLocation
        {
            get
            {
                return _currSourceLocation;
            }
            set
            {
                _currSourceLocation = value;
                if (_currSourceLocation != null)
                {
                    sourceLocationButtonEdit.EditValue = _currSourceLocation.CODE;
                }
            }
        }

        public PRO_LOCATION_LIST_VIEW CurrDestLocation
        {
            get
            {
                return _currDestLocation;
            }
            set
            {
                _currDestLocation = value;
                if (_currDestLocation != null)
                {
                    destLocationButtonEdit.EditValue = _currDestLocation.CODE;
                }
            }
        }

        /// <summary>
        /// Must be set before SelectedTerminals is assigned, because that setter searches this
        /// list.
        /// </summary>
        public IList<TERMINAL> TerminalDataSource
        {
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
            set { terminalBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The setter only adds restrictions. Copy removes the AMOUNT column, and View and Copy
        /// make the form read-only. Setting another value later does not restore either. Print is
        /// shown only for Modify and View, since the designer starts it hidden.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                if (_processType == ProcessTypes.Copy)
                {
                    // After this removal, the colAMOUNT checks in orderLineGridView_ShowingEditor
                    // and orderLineGridView_CellValueChanged can no longer match.
                    orderLineGridView.Columns.Remove(colAMOUNT);
                }

                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Copy)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    detailLineNewBarSubItem.Enabled = false;
                    detailLineDeleteBarButtonItem.Enabled = false;
                    detailLineMenuNewBarSubItem.Enabled = false;
                    detailLineMenuDeleteBarButtonItem.Enabled = false;
                    itemsBarButtonItem.Enabled = false;
                    detailLineResetLineBarButtonItem.Enabled = false;

                }

                if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.View)
                {
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                }
            }
        }

        /// <summary>
        /// The getter returns the checked positions in the list. The setter matches each value
        /// against TERMINAL.LOGICALREF and checks the item it finds. It only adds checks and never
        /// unchecks items that were checked before.
        /// </summary>
        public IList<int> SelectedTerminals
        {
            get { return terminalCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray(); }
            set
            {
                foreach (var index in value)
                {
                    var pos = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == index));
                    if (pos != -1)
                    {
                        this.terminalCheckedListBoxControl.SetItemChecked(pos, true);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the focused row of whichever view has focus, so it returns a variant row when a
        /// child view is focused and a master row otherwise.
        /// </summary>
        public PRO_LOCORDERLINE_VIEW SelectedLine
        {
            get
            {
                bool isDetailView = this.orderLineGridControl.FocusedView.IsDetailView;
                return (PRO_LOCORDERLINE_VIEW)(this.orderLineGridControl.FocusedView as GridView).GetFocusedRow();
            }
        }

        /// <summary>
        /// Written by variantLineGridView_FocusedRowChanged each time the focus moves within a
        /// variant view.
        /// </summary>
        public PRO_LOCORDERLINE_VIEW SelectedChildLine { get; set; }

        public bool HasOrderline { get; set; }

        public bool HasDemandline { get; set; }

        public bool HasStline { get; set; }

        /// <summary>
        /// Expected to be set by a handler of AmountChanging. orderLineGridView_ValidatingEditor
        /// reads it straight after raising that event, so the handler must set it synchronously.
        /// </summary>
        public bool IsAmountValid { get; set; }

        /// <summary>
        /// Both grids fill the same group control, so only the visibility swap decides which one
        /// the user sees. The button caption names the view that a click would switch to.
        /// </summary>
        public bool ShowCheckLines
        {
            get
            {
                return _showCheckLines;
            }
            set
            {
                _showCheckLines = value;
                showCheckLinesBarButtonItem.Caption = value ? global::Galdatix.Dralebex.Backoffice.Properties.FormResources.show_order_lines : global::Galdatix.Dralebex.Backoffice.Properties.FormResources.show_control_lines;
                detailLineGroupControl.Text = value ? global::Galdatix.Dralebex.Backoffice.Properties.FormResources.control_lines : global::Galdatix.Dralebex.Backoffice.Properties.FormResources.order_lines;
                checkLinesGridControl.Visible = _showCheckLines;
                orderLineGridControl.Visible = !_showCheckLines;
            }
        }

        public short SelectedBranch
        {
            get
            {
                return pBranch;
            }

            set
            {
                pBranch = value;
            }
        }

        public short SelectedSourceindex
        {
            get
            {
                return pSourceindex;
            }

            set
            {
                pSourceindex = value;
            }
        }

        /// <summary>
        /// The reservation type lookup shows each item's "Text" member and stores its "Value"
        /// member into RESERVATIONTYPE.
        /// </summary>
        public object BarcodeReservationTypeDataSource { get => this.barcodeReservationTypeBindingSource.DataSource; set => this.barcodeReservationTypeBindingSource.DataSource = value; }

        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// Tab headers are hidden, so the top bar's buttons are the only way to switch pages.
        /// Selecting the first page here also puts its button in bold.
        /// </summary>
        private void initialForm()
        {
            this.orderXtraTabControl.ShowTabHeader = DefaultBoolean.False;
            this.selectTab(orderInfosXtraTabPage, orderInfosBarButtonItem);    
        }

        /// <summary>
        /// Has no effect outside Modify and New. HasOrderline, HasStline and
        /// HasDemandline must be set before the call. With order and st lines, the header is locked
        /// and the lines stay editable. With order lines only, the warehouse stays editable unless
        /// HasDemandline is set. With st lines only, everything is locked. With neither, everything
        /// is open.
        /// </summary>
        public void LockByLine()
        {
            if (ProcessType != ProcessTypes.Modify && ProcessType != ProcessTypes.New)
                return;

            if (HasOrderline == true && HasStline == true)
            {
                ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(this.locationInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, false);
                this.detailLineNewBarSubItem.Enabled = true;
                this.detailLineDeleteBarButtonItem.Enabled = true;
                this.detailLineMenuNewBarSubItem.Enabled = true;
                this.detailLineMenuDeleteBarButtonItem.Enabled = true;

            }
            else if (HasOrderline == true && HasStline == false)
            {
                ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, HasDemandline);
                ApplicationForm.ReadOnlyControl(this.locationInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, false);
                this.detailLineNewBarSubItem.Enabled = true;
                this.detailLineDeleteBarButtonItem.Enabled = true;
                this.detailLineMenuNewBarSubItem.Enabled = true;
                this.detailLineMenuDeleteBarButtonItem.Enabled = true;
            }
            else if (HasOrderline == false && HasStline == true)
            {
                ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(this.locationInfoGroupControl, true);
                ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, true);
                this.detailLineNewBarSubItem.Enabled = false;
                this.detailLineDeleteBarButtonItem.Enabled = false;
                this.detailLineMenuNewBarSubItem.Enabled = false;
                this.detailLineMenuDeleteBarButtonItem.Enabled = false;
            }
            else
            {
                ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, false);
                ApplicationForm.ReadOnlyControl(this.locationInfoGroupControl, false);
                ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, false);
                this.detailLineNewBarSubItem.Enabled = true;
                this.detailLineDeleteBarButtonItem.Enabled = true;
                this.detailLineMenuNewBarSubItem.Enabled = true;
                this.detailLineMenuDeleteBarButtonItem.Enabled = true;
            }
        }

        /// <summary>
        /// The stream stays open for the life of the form so that the "default design" button can
        /// replay it any number of times.
        /// </summary>
        private void getDefaultLayout()
        {
            this.defaultLayout = new MemoryStream();
            this.orderLineGridView.SaveLayoutToStream(this.defaultLayout);
        }

        #region Tab
        /// <summary>
        /// Every top bar button is first reset to regular, using the chosen button's font as the
        /// base, and then only the chosen button is set bold. The bold button always marks the page
        /// on display.
        /// </summary>
        private void selectTab(XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
        {
            this.orderXtraTabControl.SelectedTabPage = pTabPage;
            foreach (BarItemLink button in topBar.ItemLinks)
            {
                if (button is BarButtonItemLink)
                {
                    (button as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
                }
            }
            pBarButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }
        #endregion Tab

        #endregion Private Methods


        #region Events


        /// <summary>
        /// Each event below is raised through ApplicationForm.RaiseEvent, so the form works with no
        /// handler attached and leaves all data work to whoever subscribes.
        /// </summary>
        public event Action Save;


        public event Action RefreshData;


        public event Action ClosedView;


        public event Action CreateFicheNo;


        /// <summary>
        /// Raised with false from the "new items" buttons and with true from the "view items"
        /// buttons and Ctrl+Enter in the grid.
        /// </summary>
        public event Action<bool> LineSelection;


        public event Action<bool> ContractManufacturinSelection;


        public event Action DeleteLine;


        public event Action ItemsPaste;


        public event Action BarcodeListRequested;


        public event Action<short, short> BranchWhouseChanged;


        /// <summary>
        /// Arguments are a field name, a search value, a flag, branch, warehouse and an empty
        /// string. The flag is true for the button and F6, and false for Enter.
        /// </summary>
        public event Action<string, object, bool, short, short, string> SourceLocationSelection;


        public event Action<string, object, bool, short, short, string> DestLocationSelection;

        public event Action ResetLine;

        public event Action<bool> RefreshLine;

        /// <summary>
        /// Carries the amount parsed from the master grid's editor; the handler is expected to set
        /// IsAmountValid.
        /// </summary>
        public event Action<double> AmountChanging;

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate pushes any pending editor value into the bound entity before Save runs, so
            // the last typed field is not lost.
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

        private void LocationFeedingOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            // The handler may set a new FICHENO on the entity; ResetCurrentItem makes the bound
            // editors reread it so the new number appears.
            this.detailBindingSource.ResetCurrentItem();
        }

        private void itemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(LineSelection, false);
        }

        /// <summary>
        /// Deleting rebuilds the grid rows, so the expanded master rows are remembered first and
        /// expanded again afterwards. They are matched by ITEMREF and UOMREF, since the row objects
        /// and handles may change; every row matching a remembered pair is expanded.
        /// </summary>
        private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PRO_LOCORDERLINE_VIEW> masterRows = new List<PRO_LOCORDERLINE_VIEW>();

            for (int i = 0; i < this.orderLineGridView.RowCount; i++)
            {
                if (this.orderLineGridView.GetMasterRowExpanded(i))
                {
                    masterRows.Add((PRO_LOCORDERLINE_VIEW)this.orderLineGridView.GetRow(i));
                }
            }

            ApplicationForm.RaiseEvent(DeleteLine);

            this.orderLineGridView.RefreshData();
            foreach (var rw in masterRows)
            {
                for (int i = 0; i < this.orderLineGridView.RowCount; i++)
                {
                    PRO_LOCORDERLINE_VIEW row = (PRO_LOCORDERLINE_VIEW)this.orderLineGridView.GetRow(i);
                    if (row.ITEMREF == rw.ITEMREF && row.UOMREF == rw.UOMREF)
                    {
                        this.orderLineGridView.ExpandMasterRow(i);
                    }
                }
            }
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
        /// A non-negative handle means a data row, which leaves out the auto filter row. For
        /// example, typing "12" gives amt = 12, AmountChanging(12) is raised and the result follows
        /// IsAmountValid; typing "abc" or clearing the cell is rejected at once.
        /// </summary>
        private void orderLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            //Geçerli hücrenin Amount hücresi olduğunu belirtiyor
            if (this.orderLineGridView.FocusedRowHandle >= 0 && this.orderLineGridView.FocusedColumn.FieldName == "AMOUNT")
            {
                double amt = 0;
                if (e.Value != null && double.TryParse(e.Value.ToString(), out amt))
                {
                    ApplicationForm.RaiseEvent(AmountChanging, amt);
                    e.Valid = IsAmountValid;
                }
                else
                {
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Suppresses the error display, so a rejected amount is simply not kept and no message is
        /// shown.
        /// </summary>
        private void orderLineGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void orderLineGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Kept in step with RowCount, so filtering the grid also updates the count.
            this.rowCountBarStaticItem.Caption = string.Format(global::Galdatix.Dralebex.Backoffice.Properties.FormResources.record_count_, RowCount.ToString(global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat));
        }

        /// <summary>
        /// The hit test uses the current cursor position, not e.Location. The popup opens only for
        /// a right click on a row, a row cell, a row indicator or the empty area below the rows.
        /// </summary>
        private void orderLineGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info;
            Point pt = orderLineGridView.GridControl.PointToClient(Control.MousePosition);
            info = orderLineGridView.CalcHitInfo(pt);
            if ((info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.RowCell) && (e.Button & MouseButtons.Right) != 0)
                detailLinePopupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Both lookups raise the same event with both values, and only when both hold something.
        /// The casts need EditValue to be a short, as supplied by the NR member of the bound lists.
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;
            if (BranchWhouseChanged != null) BranchWhouseChanged((short)this.branchLookUpEdit.EditValue, (short)this.sourceindexLookUpEdit.EditValue);
        }

        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;
            if (BranchWhouseChanged != null) BranchWhouseChanged((short)this.branchLookUpEdit.EditValue, (short)this.sourceindexLookUpEdit.EditValue);
        }

        private void sourceLocationButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button sends no field and no value with the flag set to true, unlike the Enter
            // key path.
            if (SourceLocationSelection != null) SourceLocationSelection(string.Empty, null, true, pBranch, pSourceindex, "");
        }

        private void sourceLocationButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {

            // Keys are ignored outside New and Modify. Enter searches with the typed text and the
            // flag false; F6 sends the same text with the flag true.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Return && SourceLocationSelection != null)
                {
                    SourceLocationSelection("CODE", this.sourceLocationButtonEdit.Text, false, pBranch, pSourceindex, "");
                }
                if (e.KeyCode == Keys.F6 && SourceLocationSelection != null)
                {
                    SourceLocationSelection("CODE", this.sourceLocationButtonEdit.Text, true, pBranch, pSourceindex, "");
                }
            }
        }

        private void destLocationButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (DestLocationSelection != null) DestLocationSelection(string.Empty, null, true, pBranch, pSourceindex, "");
        }

        private void destLocationButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {

            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Return && DestLocationSelection != null)
                {
                    DestLocationSelection("CODE", this.destLocationButtonEdit.Text, false, pBranch, pSourceindex, "");
                }
                if (e.KeyCode == Keys.F6 && DestLocationSelection != null)
                {
                    DestLocationSelection("CODE", this.destLocationButtonEdit.Text, true, pBranch, pSourceindex, "");
                }
            }
        }

        /// <summary>
        /// True when either lookup is null or shows an empty string. Changing one lookup therefore
        /// raises nothing until the other one also has a value.
        /// </summary>
        private bool isNullOrEmptyLookUpEditValue()
        {
            if (this.branchLookUpEdit.EditValue == null || this.sourceindexLookUpEdit.EditValue == null || string.IsNullOrEmpty(this.branchLookUpEdit.EditValue.ToString()) || string.IsNullOrEmpty(this.sourceindexLookUpEdit.EditValue.ToString()))
                return true;
            else
                return false;
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinding is needed because each restore reads the stream to its end; without it a
            // second click would find nothing to read.
            this.defaultLayout.Position = 0;
            this.orderLineGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both print actions build the same command text from the global Lgsetref, the fiche's
            // LOGICALREF and the default thread culture name. They differ only in the
            // FormPrintMethods call they make.
            FormPrintMethods.Print(this.Name, string.Format("EXEC PRINT_LOCORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormPrintMethods.ShowDesignList(this.Name, string.Format("EXEC PRINT_LOCORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void orderLineGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                ApplicationForm.RaiseEvent(LineSelection, true);
            }
        }

        /// <summary>
        /// Lines with CANCONFIGURE == 1 cannot have their amount typed in the master row; their
        /// total is worked out from the variant rows in variantLineGridView_CellValueChanged.
        /// </summary>
        private void orderLineGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.orderLineGridView.FocusedColumn == this.colAMOUNT)
            {
                var line = this.orderLineGridView.GetFocusedRow() as PRO_LOCORDERLINE_VIEW;
                e.Cancel = line != null && line.CANCONFIGURE == 1;
            }
        }

        /// <summary>
        /// A master amount is copied to the first matching source line only when the line is not
        /// configurable. A unit change goes to every matching source line, so all of them share the
        /// new UOMREF and UNITCODE.
        /// </summary>
        private void orderLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colAMOUNT)
            {
                var row = this.orderLineGridView.GetRow(e.RowHandle) as PRO_LOCORDERLINE_VIEW;

                if (row.CANCONFIGURE == 0)
                {
                    this._lineDataSource.FirstOrDefault(p => p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF && p.USREF == row.USREF).AMOUNT = row.AMOUNT;
                }
            }
            else if (e.Column == colUNITCODE)
            {
                var row = (PRO_LOCORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);
                foreach (var item in this._lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF && p.USREF == row.USREF))
                {
                    item.UOMREF = row.UOMREF;
                    item.UNITCODE = row.UNITCODE;
                }
            }
        }

        /// <summary>
        /// Recomputes the master amount as the sum over all source lines sharing the focused master
        /// row's ITEMREF and USREF. For example, variant amounts of 3 and 2 give a master AMOUNT of
        /// 5. The focused master row is correct here because
        /// orderlineGridControl_FocusedViewChanged moves it to the owning row.
        /// </summary>
        private void variantLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "AMOUNT")
            {
                PRO_LOCORDERLINE_VIEW row = (PRO_LOCORDERLINE_VIEW)orderLineGridView.GetFocusedRow();
                var amount = (from o in _lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF)
                              group o by new
                              {
                                  o.ITEMREF,
                                  o.USREF,
                                  o.UOMREF,
                                  o.ITEMCODE,
                                  o.ITEMNAME,
                                  o.UNITCODE,
                                  o.CANCONFIGURE
                              }
                             into grp
                              select
                             new
                             {
                                 AMOUNT = grp.Sum(p => p.AMOUNT)
                             }).FirstOrDefault();

                row.AMOUNT = amount.AMOUNT;
                this.orderLineGridView.RefreshRow(this.orderLineGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Keeps SelectedChildLine in step with the row focused in whichever variant view raised
        /// the event.
        /// </summary>
        private void variantLineGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SelectedChildLine = (PRO_LOCORDERLINE_VIEW)(sender as GridView).GetFocusedRow();
        }

        /// <summary>
        /// When a child view gets focus, the parent's focused row is moved to the row that owns it.
        /// SelectedLine and the variant amount total rely on the master focus pointing there.
        /// </summary>
        private void orderlineGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            if (e.View != null && e.View.IsDetailView)
                (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
        }

        /// <summary>
        /// Double-clicking a master row toggles its variant rows open or closed.
        /// </summary>
        private void orderLineGridView_DoubleClick(object sender, EventArgs e)
        {
            if (orderLineGridView.GetMasterRowExpanded(orderLineGridView.FocusedRowHandle))
            {
                orderLineGridView.CollapseMasterRow(orderLineGridView.FocusedRowHandle);
            }
            else
            {
                orderLineGridView.ExpandMasterRow(orderLineGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// A variant amount must be above zero and, when LLAMOUNT is set, at least LLAMOUNT. For
        /// example, with LLAMOUNT 4, the value 3 is rejected and 4 is accepted; 0 is always
        /// rejected.
        /// </summary>
        private void variantLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            //Geçerli hücrenin Amount hücresi olduğunu belirtiyor
            if ((sender as GridView).FocusedRowHandle >= 0 && (sender as GridView).FocusedColumn.FieldName == "AMOUNT")
            {
                double amt = 0;
                if (e.Value != null && double.TryParse(e.Value.ToString(), out amt))
                {
                    var focusedRow = (PRO_LOCORDERLINE_VIEW)(sender as GridView).GetFocusedRow();

                    e.Valid = amt > 0 && (focusedRow.LLAMOUNT == null || amt >= focusedRow.LLAMOUNT);
                }
                else
                {
                    e.Valid = false;
                }
            }
        }

        private void variantLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Does nothing while ItemCheck is adjusting this box, so setting the box to Checked or
        /// Unchecked from ItemCheck never rewrites the whole list. Checking the box checks every
        /// terminal; any other state unchecks them all.
        /// </summary>
        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isTerminalCheckClicked)
                return;
            this.isCheckAllClicked = true;
            if (this.checkAllTerminalsCheckEdit.Checked)
            {
                this.terminalCheckedListBoxControl.CheckAll();
            }
            else
            {
                this.terminalCheckedListBoxControl.UnCheckAll();
            }
            this.isCheckAllClicked = false;
        }

        /// <summary>
        /// Skipped while CheckAll or UnCheckAll runs. Otherwise it sets the "check all" box to
        /// match the list: for example, with 3 terminals, 0 checked gives Unchecked, 3 gives
        /// Checked and 1 gives Indeterminate.
        /// </summary>
        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isCheckAllClicked)
                return;

            this.isTerminalCheckClicked = true;

            if (this.terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
            {
                this.checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            }
            else if (this.terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
            {
                this.checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            }
            else
            {
                this.checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;
            }


            this.isTerminalCheckClicked = false;

        }

        private void detailLineResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ResetLine);
        }

        private void showCheckLinesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips which grid is visible, then tells listeners which set of lines to load.
            ShowCheckLines = !_showCheckLines;
            ApplicationForm.RaiseEvent(RefreshLine, _showCheckLines);
        }

        private void orderInfosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectTab(this.orderInfosXtraTabPage, (BarButtonItem)e.Item);
        }

        private void orderFeaturesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectTab(this.orderFeaturesXtraTabPage, (BarButtonItem)e.Item);
        }

        private void detailLineMenuPasteButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pending edits are committed before the paste, as with the other line actions.
            this.Validate();
            ApplicationForm.RaiseEvent(ItemsPaste);
        }

        #endregion Events
    }
}
