/*
 * A selection dialog that shows LG_ITEMS_VIEW rows in a read-only, filterable grid and reports the
 * user's choice through the Accept, Cancel and ClosedView events. The caller sets DataSource and
 * SelectionTypes. Setting SelectionTypes builds the MarkSelection helper over the grid view, and
 * SelectedItem and SelectedItems read from that helper. GetDefaultLayout must run before the
 * default-design button is used, because that handler restores the stream it stores.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionItemSelectionForm : XtraForm, IBaseSelectionListView<LG_ITEMS_VIEW>
    {
        /// <summary>
        /// Null until GetDefaultLayout fills it, so it must be set before the default-design
        /// handler runs.
        /// </summary>
        private MemoryStream defaultLayout;

        private SelectionTypes _selectionType;
        private MarkSelection<LG_ITEMS_VIEW> _markSelection;

        public QuickProductionItemSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public int RowCount => selectionListGridView.RowCount;

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;

        public ShowTypes ShowTypes { get; set; }

        public IList<LG_ITEMS_VIEW> DataSource
        {
            get { return (IList<LG_ITEMS_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;
                // Single passes false and Multi passes true to MarkSelection. Any other value
                // leaves the previous _markSelection in place, or null if none was ever set, and
                // SelectedItem and SelectedItems then read from it.
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<LG_ITEMS_VIEW>(selectionListGridView, false);

                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<LG_ITEMS_VIEW>(selectionListGridView, true);
            }
        }
        public LG_ITEMS_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }
        public IList<LG_ITEMS_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }
        public MarkSelection<LG_ITEMS_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }
        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }
        private void QuickProductionItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs when filtering or new data changes the number of visible rows, and writes that
            // count into the status bar caption.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Marking is detached before the restore and reattached afterwards in the mode
            // matching SelectionTypes. Position is rewound because saving or an earlier restore
            // leaves it at the end. A value other than Single or Multi throws.
            MarkSelection.Detach();
            defaultLayout.Position = 0;
            this.selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }
            else if (SelectionTypes == SelectionTypes.Single)
            {
                MarkSelection.AttachSingle();
            }
            else
            {
                throw new ArgumentException();
            }
        }
        private void QuickProductionItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Focus lands in the auto-filter row at the second visible column, NAME in the
            // designer layout, so typing starts filtering at once.
            this.selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            this.selectionListGridView.FocusedColumn = this.selectionListGridView.VisibleColumns[1];
        }

        public void GetDefaultLayout()
        {
            // Each call replaces the snapshot with the grid's current layout, so call it once the
            // layout counted as default is in place.
            defaultLayout = new MemoryStream();
            this.selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
