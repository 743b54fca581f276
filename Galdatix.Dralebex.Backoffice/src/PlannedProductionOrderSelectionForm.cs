/*
 * Lists LG_PPRODORD_ORDER_VIEW rows in a read-only DevExpress grid, bound through a BindingSource,
 * and lets the caller pick one row or several. The accept, cancel and form-closed handlers only
 * pass the Accept, Cancel and ClosedView events to ApplicationForm.RaiseEvent, so the caller
 * decides what each one does. Setting SelectionTypes creates the MarkSelection helper that
 * SelectedItem and SelectedItems read from. GetDefaultLayout must run before the default-design
 * button is clicked, because that handler reads the stream it saves.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<LG_PPRODORD_ORDER_VIEW>
    {
        /// <summary>
        /// Holds the grid layout saved by GetDefaultLayout and stays null until that call.
        /// </summary>
        private MemoryStream defaultLayout;

        public PlannedProductionOrderSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this);
            LocalizationManager.DateFormatGridColumn(Properties.SystemResources.shortdateFormat, colDATE_);
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void PlannedProductionOrderSelectionForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs whenever the grid's visible row count changes, for example when the auto-filter
            // row narrows the list.
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        /// <summary>
        /// Detaches the selection helper, restores the saved layout, then reattaches the helper in
        /// the mode that matches SelectionTypes; any other value throws ArgumentException after the
        /// layout is already restored.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MarkSelection.Detach();

            // Rewinding lets every click read the whole layout, since saving or an earlier restore
            // leaves the position at the end.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();
            else if (SelectionTypes == SelectionTypes.Single)
                MarkSelection.AttachSingle();
            else throw new ArgumentException();
        }

        private void PlannedProductionOrderSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // Puts the cursor in the auto-filter row on the second visible column, so typing
            // starts a filter at once; this needs at least two visible columns.
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        private void selectionListGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Paints rows whose ANYPPROD value converts to true in dark red, skipping negative
            // handles such as the auto-filter row.
            if (e.RowHandle >= 0 && Convert.ToBoolean(selectionListGridView.GetRowCellValue(e.RowHandle, "ANYPPROD")))
            {
                e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
                e.HighPriority = true;
            }
        }

        #region IBaseSelectionListView Members

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public System.Collections.Generic.IList<LG_PPRODORD_ORDER_VIEW> DataSource
        {
            get { return (System.Collections.Generic.IList<LG_PPRODORD_ORDER_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        public event Action ClosedView;

        #endregion

        public event Action Accept;

        public event Action Cancel;

        private SelectionTypes _selectionType;

        /// <summary>
        /// Single or Multi creates a new MarkSelection for the grid; any other value changes only
        /// the stored type and keeps the previous helper.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<LG_PPRODORD_ORDER_VIEW>(selectionListGridView, false);

                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<LG_PPRODORD_ORDER_VIEW>(selectionListGridView, true);
            }
        }

        /// <summary>
        /// Saves the grid's current layout into a new stream for the default-design button to
        /// restore later.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Reads from the helper, so SelectionTypes must be set to Single or Multi first.
        /// </summary>
        public LG_PPRODORD_ORDER_VIEW SelectedItem
        {
            get
            {
                return _markSelection.Selection;
            }
        }

        public System.Collections.Generic.IList<LG_PPRODORD_ORDER_VIEW> SelectedItems
        {
            get
            {
                return _markSelection.SelectionList;
            }
        }

        MarkSelection<LG_PPRODORD_ORDER_VIEW> _markSelection;
        public MarkSelection<LG_PPRODORD_ORDER_VIEW> MarkSelection { get { return _markSelection; } }
    }
}
