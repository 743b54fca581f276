/*
 * A quick production barcode list window that shows QPROD_BARCODE_VIEW rows in a grid and hands
 * every data change to subscribers through events raised with ApplicationForm.RaiseEvent. Callers
 * set DataSource, call PrepareForm to pick which ribbon buttons show, and answer the events by
 * setting InsAmountApproved or BarcodeAmountsApproved, which the form reads right after the raise
 * call. The grid layout is captured at construction so the user can restore it later. In editable
 * mode the window only closes once the amount check approves.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionBarcodeListForm : XtraForm
    {
        #region Field & Properties Definitions

        /// <summary>
        /// Snapshot of the grid layout, taken in the constructor before localization or any user
        /// change; the reset button rewinds it and replays it into the grid.
        /// </summary>
        private MemoryStream defaultLayout;
        /// <summary>
        /// Set only by PrepareForm; together with isOpenedForAllItems it decides whether
        /// FormClosing asks for the amount check.
        /// </summary>
        private bool isReadonly;
        private bool isOpenedForAllItems;

        /// <summary>
        /// Because of the as cast, this returns null when the binding source holds anything other
        /// than an IList&lt;QPROD_BARCODE_VIEW&gt;.
        /// </summary>
        public IList<QPROD_BARCODE_VIEW> DataSource
        {
            get { return barcodeListBindingSource.DataSource as IList<QPROD_BARCODE_VIEW>; }
            set { barcodeListBindingSource.DataSource = value; }
        }

        public QPROD_BARCODE_VIEW SelectedBarcode
        {
            // Null whenever the focused row is not a QPROD_BARCODE_VIEW, so subscribers reading it
            // must handle null.
            get { return barcodeListGridView.GetFocusedRow() as QPROD_BARCODE_VIEW; }
        }

        /// <summary>
        /// Written by the InsAmountChanging subscriber; ValidatingEditor reads it straight after
        /// raising the event to accept or reject the typed amount.
        /// </summary>
        public bool InsAmountApproved { get; set; }

        /// <summary>
        /// Written by the CheckBarcodeAmounts subscriber; while it is false, FormClosing keeps the
        /// window open.
        /// </summary>
        public bool BarcodeAmountsApproved { get; set; }
        #endregion

        #region Event Handler Definitions

        /// <summary>
        /// Only InsAmountChanging carries data; the other subscribers take their context from
        /// SelectedBarcode or DataSource.
        /// </summary>
        public event Action Save;
        public event Action ClosedView;
        public event Action CheckBarcodeAmounts;
        public event Action AddBarcode;
        public event Action DeleteBarcode;
        public event Action ViewBarcodeHistory;
        public event Action<double> InsAmountChanging;
        #endregion

        #region Constructors

        public QuickProductionBarcodeListForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the snapshot holds the designer's columns, and
            // before localization changes any captions.
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion

        #region Event Handlers

        private void QuickProductionBarcodeListForm_Shown(object sender, EventArgs e)
        {
            barcodeListGridControl.Focus();
            // Puts the focus on the auto filter row in the first visible column, so typing at once
            // filters the list.
            barcodeListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            barcodeListGridView.FocusedColumn = barcodeListGridView.VisibleColumns[0];
        }

        private void barcodeListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows the grid currently shows, so the caption follows filtering
            // as well as additions and deletions.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, barcodeListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void QuickProductionBarcodeListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the editable mode (neither read-only nor opened for all items) checks amounts;
            // if the subscriber leaves BarcodeAmountsApproved false, which is its default, the
            // close is cancelled.
            if (!isReadonly && !isOpenedForAllItems)
            {
                ApplicationForm.RaiseEvent(CheckBarcodeAmounts);
                e.Cancel = !BarcodeAmountsApproved;
            }
        }

        private void QuickProductionBarcodeListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fires after every completed close, including the close that follows Save.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddBarcode);
            //Refresh
            barcodeListGridView.RefreshData();
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteBarcode);
            //Refresh
            barcodeListGridView.RefreshData();
        }

        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ViewBarcodeHistory);
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid itself on A4 through a fresh PrintingSystem, with linkHeader drawing
            // the report header, and opens a ribbon preview.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = barcodeListGridControl;
            link.PaperKind = PaperKind.A4;
            link.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);
            link.ShowRibbonPreviewDialog(LookAndFeel);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // Header is the form caption followed by today's short date, centred in bold inside a
            // 50-unit band that spans the page width.
            string text = Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SaveLayoutToStream left the position at the end of the stream, so without rewinding,
            // the restore would read nothing.
            defaultLayout.Position = 0;
            barcodeListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void barcodeListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point p = barcodeListGridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hi;
            hi = barcodeListGridView.CalcHitInfo(p);
            // The context menu opens only on a right-button release over rows, cells, the row
            // indicator or the empty area below the rows.
            if ((hi.HitTest == GridHitTest.EmptyRow || hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.RowCell || hi.HitTest == GridHitTest.RowIndicator) && (e.Button & MouseButtons.Right) != 0)
            {
                barcodeListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barcodeListGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Validates the form first, then checks only the INSAMOUNT column of real data rows; a
            // negative handle such as the auto filter row is skipped.
            Validate();
            if (barcodeListGridView.FocusedRowHandle >= 0 && barcodeListGridView.FocusedColumn.FieldName == "INSAMOUNT")
            {
                double insAmount = 0;
                // Parsing uses the current culture; text like "abc" or a null value is rejected
                // without raising the event, while a number goes to the subscriber, whose answer
                // decides validity.
                if (e.Value != null && double.TryParse(e.Value.ToString(), out insAmount))
                {
                    ApplicationForm.RaiseEvent<double>(InsAmountChanging, insAmount);
                    e.Valid = InsAmountApproved;
                }
                else
                {
                    e.Valid = false;
                }
            }
        }

        private void barcodeListGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Rejected values are dropped silently instead of showing the grid's default error
            // message.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        #endregion

        #region Methods

        private void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            barcodeListGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// All-items mode takes precedence over read-only and leaves save and cancel as they were;
        /// infoForm then overrides both. For example, (false, false, true) first shows new, delete
        /// and save, then hides new and delete and shows print, view, save, cancel and exit.
        /// </summary>
        public void PrepareForm(bool pIsReadonly, bool pIsOpenedForAllItems, bool infoForm)
        {
            this.isReadonly = pIsReadonly;
            this.isOpenedForAllItems = pIsOpenedForAllItems;
            if (pIsOpenedForAllItems)
            {
                printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                viewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else 
                if (pIsReadonly)
            {
                printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                viewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            }
            else
            {
                printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                viewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            }
            if (infoForm)
            {
                printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                viewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close still goes through FormClosing, so in editable mode the amount check can keep
            // the window open after Save has fired.
            ApplicationForm.RaiseEvent(Save);
            Close();
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancel only closes; nothing is raised, but the same closing check applies.
            Close();
        }
        #endregion
    }
}
