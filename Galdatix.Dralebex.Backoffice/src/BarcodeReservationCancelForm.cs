/*
 * Shows barcode reservations in a read-only grid and turns ribbon clicks and the form's closing
 * into events for a controller, without touching data itself. The controller sets SelectionTypes
 * and fills DataSource, then calls GetDefaultLayout before any saved user layout is applied. That
 * snapshot is what the reset button restores later. SelectedItem, SelectedItems and MarkSelection
 * all read through the mark-selection helper chosen by SelectionTypes.
 */
using System;
using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class BarcodeReservationCancelForm : DevExpress.XtraEditors.XtraForm, IBaseListView<Entity.PRO_BARCODE_RESERVATION_VIEW>
    {
        /// <summary>
        /// Grid layout captured by GetDefaultLayout; it stays null until that call, so the reset
        /// button depends on it having run.
        /// </summary>
        MemoryStream defaultLayout;
        private Common.Enums.SelectionTypes _selectionType;
        /// <summary>
        /// Stays null until SelectionTypes is set to Single or Multi; SelectedItem, SelectedItems
        /// and the reset button all go through it.
        /// </summary>
        private MarkSelection<Entity.PRO_BARCODE_RESERVATION_VIEW> _markSelection;
        public BarcodeReservationCancelForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the captions it localizes already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }
        public int RowCount => barcodeReservationGridView.RowCount;
        public Common.Enums.ShowTypes ShowTypes { get; set; }
        public System.Collections.Generic.IList<Entity.PRO_BARCODE_RESERVATION_VIEW> DataSource
        {
            // Casts whatever is bound; a source that is not an IList of reservation rows fails
            // here.
            get { return (System.Collections.Generic.IList<Entity.PRO_BARCODE_RESERVATION_VIEW>)barcodeReservationBindingSource.DataSource; }
            set { barcodeReservationBindingSource.DataSource = value; }
        }
        public Common.Enums.SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                // The boolean picks single (false) or multi (true) marking; any other value keeps
                // the previous helper.
                if (value == Common.Enums.SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<Entity.PRO_BARCODE_RESERVATION_VIEW>(barcodeReservationGridView, false);
                }
                if (value == Common.Enums.SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<Entity.PRO_BARCODE_RESERVATION_VIEW>(barcodeReservationGridView, true);
                }
            }
        }
        public Entity.PRO_BARCODE_RESERVATION_VIEW SelectedItem => _markSelection.Selection;
        public System.Collections.Generic.IList<Entity.PRO_BARCODE_RESERVATION_VIEW> SelectedItems => _markSelection.SelectionList;
        public MarkSelection<Entity.PRO_BARCODE_RESERVATION_VIEW> MarkSelection => _markSelection;
        public event Action ClosedView;
        public event Action ReservationCancel;
        public event Action RefreshData;

        public void GetDefaultLayout()
        {
            // A fresh stream each call, so calling again replaces the snapshot.
            defaultLayout = new MemoryStream();
            barcodeReservationGridView.SaveLayoutToStream(defaultLayout);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each button handler only raises an event; reloading and cancelling happen in whoever
            // subscribed.
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void BarcodeReservationCancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ReservationCancel);
        }

        private void BarcodeReservationCancelForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void barcodeReservationGridView_RowCountChanged(object sender, EventArgs e)
        {
            // For example, with 12 rows the caption becomes record_count_ filled with 12 formatted
            // by integerFormat.
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Detach before restoring so the helper is off the grid while the layout is replaced,
            // then re-attach in the matching mode. Position is rewound because saving or an
            // earlier restore leaves the stream at its end.
            MarkSelection.Detach();
            defaultLayout.Position = 0;
            barcodeReservationGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == Common.Enums.SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }
            else if (SelectionTypes == Common.Enums.SelectionTypes.Single)
            {
                MarkSelection.AttachSingle();
            }
            else
            {
                // Reached only when SelectionTypes is neither Multi nor Single.
                throw new ArgumentException();
            }
        }

        private void BarcodeReservationCancelForm_Shown(object sender, EventArgs e)
        {
            barcodeReservationGridControl.Focus();
            // Puts focus in the auto-filter row so the user can type a filter at once.
            // VisibleColumns[1] needs at least two visible columns.
            barcodeReservationGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            barcodeReservationGridView.FocusedColumn = barcodeReservationGridView.VisibleColumns[1];
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
