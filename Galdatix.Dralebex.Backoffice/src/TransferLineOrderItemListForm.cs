using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{    
    /// <summary>
    /// Sevkedilen Emir listesi diyalog formu
    /// </summary>
    public partial class TransferLineOrderItemListForm : XtraForm
    {
        MemoryStream defaultLayout;

        /// <summary>
        /// Sevkedilen Emir listesi diyalog formu yapıcı metodu
        /// </summary>
        public TransferLineOrderItemListForm()
        {
            InitializeComponent();
            // This must run after InitializeComponent and before the user can touch the grid, so
            // that the saved stream holds the designer layout.
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Kaynak veri
        /// </summary>
        public IList<PRO_TRANSFER_LINE_ORDER_ITEM_VIEW> DataSource
        {
            // This returns null when the bound source is not an IList of this view type.
            get { return transferLineOrderItemListBindingSource.DataSource as IList<PRO_TRANSFER_LINE_ORDER_ITEM_VIEW>; }
            set { transferLineOrderItemListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Seçili etiketin gösterilmesi
        /// </summary>
        public PRO_TRANSFER_LINE_ORDER_ITEM_VIEW SelectedBarcode
        {
            // This returns null when the focused row is the auto-filter row or no data row is
            // focused.
            get { return transferLineOrderItemListGridView.GetFocusedRow() as PRO_TRANSFER_LINE_ORDER_ITEM_VIEW; }
        }

        /// <summary>
        /// Aktarım miktarı istenilen miktar ile uyumlu olup olmamasının belirlenmesi bilgisi
        /// </summary>
        public bool InsAmountApproved { get; set; }

        /// <summary>
        /// Hedef emir numarasının belirlenmesi
        /// </summary>
        public string OrderFiceno
        {
            // Setting the text does not raise OrderSelection, which only keys and the button do.
            set { orderFichenoButtonEdit.Text = value; }
        }

        /// <summary>
        /// Forma bilgilerinin gönderilmesi isteğine ait olay
        /// </summary>
        public event System.Action Save;

        /// <summary>
        /// Aktarım miktarının değiştirilme bilgisinin gönderilmesi isteğine ait olay
        /// </summary>
        public event System.Action<double> InsAmountChanging;

        /// <summary>
        /// Emir seçim isteğine ait olay
        /// </summary>
        public event Action<string, object, bool> OrderSelection;

        /// <summary>
        /// Formun kapatıldığı olay
        /// </summary>
        public event System.Action ClosedView;

        /// <summary>
        /// Forma odaklanıldığı gösterilme olayı
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void TransferLineOrderItemListForm_Shown(object sender, EventArgs e)
        {
            transferLineOrderItemListGridControl.Focus();
            // Focus starts in the auto-filter row, so the user can type a filter straight away.
            // This needs at least one visible column.
            transferLineOrderItemListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            transferLineOrderItemListGridView.FocusedColumn = transferLineOrderItemListGridView.VisibleColumns[0];
        }

        /// <summary>
        /// Kayıt sayısı değişin gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void barcodeListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows left after the auto-filter, so the caption follows
            // filtering.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, transferLineOrderItemListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Kapatma tuşuna basıldığı takdirde gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void TransferLineOrderItemListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Yazdırılacak olan raporun başlığını oluşturur
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            string buffer = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF headerRectF = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(buffer, Color.Black, headerRectF, BorderSide.None);
        }

        /// <summary>
        /// Grid kontrolünü ilk orijinal hale getirir
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving or an earlier restore leaves the stream at its end, so it is rewound before
            // every read.
            defaultLayout.Position = 0;
            transferLineOrderItemListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        /// <summary>
        /// Grid üzerinde fare tuşunun bırakıldığı olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void barcodeListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo;
            Point velocityMousePosition = this.transferLineOrderItemListGridView.GridControl.PointToClient(Control.MousePosition);
            hitInfo = this.transferLineOrderItemListGridView.CalcHitInfo(velocityMousePosition);

            // The menu opens only on a right click over empty grid space, the row indicator or a
            // column header, never over a data cell.
            if ((hitInfo.HitTest == GridHitTest.EmptyRow
                || hitInfo.HitTest == GridHitTest.EmptyRowCell
                || hitInfo.HitTest == GridHitTest.RowIndicator
                || hitInfo.HitTest == GridHitTest.Column)
                && (e.Button & MouseButtons.Right) != 0)
            {
                transferLineOrderItemListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Aktarım miktarının değiştiriliğinde gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void barcodeListGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            base.Validate();
            // Only data rows in the INSAMOUNT column are checked. Row handles below zero,
            // including the auto-filter row, and the read-only columns pass through untouched.
            if (transferLineOrderItemListGridView.FocusedRowHandle >= 0 && transferLineOrderItemListGridView.FocusedColumn.FieldName == "INSAMOUNT")
            {
                double buffer = 0;
                // Text that does not parse as a double under the current culture is rejected
                // without asking the caller.
                if (e.Value != null && double.TryParse(e.Value.ToString(), out buffer))
                {
                    // The event runs synchronously, and its handler must set InsAmountApproved
                    // before returning, because the next line reads it at once. With no
                    // subscriber, the previous value stays in force, and it starts as false.
                    ApplicationForm.RaiseEvent(InsAmountChanging, buffer);
                    e.Valid = InsAmountApproved;
                }
                else e.Valid = false;
            }
        }

        /// <summary>
        /// Hatalı veri girildiğinde gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void barcodeListGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Rejected quantities are dropped without the grid's default error message, so the
            // cell goes back to its earlier value.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Orjinal tasarımı getirir
        /// </summary>
        private void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            transferLineOrderItemListGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Forma bilgilerinin gönderilmesi isteğinde gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save is raised while the form is still open, so handlers can still read the grid.
            // The handler closes the form once the transfer has run; a warning leaves it open.
            ApplicationForm.RaiseEvent(Save);
        }

        /// <summary>
        /// Emir seçim isteğinde gelen olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void orderFichenoButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button starts a selection with no field and no value.
            if (OrderSelection != null) OrderSelection(string.Empty, null, true);
        }

        /// <summary>
        /// Emrin seçimi sırasında hareket edildiği olay
        /// </summary>
        /// <param name="sender">Olayı tetikleyen</param>
        /// <param name="e">Olay parametreleri</param>
        private void orderFichenoButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and F6 both send the typed number under "FICHENO" and differ only in the last
            // argument.
            if (e.KeyCode == Keys.Enter && OrderSelection != null) OrderSelection("FICHENO", orderFichenoButtonEdit.Text, false);
            if (e.KeyCode == Keys.F6 && OrderSelection != null) OrderSelection("FICHENO", orderFichenoButtonEdit.Text, true);
        }
    }
}
