/*
 * Shows barcode reservation rows in a grid and turns each ribbon or context-menu command into a
 * public event (add, delete, view history, refresh, closed), so the outside code that subscribes
 * does all data work. That code fills the grid through DataSource and reads the focused row
 * through SelectedBarcode. The grid layout is saved to a memory stream in the constructor and put
 * back by the status-bar brush button. Printing opens an A4 preview of the grid with a titled
 * header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class BarcodeReservationListForm : XtraForm
    {
        #region Fields (2)

        /// <summary>
        /// Holds the grid layout saved once in the constructor; it is rewound and read again on
        /// every restore.
        /// </summary>
        private MemoryStream defaultLayout;
        private bool _isReadonly;

        #endregion Fields

        #region Constructors (1)

        public BarcodeReservationListForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the columns exist, and before localization or any
            // user change, so the saved layout is the designer one.
            getDefaultLayout();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion Constructors

        #region Properties (5)

        public IList<PRO_BARCODE_RESERVATION_BARCODE_LIST> DataSource
        {
            // The cast throws if a list of another type was bound; with nothing bound it returns
            // null.
            get { return (IList<PRO_BARCODE_RESERVATION_BARCODE_LIST>)barcodeListBindingSource.DataSource; }
            set { barcodeListBindingSource.DataSource = value; }
        }

        public PRO_BARCODE_RESERVATION_BARCODE_LIST SelectedBarcode
        {
            get { return (PRO_BARCODE_RESERVATION_BARCODE_LIST)barcodeListGridView.GetFocusedRow(); }
        }

        public Boolean InsAmountApproved { get; set; }

        public Boolean BarcodeAmountsApproved { get; set; }

        public bool IsReadOnly
        {
            get { return _isReadonly; }
            // Setting true hides the add and delete buttons and the Barkod group; setting false
            // later does not show them again.
            set
            {
                _isReadonly = value;
                if (_isReadonly)
                {
                    newBarButtonItem.Visibility = BarItemVisibility.Never;
                    deleteBarButtonItem.Visibility = BarItemVisibility.Never;
                    barcodePageGroup.Visible = false;
                }
            }
        }

        #endregion Properties

        private void getDefaultLayout()
        {
            this.defaultLayout = new System.IO.MemoryStream();
            this.barcodeListGridView.SaveLayoutToStream(this.defaultLayout);
        }

        #region Events (5)

        public event Action AddBarcode;
        public event Action DeleteBarcode;
        public event Action ViewBarcodeHistory;
        public event Action RefreshList;
        public event Action ClosedView;

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddBarcode);
        }

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteBarcode);
        }

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ViewBarcodeHistory);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The title is the form caption followed by today's short date in parentheses, drawn
            // bold and centered in a 50-unit-high band across the printable width.
            string ReportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
            RectangleF reportHeaderBounds = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(ReportHeader, System.Drawing.Color.Black, reportHeaderBounds, BorderSide.None);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new printing system is built for each click, and the header handler is attached
            // before the preview opens so the header area gets the title.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = this.barcodeListGridControl;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.CreateReportHeaderArea += new CreateAreaEventHandler(this.linkHeader);
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void refreshItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshList);
        }

        private void barcodeListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs whenever the view's row count changes, filtering included, so the status bar
            // shows the number of rows the user can see.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, barcodeListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void BarcodeReservationListForm_Shown(object sender, EventArgs e)
        {
            // Focuses the auto filter row on its first visible column so typing starts filtering
            // at once; VisibleColumns[0] requires at least one visible column.
            barcodeListGridControl.Focus();
            barcodeListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            barcodeListGridView.FocusedColumn = barcodeListGridView.VisibleColumns[0];
        }

        private void BarcodeReservationListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires for every way of closing, including the Kapat button, so
            // subscribers are always told.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving or a previous restore leaves the stream at its end; without rewinding, the
            // restore would read nothing.
            this.defaultLayout.Position = 0;
            this.barcodeListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void barcodeListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo ghi;
            // Uses the current cursor position rather than e.Location, converted into grid
            // coordinates for the hit test.
            Point pt = this.barcodeListGridView.GridControl.PointToClient(Control.MousePosition); // gridView.GridControl = gridControl
            ghi = barcodeListGridView.CalcHitInfo(pt);
            // The menu opens only for the right button over data rows, row edges, details,
            // indicators or cells outside the auto filter row; headers and empty space get no
            // menu.
            if ((ghi.HitTest == GridHitTest.Row || ghi.HitTest == GridHitTest.RowEdge
                || (ghi.HitTest == GridHitTest.RowCell && ghi.RowHandle != GridControl.AutoFilterRowHandle)
                || ghi.HitTest == GridHitTest.RowDetail || ghi.HitTest == GridHitTest.RowIndicator)
                && (e.Button & MouseButtons.Right) != 0)
            {
                barcodeListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barcodeListGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Ignore suppresses the grid's error display for an invalid cell value; only the
            // barcode kind column is left editable.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        #endregion Events

        #region Other Methods (1)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Other Methods
    }
}
