using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Dara Tanımlama ekranının yapılmasını sağlayan ekrandır.
    /// </summary>
    public partial class TareDefinitionListForm : XtraForm, IDefinitionListView<TARE_CARD>
    {
        #region private

        /// <summary>
        /// This is null until GetDefaultLayout has been called.
        /// </summary>
        private MemoryStream defaultLayout;

        #endregion private

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TareDefinitionListForm()
        {
            InitializeComponent();
            // This must run after InitializeComponent so the designer captions exist to be
            // replaced.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion constructor

        #region method

        /// <summary>
        /// Deys görünümünde gösterilen satırların sayısını verir.
        /// </summary>
        public int RowCount => definitionListGridView.RowCount;

        #endregion method

        #region property

        /// <summary>
        /// Deys görünümünün hangi ortamda çalıştığını gösterir.
        /// </summary>
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Deys görünümünde temel görünüm yapısında kullanılan bir görünümdür.
        /// </summary>
        public System.Collections.Generic.IList<TARE_CARD> DataSource
        {
            // This returns null until a list has been assigned.
            get => (System.Collections.Generic.IList<TARE_CARD>)definitionListBindingSource.DataSource;
            set => definitionListBindingSource.DataSource = value;
        }

        private SelectionTypes _selectionType;

        /// <summary>
        /// Deys görünümünde açılan ekranların SelectionType özelliğini alır veya atar.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get => _selectionType;
            set
            {
                // This setter only switches items on. Setting Single after a multi mode does not
                // hide what that mode showed, and a value outside these three cases leaves the
                // ribbon unchanged.
                _selectionType = value;
                switch (_selectionType)
                {
                    case SelectionTypes.Single:
                        {
                            acceptBarButtonItem.Visibility = BarItemVisibility.Always;
                            cancelBarButtonItem.Visibility = BarItemVisibility.Always;
                            break;
                        }
                    case SelectionTypes.Multi:
                        {
                            printBarButtonItem.Visibility = BarItemVisibility.Always;
                            definitionListRibbonPageGroup.Visible = false;
                            exitBarButtonItem.Visibility = (BarItemVisibility.Always);
                            refreshBarButtonItem.Visibility = (BarItemVisibility.Always);
                            doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Always;
                            _markSelection = new MarkSelection<TARE_CARD>(definitionListGridView, true);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// This stays null unless SelectionTypes is set to Multiple or MultiSelection.
        /// </summary>
        private MarkSelection<TARE_CARD> _markSelection;

        /// <summary>
        /// Deys görünümünde kullanılan çoklu seçim ekranları için kullanılan bir üyedir.
        /// </summary>
        public TARE_CARD SelectedItem
        {
            get
            {
                // Without a MarkSelection (Single mode, or no mode set), the focused grid row is
                // the selection.
                if (_markSelection == null)
                {
                    return (TARE_CARD)(definitionListGridView.GetFocusedRow());
                }
                return _markSelection.Selection;
            }
        }

        /// <summary>
        /// Deys görünümünde kullanılan çoklu seçim ekranları için kullanılan bir üyedir.
        /// </summary>
        public System.Collections.Generic.IList<TARE_CARD> SelectedItems => _markSelection.SelectionList;

        /// <summary>
        /// Deys görünümünde kullanılan çoklu seçim ekranları için kullanılan bir üyedir.
        /// </summary>
        public MarkSelection<TARE_CARD> MarkSelection => _markSelection;

        /// <summary>
        /// Bu ekran hangi butonların gösterilmeli veya gösterilmemeli bunun açıklamasını yapar.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                // Each button shows only when its FormSecurity bit is set in the mask. For
                // example, a value of New | View shows those two buttons and hides Modify, Delete,
                // Copy, RecordDetail and Print.
                newBarButtonItem.Visibility = ((value & (int)Authorities.New) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = ((value & (int)Authorities.Modify) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = ((value & (int)Authorities.Delete) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                copyBarButtonItem.Visibility = ((value & (int)Authorities.Copy) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = ((value & (int)Authorities.View) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = ((value & (int)Authorities.RecordLog) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
                printBarButtonItem.Visibility = ((value & (int)Authorities.Print) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion property

        #region event

        /// <summary>
        /// Deys görünümünde ekran üzerindeki Yeni butonu basılınca tetiklenir.
        /// </summary>
        public event Action New;

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki Düzenle butonu basılınca tetiklenir.
        /// </summary>
        public event Action Modify;

        private void modifyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki Sil butonu basılınca tetiklenir.
        /// </summary>
        public event Action Delete;

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki Kopyala butonu basılınca tetiklenir.
        /// </summary>
        public event Action Copy;

        private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki İncele butonu basılınca tetiklenir.
        /// </summary>
        public event Action View;

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki Kayıt Bilgi butonu basılınca tetiklenir.
        /// </summary>
        public event Action RecordInfo;

        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        /// <summary>
        /// Deys görünümünde ekrandaki tüm verilerin yeniden edilmesini sağlayan butondur.
        /// </summary>
        public event Action RefreshData;

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deys görünümünde kullanılan bir olaydır.
        /// </summary>
        public event Action ClosedView;

        private void TareDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This fires on every close, not only through the Kapat button.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Deys görünümünde kullanılan çoklu seçim ekranları için kullanılan bir üyedir.
        /// </summary>
        public event Action Accept;

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        /// <summary>
        /// Deys görünümünde kullanılan çoklu seçim ekranları için kullanılan bir üyedir.
        /// </summary>
        public event Action Cancel;

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount is the number of rows the view shows after filtering, so the caption
            // follows the auto filter row.
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The current cursor position is converted from screen to grid coordinates for the hit
            // test.
            Point point = definitionListGridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = definitionListGridView.CalcHitInfo(point);
            // EmptyRow counts the blank area below the last row, so a right-click there also opens
            // the menu.
            bool inRowArea = info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row;
            if ((SelectionTypes == SelectionTypes.Single) && inRowArea && (e.Button & MouseButtons.Right) != 0)
            {
                definitionListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewind first: saving the layout leaves the stream at its end, so restoring without
            // this would read nothing. The stream exists only after GetDefaultLayout has run.
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click raises View only when the View button is not hidden by user rights.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void TareDefinitionListForm_Shown(object sender, EventArgs e)
        {
            definitionListGridControl.Focus();
            // Focus starts in the auto filter row, so typing filters at once. VisibleColumns[0]
            // requires at least one visible column, or the indexer throws.
            definitionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each print builds its own PrintingSystem, so earlier previews do not share state.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
            {
                Component = this.definitionListGridControl,
                PaperKind = PaperKind.A4
            };

            link.CreateReportHeaderArea += linkHeader;

            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The title is the form caption plus today's date in the current culture's short date
            // format.
            string reportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);

            // The header is a 50-unit band spanning the full printable width.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// Deys görünümünde ekran üzerindeki özelliklerin default haline getirilmesini sağlar.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Each call replaces the earlier snapshot, so call it once the grid columns are in
            // their default state and before the user can change the layout.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion event
    }
}
