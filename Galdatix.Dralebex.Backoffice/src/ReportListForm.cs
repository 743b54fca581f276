using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Bu sinif liste sinifi.
    /// </summary>
    public partial class ReportListForm : XtraForm, IDefinitionListView<REPORT>
    {
        /// <summary>
        /// This stays null until GetDefaultLayout is called.
        /// </summary>
        private MemoryStream defaultLayout;

        public ReportListForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the controls it localizes must already
            // exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Grid kaynağı rowcount unu döndürür.
        /// </summary>
        public int RowCount
        {
            get { return definitionListGridView.RowCount; }
        }

        /// <summary>
        /// Rapor listesinin açıldığı durum belirtilir.
        /// </summary>
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Grid kaynağini dondurur.
        /// </summary>
        public IList<REPORT> DataSource
        {
            // This is a direct cast, so a data source of any other type throws here. A null data
            // source returns null.
            get { return (IList<REPORT>)definitionListBindingSource.DataSource; }
            set { definitionListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Seçimin türünü belirler.
        /// </summary>
        private SelectionTypes _selectionType;
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;

                // Items are only hidden here, never shown again, so a later mode change keeps
                // earlier hides. Each assignment of a selection mode builds a new MarkSelection
                // bound to the grid view.
                switch (_selectionType)
                {
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        // Single-selection mode passes false and multiple-selection mode passes
                        // true. These are the only two places the flag differs.
                        _markSelection = new MarkSelection<REPORT>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        _markSelection = new MarkSelection<REPORT>(definitionListGridView, true);
                        break;
                    default:
                        break;
                }
            }
        }

        private MarkSelection<REPORT> _markSelection;
        /// <summary>
        /// Seçilen item i döndürür.
        /// </summary>
        public REPORT SelectedItem
        {
            get
            {
                if (_markSelection == null)
                {
                    // With no mark selection, the focused row is used. The cast yields null when
                    // no row is focused.
                    return (REPORT)definitionListGridView.GetFocusedRow();
                }

                return _markSelection.Selection;
            }
        }

        /// <summary>
        /// Seçilen itemların listesini döndürür.
        /// </summary>
        public IList<REPORT> SelectedItems
        {
            get
            {
                // This is only valid after SelectionTypes is set to SingleSelectionView or
                // MultipleSelectionView. In any other mode _markSelection is null.
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<REPORT> MarkSelection
        {
            get { return _markSelection; }
        }

        /// <summary>
        /// Yetkilendirme kayıtı değeri belirlenir, butonlar görünür yada görünmez.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                // Each button is shown only when its FormAuthorityEnum bit is set. For example, a
                // value holding only the New and View bits shows those two and hides the other
                // five. Refresh, exit, accept and cancel are not affected. The popup menu links
                // the same items, so it follows these settings.
                newBarButtonItem.Visibility = (value & (int)Authorities.New) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & (int)Authorities.Modify) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & (int)Authorities.Delete) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                copyBarButtonItem.Visibility = (value & (int)Authorities.Copy) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & (int)Authorities.View) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & (int)Authorities.RecordLog) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                showReportBarButtonItem.Visibility = (value & (int)Authorities.Show) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #region IBaseEditableListView Members

        /// <summary>
        /// New butonu tikladığında burasi gerceklesir.
        /// </summary>
        public event Action New;

        /// <summary>
        /// Degistir butonuna tiklandiginda burasi gerceklesir.
        /// </summary>
        public event Action Modify;

        /// <summary>
        /// Sil butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action Delete;

        /// <summary>
        /// Kopyala butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action Copy;

        /// <summary>
        /// Incele butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action View;

        /// <summary>
        /// Rapor Goruntule butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action ShowReport;

        /// <summary>
        /// Yenile butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action RefreshData;

        /// <summary>
        /// Kapatma butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action ClosedView;

        #endregion

        #region IBaseSelectionListView Members

        /// <summary>
        /// Tamam butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action Accept;

        /// <summary>
        /// Vazgec butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action Cancel;

        #endregion

        #region IBaseView Members
        /// <summary>
        /// Kayit bilgisi butonuna tiklandiginda bu gerceklesir.
        /// </summary>
        public event Action RecordInfo;
        #endregion

        #region Events

        /// <summary>
        /// New butonu tikladıgında gerceklesir.
        /// </summary>
        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        /// <summary>
        /// Modify butonu tikladıgında gerceklesir.
        /// </summary>
        private void editBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        /// <summary>
        /// Delete butonu tikladıgında gerceklesir.
        /// </summary>
        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        /// <summary>
        /// Copy butonu tikladıgında gerceklesir.
        /// </summary>
        private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        /// <summary>
        /// View butonu tikladıgında gerceklesir.
        /// </summary>
        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Rapor Goruntüle butonu tikladıgında gerceklesir.
        /// </summary>
        private void showReportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowReport);
        }

        /// <summary>
        /// Refresh butonu tikladıgında gerceklesir.
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        /// <summary>
        /// Exit butonu tikladıgında gerceklesir.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing fires FormClosed, so ClosedView is raised both here and when the window is
            // closed any other way.
            Close();
        }

        /// <summary>
        /// Form kapatıldıgında gerceklesir.
        /// </summary>
        private void ReportListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Tamam tikladıgında gerceklesir.
        /// </summary>
        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        /// <summary>
        /// Vazgeç tikladıgında gerceklesir.
        /// </summary>
        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        /// <summary>
        /// Kayıt bilgi tikladıgında gerceklesir.
        /// </summary>
        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        #endregion

        /// <summary>
        /// RowCount degistiginde gerceklesir.
        /// </summary>
        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so the caption follows the
            // auto-filter row as well as DataSource changes.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Fare Gridcontroldeyken gerceklesir.
        /// Sag tik tiklandiginda gerceklesir.
        /// </summary>
        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test runs in grid control client coordinates, taken from the current cursor
            // position.
            Point p = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = definitionListGridView.CalcHitInfo(p);

            // The menu opens only for a right button release over a row, cell, row indicator or
            // row edge. Headers and empty space are ignored.
            if ((info.HitTest == GridHitTest.Row ||
                 info.HitTest == GridHitTest.RowCell ||
                 info.HitTest == GridHitTest.RowIndicator ||
                 info.HitTest == GridHitTest.RowEdge) &&
                    (e.Button & MouseButtons.Right) != 0)
            {
                reportsListPopupMenu.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Varsayılan tasarım tiklandiginda gerceklesir.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveLayoutToStream leaves the stream positioned at its end, so it is rewound before
            // every restore. Without this, a second click would read nothing. GetDefaultLayout
            // must have run first, or defaultLayout is still null.
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        /// <summary>
        /// Çift tıklandığında görüntüle butonu gerceklesir.
        /// </summary>
        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // View is raised wherever the double click lands, only while viewBarButtonItem is
            // visible.
            if (viewBarButtonItem.Visibility == BarItemVisibility.Always)
                ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Form gösterildiğinde gerceklesir.
        /// </summary>
        private void ReportListForm_Shown(object sender, EventArgs e)
        {
            definitionListGridControl.Focus();
            // Focus moves to the grid control first so that the focused row and column set next
            // take keyboard input. The row handle is a fixed value, not an index into DataSource.
            definitionListGridView.FocusedRowHandle = int.MinValue + 2;
            // VisibleColumns[0] needs at least one visible column. The designer makes NAME and
            // ISACTIVE visible.
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }
        #region IBaseListView Members

        /// <summary>
        /// İlk durumu tutar.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Call this before the user changes the layout, because whatever the grid shows at
            // this moment becomes the "default design". Each call replaces the stored stream.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Gridi tazele.
        /// </summary>
        public void ReBind()
        {
            definitionListGridView.RefreshData();
        }

        #endregion
    }
}
