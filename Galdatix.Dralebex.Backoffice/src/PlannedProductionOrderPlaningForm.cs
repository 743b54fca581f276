/*
 * Acts as a passive view for the planned production planning screen. It exposes its inputs,
 * binding sources and grid through properties, and raises events through
 * ApplicationForm.RaiseEvent for an outside handler to act on. A fetch sends the date range, the
 * factory, the item-kind flags and an MS SQL WHERE fragment built from the filter builder. The
 * mark selection exists only after SelectionTypes is set to Single or Multi, so SelectedItems and
 * MarkSelection depend on that. The default-design button restores whatever layout
 * GetDefaultLayout last saved.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Planned production planning: lists the Logo production orders of a factory in a date
    /// range, filtered by the filter builder or by production numbers, and creates planned
    /// production orders from the marked rows.
    /// </summary>
    public partial class PlannedProductionOrderPlaningForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Grid layout snapshot written by GetDefaultLayout and rewound and read by the
        /// default-design button; GetDefaultLayout has to run first, because the restore uses this
        /// stream without a null check.
        /// </summary>
        private MemoryStream defaultLayout;
        /// <summary>
        /// Created by the SelectionTypes setter; until then it is null.
        /// </summary>
        private PlaningPlannedProductionMarkSelection _markSelection;
        private SelectionTypes _selectionType;

        public PlannedProductionOrderPlaningForm()
        {
            InitializeComponent();
            // Both item kinds start checked (the designer's items say so).
            itemTypeCheckedListBoxControl.CheckAll();
            // Runs after InitializeComponent because it reads the designer's grid columns; columns
            // added later through the additional-field button are not offered to the filter
            // builder.
            createFilterColumns();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        public PlannedProductionPlanning DataSource
        {
            get { return (PlannedProductionPlanning)planningBindingSource.DataSource; }
            set { planningBindingSource.DataSource = value; }
        }

        public IList<LG_FACTORY_VIEW> FactoryDataSource
        {
            get { return (IList<LG_FACTORY_VIEW>)factoryBindingSource.DataSource; }
            set { factoryBindingSource.DataSource = value; }
        }

        public IList<LG_PPRODORDPLANNING_VIEW> OrderListDataSource
        {
            get { return (IList<LG_PPRODORDPLANNING_VIEW>)listBindingSource.DataSource; }
            set { listBindingSource.DataSource = value; }
        }

        public IEnumerable<GridColumn> ShownColumns
        {
            // Materialised with ToList so the caller gets the visible columns as they were at the
            // time of the call.
            get { return listGridView.Columns.Cast<GridColumn>().Where(column => column.Visible).ToList(); }
        }

        public CriteriaOperator FilterCriteria
        {
            get { return filterControl.FilterCriteria; }
            set { filterControl.FilterCriteria = value; }
        }

        public bool AutoTransferChecked
        {
            get { return autoTransferCheckEdit.Checked; }
            set { autoTransferCheckEdit.Checked = value; }
        }

        /// <summary>
        /// Date given to the planned production orders created.
        /// </summary>
        public DateTime Date_
        {
            get { return dateDateEdit.DateTime; }
        }

        public string DispatchNo
        {
            get { return dispatchNoTextEdit.Text; }
        }

        public string GroupCode
        {
            get { return groupCodeTextEdit.Text; }
        }

        /// <summary>
        /// Single and Multi build the mark column over the planning grid.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                // Single passes false and Multi passes true to the mark selection; any other value
                // keeps the previous selection object while the stored type changes.
                if (value == SelectionTypes.Single)
                    _markSelection = new PlaningPlannedProductionMarkSelection(listGridView, false);
                if (value == SelectionTypes.Multi)
                    _markSelection = new PlaningPlannedProductionMarkSelection(listGridView, true);
            }
        }

        public PlaningPlannedProductionMarkSelection MarkSelection
        {
            get { return _markSelection; }
        }

        public IList<LG_PPRODORDPLANNING_VIEW> SelectedItems
        {
            // Reads through the mark selection, so SelectionTypes must have been set to Single or
            // Multi before this is used.
            get { return _markSelection.SelectionList; }
        }

        #endregion

        #region Events

        public event Action<DateTime, DateTime, short, bool, bool, string> GetOrderData;
        public event Action Save;
        public event Action ClosedView;
        public event Action RefreshDataList;
        public event Action<string> AddFilter;
        public event Action PlannedProductionFocusChanged;

        #endregion

        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            // Captures the layout at the moment of the call and leaves the stream positioned at
            // its end, which is why the restore rewinds it.
            listGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Lists the captions of the hidden grid columns; a double click shows one again.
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

        /// <summary>
        /// Every grid column backed by a property of the planning view is offered to the filter
        /// builder, whose criteria are sent as an MS SQL WHERE fragment.
        /// </summary>
        private void createFilterColumns()
        {
            foreach (GridColumn column in listGridView.Columns)
            {
                // Columns whose FieldName is not a public property of LG_PPRODORDPLANNING_VIEW,
                // such as unbound columns, are skipped.
                var property = typeof(LG_PPRODORDPLANNING_VIEW).GetProperty(column.FieldName);
                if (property == null) continue;

                // Unwraps nullable types so that, for example, a double? property is treated as
                // Double and gets a spin editor.
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem;
                DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass clause;
                // The match is on the simple type name, so Int16, Int32, Decimal or Boolean
                // properties fall to the default case with a text editor and generic clauses.
                switch (type.Name)
                {
                    case "Double":
                        repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
                        clause = DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
                        break;
                    case "DateTime":
                        repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        clause = DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.DateTime;
                        break;
                    case "String":
                        repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        clause = DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String;
                        break;
                    default:
                        repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        clause = DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.Generic;
                        break;
                }
                // The filter column is keyed by FieldName, so the criteria, and the WHERE fragment
                // built from them, name the property rather than the caption.
                filterControl.FilterColumns.Add(new UnboundFilterColumn(column.Caption, column.FieldName, type, repositoryItem, clause));
            }
        }

        #region Handlers

        private void getDataBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any value still being edited so the date and factory editors return what the
            // user typed.
            Validate();
            // Returns silently when either date or the factory is missing; no event is raised.
            if (startDateEdit.EditValue == null || endDateEdit.EditValue == null || factoryLookUpEdit.EditValue == null) return;

            short factory;
            // The parse result is ignored, so an edit value that is not a short leaves factory at
            // 0.
            short.TryParse(factoryLookUpEdit.EditValue.ToString(), out factory);
            // Item 0 is "Malzeme" and item 1 is "Varyant".
            bool isItem = itemTypeCheckedListBoxControl.CheckedIndices.Contains(0);
            bool isVariant = itemTypeCheckedListBoxControl.CheckedIndices.Contains(1);
            // The fragment comes from the builder's current criteria, not from any grid filter.
            string where = CriteriaToWhereClauseHelper.GetMsSqlWhere(filterControl.FilterCriteria);
            ApplicationForm.RaiseEvent(GetOrderData, startDateEdit.DateTime, endDateEdit.DateTime, factory, isItem, isVariant, where);
        }

        private void addProductionNoSimpleButton_Click(object sender, EventArgs e)
        {
            var productionNo = productionNoTextEdit.Text;
            // Empty text is ignored; the box is cleared only after AddFilter has been raised.
            if (string.IsNullOrEmpty(productionNo)) return;
            ApplicationForm.RaiseEvent(AddFilter, productionNo);
            productionNoTextEdit.Text = string.Empty;
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits pending edits so Date_, DispatchNo and GroupCode hold their final values
            // when Save is handled.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void PlannedProductionOrderPlaningForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised however the form closes, whether through the exit button or the window's own
            // close box.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void factoryLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(PlannedProductionFocusChanged);
        }

        /// <summary>
        /// Lets the user choose further columns of the planning view; the grid keeps the fixed
        /// columns and the chosen ones.
        /// </summary>
        private void additionalFieldBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var columns = new PlannedProductionOrderPlaningFieldSelectionManager(listGridView.Columns).Show();
            // A null result skips the column changes, but the hidden-column list is still rebuilt
            // and RefreshDataList is still raised.
            if (columns != null)
            {
                foreach (var column in columns)
                {
                    // Adds a chosen column only if no column with that field name exists, so
                    // choosing an existing column twice creates no duplicate.
                    if (listGridView.Columns.ColumnByFieldName(column.FieldName) == null)
                    {
                        column.Visible = true;
                        listGridView.Columns.Add(column);
                    }
                }

                // Only columns tagged "Removable Column" may be dropped; untagged columns always
                // stay. ToList copies them so removal does not modify the collection being
                // enumerated.
                var removable = listGridView.Columns.Where(x => x.Tag != null && x.Tag.ToString().Contains("Removable Column")).ToList();
                foreach (var column in removable)
                {
                    if (!columns.Any(x => x.FieldName == column.FieldName))
                        listGridView.Columns.Remove(column);
                }
            }

            GetHiddenColumns();
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void columnListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // Matching is by caption, so every column with that caption is made visible.
            var selectedCaption = Convert.ToString(columnListBoxControl.SelectedValue);
            foreach (GridColumn column in listGridView.Columns)
            {
                if (column.Caption == selectedCaption)
                {
                    column.Visible = true;
                    columnListBoxControl.Items.Remove(selectedCaption);
                }
            }
            ApplicationForm.RaiseEvent(RefreshDataList);
        }

        private void listGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, listGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mark selection is detached before the restore and attached again afterwards; it
            // is always reattached as multi, whatever SelectionTypes holds.
            MarkSelection.Detach();
            // Rewinds the snapshot, which saving or an earlier restore left at its end, so each
            // restore reads the whole layout.
            defaultLayout.Position = 0;
            listGridView.RestoreLayoutFromStream(defaultLayout);
            MarkSelection.AttachMulti();
            // The restore may hide or show columns, so the hidden-column list is rebuilt.
            GetHiddenColumns();
        }

        #endregion
    }
}
