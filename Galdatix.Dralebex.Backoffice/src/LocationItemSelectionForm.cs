/*
 * Shows location item rows in a read-only grid for picking one or many, and reports the outcome
 * through the Accept, Cancel and ClosedView events. Setting SelectionTypes builds the
 * MarkSelection helper on the grid view, so it must be set before SelectedItem, SelectedItems or
 * MarkSelection are read. GetDefaultLayout saves the grid layout into a stream that the
 * default-design button later restores, so it must run before that button is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LocationItemSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<PRO_LOCATION_ITEM_LIST_VIEW>
    {
        #region Özel Üyeler

        /// <summary>
        /// Holds the layout saved by GetDefaultLayout; it stays null until that call.
        /// </summary>
        private MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        private MarkSelection<PRO_LOCATION_ITEM_LIST_VIEW> _markSelection;

        #endregion

        #region Kurucu Metot

        public LocationItemSelectionForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Genel Özellikler

        public int RowCount => selectionListGridView.RowCount;
        public ShowTypes ShowTypes { get; set; }

        public System.Collections.Generic.IList<PRO_LOCATION_ITEM_LIST_VIEW> DataSource
        {
            // The cast expects whatever was assigned to implement IList of this row type; any
            // other data source makes the getter throw InvalidCastException.
            get => (System.Collections.Generic.IList<PRO_LOCATION_ITEM_LIST_VIEW>) selectionListBindingSource.DataSource;
            set => selectionListBindingSource.DataSource = value;
        }

        public SelectionTypes SelectionTypes
        {
            get => _selectionType;
            set
            {
                _selectionType = value;

                // Single passes false and Multi passes true; any other value keeps the previous
                // helper, or null if none was made.
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<PRO_LOCATION_ITEM_LIST_VIEW>(selectionListGridView, false);
                
                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<PRO_LOCATION_ITEM_LIST_VIEW>(selectionListGridView, true);
            }
        }

        public PRO_LOCATION_ITEM_LIST_VIEW SelectedItem => _markSelection.Selection;
        public System.Collections.Generic.IList<PRO_LOCATION_ITEM_LIST_VIEW> SelectedItems => _markSelection.SelectionList;

        #endregion

        #region Özelleştirilmiş Özellikler

        public MarkSelection<PRO_LOCATION_ITEM_LIST_VIEW> MarkSelection => _markSelection;

        #endregion

        #region Olaylar

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;

        #endregion

        #region Buton Olayları

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void LocationItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs whenever the view's row count changes, for example after typing in the
            // auto-filter row, so the status bar always shows the number of rows currently
            // visible.
            rowCountBarStaticItem.Caption =
                string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The helper is detached before the restore and attached again afterwards in the mode
            // that matches SelectionTypes; for any other mode the layout is still restored, but
            // ArgumentException is thrown.
            MarkSelection.Detach();

            // Saving left the stream position at its end, so without this rewind the restore would
            // read nothing.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();

            else if (SelectionTypes == SelectionTypes.Single)
                MarkSelection.AttachSingle();

            else throw new ArgumentException();
        }

        #endregion

        #region Form Olayları

        private void LocationItemSelectionForm_Shown(object sender, EventArgs e)
        {
            // İlk açılışta filtre satırına focus etsin ki klavyeden de rahatça seçebilsin.
            selectionListGridControl.Focus();
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Index 1 is the second visible column, which in the designer layout is the item name,
            // so typing goes straight into the name filter; this needs at least two visible
            // columns.
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        #endregion
        
        #region Metotlar

        /// <summary>
        /// Grid'in varsayılan layout'unu saklar.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Each call creates a new stream, replacing any earlier saved layout.
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion
    }
}
