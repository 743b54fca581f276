/*
 * A DevExpress form for planning invoices from sales orders. The user sets a date range, branch,
 * warehouse, item types and a filter expression. "Getir" then raises GetOrderData, and subscribers
 * fill the grid through OrderListDataSource. The second tab edits default fiche values bound to an
 * ORDERFICHE, and Save hands them to subscribers. Grid columns tagged "Removable Column" are saved
 * by field name in ApplicationVariables.GridColumnNames when the form closes, and the constructor
 * prunes against that list. GetDefaultLayout must run before the default-design button is used,
 * and SelectionTypes must be set before MarkSelection, SelectedItem or SelectedItems are read.
 */
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesInvoicePlaningForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Snapshot of the grid layout taken by GetDefaultLayout; it stays null until that call,
        /// and doDefaultDesignBarButtonItem_ItemClick rewinds and replays it.
        /// </summary>
        private MemoryStream defaultLayout;
        /// <summary>
        /// Set while the check-all box is checking or unchecking every terminal, so the per-item
        /// handler skips its header recalculation for each item it touches.
        /// </summary>
        private bool isCheckAllClicked;
        /// <summary>
        /// Set while the per-item handler changes the header's state, so the check-all handler does
        /// not turn that change back into a check-all or uncheck-all.
        /// </summary>
        private bool isTerminalCheckClicked;
        /// <summary>
        /// Backing field for CurrTransCard; its plate, driver and tonnage are copied into the
        /// vehicle editors when assigned.
        /// </summary>
        private TRANS_CARD _currTransCard;
        /// <summary>
        /// Created only by the SelectionTypes setter; MarkSelection, SelectedItem and SelectedItems
        /// read through it.
        /// </summary>
        private PlaningInvoiceMarkSelection _markSelection;
        private Galdatix.Dralebex.Common.Enums.SelectionTypes _selectionType;

        /// <summary>
        /// Arguments in order: start date, end date, branch, warehouse, first item-type box
        /// checked, second item-type box checked, and the filter control's criteria as MS SQL WHERE
        /// text.
        /// </summary>
        public event Action<DateTime, DateTime, Int16, Int16, Boolean, Boolean, String> GetOrderData;
        public event Action Save;
        public event Action ClosedView;
        public event Action RefreshDataList;
        public event Action<LG_INVOICEPLANNING_VIEW> RowUpdated;
        public event Action SetAllAmount;
        public event Action<Int16?, Int16?> BranchWhouseChanged;
        public event Action Accept;
        public event Action Cancel;
        public event Action<String, Object, Boolean> TransSelection;
        public event Action<String> AddFilter;
        public event Action InvoiceFocusChanged;
        /// <summary>
        /// Pairs FocusedRowChanged with LostFocus so one row change followed by leaving the grid
        /// raises InvoiceFocusChanged only once; it starts true, so the first LostFocus raises
        /// nothing.
        /// </summary>
        private bool changeApplied = true;

        public SalesInvoicePlaningForm()
        {
            InitializeComponent();
            initialForm();
            // Runs before the removable columns are pruned below, so the filter control also
            // offers fields whose grid columns are about to be removed.
            this.createFilterColumns();
            // The tab headers are hidden; the FİLTRELEME and FİŞ BİLGİLERİ bar buttons switch
            // pages through selectTab instead.
            topTabControl.ShowTabHeader = DefaultBoolean.False;
            this.selectTab(filterXtraTabPage, filterBarButtonItem);
            // Holds the field names saved by the previous FormClosed. If the saved text is empty,
            // the split yields one empty name, so every removable column is dropped.
            String[] columnNames = ApplicationVariables.GridColumnNames.Split(',');
            // Columns tagged "Fixed Column", and untagged columns, are never removed here; only
            // "Removable Column" entries missing from the saved list go.
            for (int i = 0; i < listGridView.Columns.Count; i++)
            {
                // Silinecek kolonların silinmesi
                if (!columnNames.Any(p => p == listGridView.Columns[i].FieldName) && listGridView.Columns[i].Tag != null && listGridView.Columns[i].Tag.ToString().Contains("Removable Column"))
                {
                    listGridView.Columns.Remove(listGridView.Columns[i]);
                    // Removal shifts later columns down one index; for [A,B,C], removing B at i=1
                    // moves C to index 1, and stepping back keeps C from being skipped.
                    i--;
                }
            }
            LocalizationManager.LocalizateForm(this, "tr");
            // Only the date column gets the short-date format; the other columns keep their
            // default display.
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, colDATE_);
        }

        #region Properties
        /// <summary>
        /// The designer assigns the type InvoicePlanning to this binding source, so a value must be
        /// assigned here before the getter's cast can succeed.
        /// </summary>
        public InvoicePlanning DataSource
        {
            get { return (InvoicePlanning)orderPlanningBindingSource.DataSource; }
            set { orderPlanningBindingSource.DataSource = value; }
        }

        public ORDERFICHE DefaultOrderFicheDataSource
        {
            get { return (ORDERFICHE)defaultOrderFicheBindingSource.DataSource; }
            set { defaultOrderFicheBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The getter casts to List&lt;T&gt;, so any value assigned must be a List;
        /// refreshBarButtonItem_ItemClick keeps to this by assigning an empty List.
        /// </summary>
        public IList<LG_INVOICEPLANNING_VIEW> OrderListDataSource
        {
            get { return (List<LG_INVOICEPLANNING_VIEW>)listBindingSource.DataSource; }
            set { listBindingSource.DataSource = value; }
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

        public IList<TERMINAL> TerminalDataSource
        {
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
            set { terminalBindingSource.DataSource = value; }
        }

        public IList<SHIP_TYPE_DEFINITION> ShipTypeDataSource
        {
            get { return (IList<SHIP_TYPE_DEFINITION>)shipTypeBindingSource.DataSource; }
            set { shipTypeBindingSource.DataSource = value; }
        }

        public Object TransferTypeDataSource
        {
            get { return this.transferTypeBindingSource.DataSource; }
            set { this.transferTypeBindingSource.DataSource = value; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Both column properties return fresh lists, so later changes to visibility do not alter a
        /// list already handed out.
        /// </summary>
        public IEnumerable<GridColumn> HiddenColumns
        {
            get { return listGridView.Columns.Cast<GridColumn>().Where(column => !column.Visible).ToList(); }
        }

        public IEnumerable<GridColumn> ShownColumns
        {
            get { return listGridView.Columns.Cast<GridColumn>().Where(column => column.Visible).ToList(); }
        }

        /// <summary>
        /// Walks rows in display order through visible row handles, so rows hidden by the
        /// auto-filter row are left out; Contains keeps a row object from being added twice.
        /// </summary>
        public IList<LG_INVOICEPLANNING_VIEW> VisibleRows
        {
            get
            {
                List<LG_INVOICEPLANNING_VIEW> returnList = new List<LG_INVOICEPLANNING_VIEW>();
                for (int i = 0; i < listGridView.RowCount; i++)
                {
                    var currentOrder = (LG_INVOICEPLANNING_VIEW)listGridView.GetRow(listGridView.GetVisibleRowHandle(i));
                    if (!returnList.Contains(currentOrder))
                        returnList.Add(currentOrder);
                }
                return returnList;
            }
        }

        /// <summary>
        /// The getter returns positions in the checked list, not references. The setter takes
        /// LOGICALREF values, checks each matching terminal and leaves already-checked items
        /// checked; a value whose item is not found (index -1) is skipped.
        /// </summary>
        public IList<Int32> SelectedTerminals
        {
            get { return terminalCheckedListBoxControl.CheckedIndices.Cast<Int32>().ToArray(); }
            set
            {
                foreach (var item in value)
                {
                    var terminal = TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == item);
                    var index = terminalCheckedListBoxControl.FindItem(terminal);
                    if (index != -1)
                        terminalCheckedListBoxControl.SetItemChecked(index, true);
                }
            }
        }

        public Boolean AutoTransferEnabled
        {
            get { return autoTransferCheckEdit.Enabled; }
            set { autoTransferCheckEdit.Enabled = value; }
        }

        /// <summary>
        /// A null assignment unchecks the box, and the getter returns the box's bool, so it never
        /// yields null; the other nullable Checked properties below behave the same way.
        /// </summary>
        public Boolean? AutoTransferChecked
        {
            get { return autoTransferCheckEdit.Checked; }
            set { autoTransferCheckEdit.Checked = value != null ? (Boolean)value : false; }
        }

        public Boolean OrderControlEnabled
        {
            get { return orderControlCheckEdit.Enabled; }
            set { orderControlCheckEdit.Enabled = value; }
        }

        public Boolean? OrderControlChecked
        {
            get { return orderControlCheckEdit.Checked; }
            set { orderControlCheckEdit.Checked = value != null ? (Boolean)value : false; }
        }

        public Boolean SalesPickingEnabled
        {
            get { return salesPickingCheckEdit.Enabled; }
            set { salesPickingCheckEdit.Enabled = value; }
        }

        public Boolean? SalesPickingChecked
        {
            get { return salesPickingCheckEdit.Checked; }
            set { salesPickingCheckEdit.Checked = value != null ? (Boolean)value : false; }
        }

        public Boolean Ean1Enabled
        {
            get { return pickingEan1CheckEdit.Enabled; }
            set { pickingEan1CheckEdit.Enabled = value; }
        }

        public Boolean? Ean1Checked
        {
            get { return pickingEan1CheckEdit.Checked; }
            set { pickingEan1CheckEdit.Checked = value != null ? (Boolean)value : false; }
        }

        public Object CompleteExcatlyDataSource
        {
            get { return this.completeExcatlyBindingSource.DataSource; }
            set { this.completeExcatlyBindingSource.DataSource = value; }
        }

        public Object BarcodeReservationTypeDataSource
        {
            get { return this.barcodeReservationTypeBindingSource.DataSource; }
            set { this.barcodeReservationTypeBindingSource.DataSource = value; }
        }
        #endregion

        #region Interface Impl.
        public PlaningInvoiceMarkSelection MarkSelection { get { return _markSelection; } }
        public LG_INVOICEPLANNING_VIEW SelectedItem { get { return _markSelection.Selection; } }
        public IList<LG_INVOICEPLANNING_VIEW> SelectedItems { get { return _markSelection.SelectionList; } }
        /// <summary>
        /// Single builds a mark selection without multi-select and Multi builds one with it. Any
        /// other value stores the enum but keeps the previous selection object, which is null if
        /// none was built.
        /// </summary>
        public Galdatix.Dralebex.Common.Enums.SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                if (value == Galdatix.Dralebex.Common.Enums.SelectionTypes.Single)
                    _markSelection = new PlaningInvoiceMarkSelection(listGridView, false);

                if (value == Galdatix.Dralebex.Common.Enums.SelectionTypes.Multi)
                    _markSelection = new PlaningInvoiceMarkSelection(listGridView, true);
            }
        }
        #endregion

        /// <summary>
        /// Assigning null only clears the field; the plate, driver and tonnage editors keep their
        /// last text.
        /// </summary>
        public TRANS_CARD CurrTransCard
        {
            get { return _currTransCard; }
            set
            {
                _currTransCard = value;
                if (_currTransCard != null)
                {
                    transPlateButtonEdit.Text = _currTransCard.PLATE;
                    transDriverButtonEdit.Text = _currTransCard.DRIVERNAME;
                    transTonnageTextEdit.Text = _currTransCard.TONNAGE.ToString();
                }
            }
        }

        public CriteriaOperator FilterCriteria
        {
            get
            {
                return filterControl.FilterCriteria;
            }

            set
            {
                filterControl.FilterCriteria = value;
            }
        }

        public Object PackingTypeDataSource
        {
            get { return this.packingTypeBindingSource.DataSource; }
            set { this.packingTypeBindingSource.DataSource = value; }
        }

        private void initialForm()
        {
        }

        /// <summary>
        /// Each call replaces the stream with a new snapshot of the grid's current layout, so it
        /// should run after the grid is set up as it should be restored.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            listGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Rebuilds the hidden-column list from scratch, using captions;
        /// columnListBoxControl_DoubleClick matches those captions back to columns.
        /// </summary>
        public void GetHiddenColumns()
        {
            columnListBoxControl.Items.Clear();
            foreach (GridColumn column in listGridView.Columns)
            {
                if (!column.Visible)
                    columnListBoxControl.Items.Add(column.Caption);
            }
        }

        private void createFilterColumns()
        {
            // AMOUNT is excluded twice, by field name and by the colAMOUNT reference, so it never
            // appears as a filter field.
            foreach (GridColumn column in listGridView.Columns.Where(x => x.FieldName != "AMOUNT").ToList())
            {
                if (column != colAMOUNT)
                {
                    // Columns whose field name has no matching property on LG_INVOICEPLANNING_VIEW
                    // are silently skipped.
                    var prop = typeof(LG_INVOICEPLANNING_VIEW).GetProperty(column.FieldName);
                    if (prop != null)
                    {
                        var type = prop.PropertyType;
                        // Nullable<T> is unwrapped so, for example, a DateTime? property gets a
                        // date editor and date clauses instead of falling to the text defaults.
                        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            type = prop.PropertyType.GetGenericArguments()[0];
                        }
                        var repositoryItem = this.getRepository(type);
                        var filterColumnClause = this.getFilterColumnClause(type);
                        filterControl.FilterColumns.Add(new UnboundFilterColumn(column.Caption, column.FieldName, type, repositoryItem, filterColumnClause));
                    }
                }
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItem getRepository(Type pType)
        {
            // Matches on the short type name; Int16, Int32, Decimal and every other type not
            // listed get a plain text editor.
            switch (pType.Name)
            {
                // Double values use a numeric spin editor with the shared float mask, capped at
                // Int32.MaxValue.
                case "Double": return new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit() { Mask = { MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric, EditMask = SystemResources.floatFormat, UseMaskAsDisplayFormat = true }, MaxValue = Int32.MaxValue };
                case "DateTime": return new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit() { Mask = { MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime, EditMask = SystemResources.shortdateFormat, UseMaskAsDisplayFormat = true } };
                default: return new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            }
        }

        private DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass getFilterColumnClause(Type pType)
        {
            // Only String and DateTime get their own operator sets; every other type, numbers
            // included, uses the generic clause list.
            switch (pType.Name)
            {
                case "String": return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String;
                case "DateTime": return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime;
                default: return DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
            }
        }

        private void selectTab(XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
        {
            topTabControl.SelectedTabPage = pTabPage;
            // Every top-bar button is reset to regular weight, using the chosen button's font as
            // the base, and then only the chosen button is bolded, so exactly one reads as the
            // active tab.
            foreach (BarItemLink link in topBar.ItemLinks)
            {
                if (link is BarButtonItemLink)
                    (link as BarButtonItemLink).Item.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
            }
            pBarButtonItem.ItemAppearance.Normal.Font = new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
        }

        private void addInvoiceNumberToFilter(String invoiceNo)
        {
            //Filtrede aynısı varsa uyarı veriyor
            if (!validateInvoiceNumberToFilter(invoiceNo)) return;

            // This method does not change the filter control itself; subscribers to AddFilter must
            // build the criteria from the invoice number.
            ApplicationForm.RaiseEvent(AddFilter, invoiceNo);
        }

        private Boolean validateInvoiceNumberToFilter(String invoiceNo)
        {
            // This is a plain substring test on the filter text, so "12" is rejected when the
            // filter already holds "123".
            if (filterControl.FilterString.Contains(invoiceNo))
            {
                ApplicationForm.ShowWarningMessageNotFocus(String.Format(MessageResources._0_invoice_number_is_available_in_the_filter, invoiceNo));
                return false;
            }
            return true;
        }

        private void SalesOrderPlaningForm_Shown(object sender, EventArgs e)
        {
            // Forces the data-bound terminal list to build its items once the form is shown.
            terminalCheckedListBoxControl.ForceInitialize();
            // BranchWhouseChanged is raised only when both the branch and the warehouse hold
            // values; the unboxing casts need those values boxed as Int16.
            if(branchLookUpEdit.EditValue == null || 
                sourceindexLookUpEdit.EditValue == null || 
                    String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) || 
                        String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
                    {
                        return;
            }
            ApplicationForm.RaiseEvent(BranchWhouseChanged, (Int16?)branchLookUpEdit.EditValue, (Int16?)sourceindexLookUpEdit.EditValue);

        }

        private void SalesOrderPlaningForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            var columnNestList = "";
            // Collects removable columns still in the grid, whether visible or hidden. For
            // SHIPCODE and SHIPNAME the saved text becomes "SHIPCODE,SHIPNAME,", which the
            // constructor splits on the next open.
            List<GridColumn> columnList = listGridView.Columns.Cast<GridColumn>().Where(x => x.Tag != null && x.Tag.ToString().Contains("Removable Column")).ToList();
            foreach (var item in columnList)
            { columnNestList += item.FieldName + ","; }
            ApplicationVariables.GridColumnNames = columnNestList;
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void getDataBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns when Validate fails or a date, branch or warehouse is empty. A
            // failed parse below leaves DateTime.MinValue or 0.
            if (!Validate() || startDateEdit.EditValue == null || endDateEdit.EditValue == null || branchLookUpEdit.EditValue == null || sourceindexLookUpEdit.EditValue == null) return;
            DateTime startDate, endDate;
            DateTime.TryParse(startDateEdit.EditValue.ToString(), out startDate);
            DateTime.TryParse(endDateEdit.EditValue.ToString(), out endDate);
            Int16 branch, sourceIndex;
            Int16.TryParse(branchLookUpEdit.EditValue.ToString(), out branch);
            Int16.TryParse(sourceindexLookUpEdit.EditValue.ToString(), out sourceIndex);
            Boolean isMaterial, isSerial;
            // The item types are read by position: item 0 is the first designer entry (Malzeme)
            // and item 1 the second (Varyant), so reordering those items changes what the two
            // flags mean.
            isMaterial = itemTypeCheckedListBoxControl.Items[0].CheckState == CheckState.Checked ? true : false;
            isSerial = itemTypeCheckedListBoxControl.Items[1].CheckState == CheckState.Checked ? true : false;
            String where = CriteriaToWhereClauseHelper.GetMsSqlWhere(filterControl.FilterCriteria);
            ApplicationForm.RaiseEvent(GetOrderData, startDate, endDate, branch, sourceIndex, isMaterial, isSerial, where);
        }

        private void listGridView_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (!(sender as GridColumn).Visible)
                columnListBoxControl.Items.Add((sender as GridColumn).Caption);
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void columnListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // The double-clicked caption is matched against every column; the match is made
            // visible and its caption leaves the hidden list.
            Object selectedItem = columnListBoxControl.SelectedValue;
            foreach (GridColumn column in listGridView.Columns)
            {
                if (column.Caption == selectedItem)
                {
                    column.Visible = true;
                    columnListBoxControl.Items.Remove(selectedItem);
                }
            }
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void listGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The count is the grid's RowCount, so it follows the auto-filter row as well as data
            // reloads.
            recordCountBarStaticItem.Caption = String.Format(FormResources.record_count_, listGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stream is left at its end after saving or after an earlier restore, so it must
            // be rewound before each replay.
            defaultLayout.Position = 0;
            listGridView.RestoreLayoutFromStream(defaultLayout);
            // Restoring the layout can change which columns are visible, so the hidden-column list
            // is rebuilt afterwards.
            GetHiddenColumns();
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate pushes the focused editor's pending value into its binding before Save
            // subscribers read the bound objects.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void listGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Rows that are not LG_INVOICEPLANNING_VIEW are not passed on.
            LG_INVOICEPLANNING_VIEW currentOrder = e.Row as LG_INVOICEPLANNING_VIEW;
            if (currentOrder != null)
            {
                ApplicationForm.RaiseEvent<LG_INVOICEPLANNING_VIEW>(RowUpdated, currentOrder);
            }
        }

        private void listGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Ignore mode stops the grid from showing its own error; the warning below is shown in
            // its place.
            e.ExceptionMode = ExceptionMode.Ignore;
            ApplicationForm.ShowWarningMessage(MessageResources.the_entered_quantity_cannot_exceed_the_shippable_quantity);
        }

        private void setAllAmountBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(SetAllAmount);
        }

        private void additionalFieldBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection dialog returns null when nothing is chosen, and then the grid is left
            // unchanged apart from the refresh below.
            List<GridColumn> addList = new SalesInvoicePlaningFieldSelectionManager(listGridView.Columns).Show();
            if (addList != null)
            {
                foreach (var column in addList)
                {
                    // Columns already in the grid are not added a second time; new ones are added
                    // visible.
                    if (listGridView.Columns.ColumnByFieldName(column.FieldName) == null)
                    {
                        column.Visible = true;
                        listGridView.Columns.Add(column);
                    }
                }
                // Kolonların Silinmesi 
                List<GridColumn> columnList = listGridView.Columns.Cast<GridColumn>().Where(x => x.Tag != null && x.Tag.ToString().Contains("Removable Column")).ToList(); ;
                // Walks the snapshot backwards and removes removable columns the dialog did not
                // return. If the grid holds SHIPCODE and SHIPNAME and the dialog returns SHIPNAME
                // and DOCODE, DOCODE is added and SHIPCODE removed; fixed columns are untouched.
                for (int i = columnList.Count - 1; i > -1; i--)
                {
                    if (addList.Where(x => x.FieldName == columnList[i].FieldName).Count() == 0)
                    {
                        listGridView.Columns.Remove(columnList[i]);
                    }
                }
            }
            GetHiddenColumns();
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void filterBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectTab(filterXtraTabPage, (e.Item as BarButtonItem));
        }

        private void ficheInfosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectTab(ficheInfosXtraTabPage, (e.Item as BarButtonItem));
        }

        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // This change came from the per-item handler setting the header's state, so it must
            // not check or uncheck every item.
            if (isTerminalCheckClicked)
                return;

            isCheckAllClicked = true;
            if (checkAllTerminalsCheckEdit.Checked)
                terminalCheckedListBoxControl.CheckAll();
            else
                terminalCheckedListBoxControl.UnCheckAll();

            isCheckAllClicked = false;
        }

        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // During CheckAll or UnCheckAll this fires once per item; the header is already set,
            // so nothing is recalculated.
            if (isCheckAllClicked)
                return;

            isTerminalCheckClicked = true;
            // Derives the header's three-way state from the count. With three terminals and the
            // header indeterminate, zero checked gives Unchecked, three gives Checked and two
            // stays Indeterminate.
            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            else if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            else
                checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;

            isTerminalCheckClicked = false;
        }

        private void terminalsGroupControl_MouseClick(object sender, MouseEventArgs e)
        {
            // The terminal list starts 20 pixels down in the group, so a click above that lands on
            // the caption strip and toggles check-all.
            if (e.Y < 20)
                checkAllTerminalsCheckEdit.Checked = !checkAllTerminalsCheckEdit.Checked;
        }

        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the warehouse handler, this raises even with no warehouse chosen, passing
            // null for the warehouse so subscribers can react to the branch alone.
            if (branchLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString())) return;
            Int16? value = sourceindexLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()) ? null : (Int16?)sourceindexLookUpEdit.EditValue;
            ApplicationForm.RaiseEvent(BranchWhouseChanged, (Int16?)branchLookUpEdit.EditValue, value);
        }

        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Both values are required here; a warehouse change with no branch raises nothing.
            if (branchLookUpEdit.EditValue == null || sourceindexLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) || String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
            {
                return;
            }
            ApplicationForm.RaiseEvent(BranchWhouseChanged, (Int16?)branchLookUpEdit.EditValue, (Int16?)sourceindexLookUpEdit.EditValue);
        }

        private void transPlateButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // TransSelection gets the field name, the typed text or null, and a flag. The button
            // passes null with true, Enter passes the text with false, and F6 passes the text with
            // true; the driver editor below mirrors this with "DRIVERNAME".
            if (this.TransSelection != null)
                this.TransSelection("PLATE", null, true);
        }

        private void transPlateButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TransSelection != null)
                this.TransSelection("PLATE", transPlateButtonEdit.Text, false);

            if (e.KeyCode == Keys.F6 && this.TransSelection != null)
                this.TransSelection("PLATE", transPlateButtonEdit.Text, true);
        }

        private void transDriverButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.TransSelection != null)
                this.TransSelection("DRIVERNAME", null, true);
        }

        private void transDriverButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.TransSelection != null)
                this.TransSelection("DRIVERNAME", transDriverButtonEdit.Text, false);

            if (e.KeyCode == Keys.F6 && this.TransSelection != null)
                this.TransSelection("DRIVERNAME", transDriverButtonEdit.Text, true);
        }

        private void addFilterButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter with non-empty text passes the number on, and the editor is emptied
            // afterwards even if the duplicate check rejected it.
            if (e.KeyChar == (Char)Keys.Enter && addFilterButtonEdit.EditValue != null && !String.IsNullOrEmpty(addFilterButtonEdit.EditValue.ToString()))
            {
                this.addInvoiceNumberToFilter(addFilterButtonEdit.EditValue.ToString());
                addFilterButtonEdit.EditValue = null;
            }
        }

        private void filterControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click opens the popup menu that holds the clear-filter command.
            if (e.Button == MouseButtons.Right)
                this.filterControlPopupMenu.ShowPopup(Control.MousePosition);
        }

        private void clearFilterBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            filterControl.FilterCriteria = null;
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears both the filter control's criteria and the grid's auto-filter row, then
            // empties the grid with a new List so the OrderListDataSource getter's cast still
            // holds.
            filterControl.FilterCriteria = null;
            listGridView.ActiveFilterCriteria = null;
            this.OrderListDataSource = new List<LG_INVOICEPLANNING_VIEW>();
        }
             
        private void listGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Validate commits any pending cell edit before subscribers react to the new row.
            Validate();
            ApplicationForm.RaiseEvent(this.InvoiceFocusChanged);
            // Marks the focus change as handled, so the next LostFocus does not raise it again.
            changeApplied = true;
        }

        /// <summary>
        /// Trace: a row change raises InvoiceFocusChanged and sets the flag true; leaving the grid
        /// then raises nothing and sets it false; leaving again without a row change raises once
        /// more.
        /// </summary>
        private void listGridView_LostFocus(object sender, EventArgs e) {
            Validate();
            if (!changeApplied)
                ApplicationForm.RaiseEvent(this.InvoiceFocusChanged);
            changeApplied = false;
        }
    }
}
