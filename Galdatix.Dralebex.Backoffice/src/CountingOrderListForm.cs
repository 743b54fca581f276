/*
 * Shows PRO_CNTFICHE_VIEW rows in a read-only grid with an auto filter row, and turns every user
 * action into an event for outside code to handle. Rows arrive through DataSource into the binding
 * source. Ribbon buttons, the right-click popup, double-click and the show-all checkbox each raise
 * a matching event, and the status commands raise ChangeStatus with a target CntStatuses value.
 * Outside code controls the form through three setters: CurrStatus picks which status commands the
 * status submenu offers, AuthorityButtons shows or hides commands by bit mask, and SelectionTypes
 * switches the form into selection mode. GetDefaultLayout must run before the default-design
 * button is used.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Collections.Generic;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.LookAndFeel;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class CountingOrderListForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Stays null until GetDefaultLayout runs, and doDefaultDesignBarButtonItem_ItemClick reads
        /// it without a check.
        /// </summary>
        MemoryStream defaultLayout;    // İlk gelen düzen burada saklanır
        /// <summary>
        /// Written only by the CurrStatus setter. The switch there decides which status commands
        /// are visible.
        /// </summary>
        CntStatuses _currStatus;
        /// <summary>
        /// Backing field for SelectionTypes. It defaults to the enum's zero value until the setter
        /// runs.
        /// </summary>
        SelectionTypes _selectionType;
        /// <summary>
        /// Stays null unless SelectionTypes is Single or Multi.
        /// </summary>
        MarkSelection<PRO_CNTFICHE_VIEW> _markSelection;


        #region Constructor

        /// <summary>
        /// InitializeComponent must come first, because every later call here touches controls that
        /// it creates.
        /// </summary>
        public CountingOrderListForm()
        {
            InitializeComponent();
            // The ColoredGrid instance is not kept in a field; only its construction over
            // orderListGridView is used.
            new ColoredGrid<PRO_CNTFICHE_VIEW>(orderListGridView);
            initialForm();
            LocalizationManager.LocalizateForm(this, "tr");
            // Gives both date columns the short date format from SystemResources, so start and end
            // dates are displayed alike.
            LocalizationManager.DateFormatGridColumn(SystemResources.generalshortdateFormat, colSTARTDATE, colENDDATE);

        }

        #endregion

        #region Property

        /// <summary>
        /// Reads the grid view's count rather than the bound list's Count, so the value follows
        /// what the view currently shows under its filter.
        /// </summary>
        public int RowCount
        {
            get { return orderListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter casts whatever the binding source holds. Because this setter is the only
        /// place that assigns it, the result is either the last list passed in or null.
        /// </summary>
        public IList<PRO_CNTFICHE_VIEW> DataSource
        {
            set
            {
                orderListBindingSource.DataSource = value;
            }
            get
            {
                return (IList<PRO_CNTFICHE_VIEW>)orderListBindingSource.DataSource;
            }
        }

        /// <summary>
        /// Every case sets all nine status items, so nothing from the previously focused row's
        /// status stays visible. The handlers further down set each button's target status, and
        /// that is not always what the button name suggests: suspend raises Askida, and reset
        /// raises Sifirlandi.
        /// </summary>
        public CntStatuses CurrStatus
        {
            set
            {
                _currStatus = value;
                switch (_currStatus)
                {
                    #region İşleniyor

                    // Bekliyor offers only suspend, which raises Askida. Askida in turn offers
                    // only activate, which raises Bekliyor again, so these two states toggle
                    // between each other.
                    case CntStatuses.Bekliyor:

                        suspendBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region İşlem Bekliyor

                    // Sayiliyor offers pause, which leads to Duraklatildi, and complete, which
                    // leads to Tamamlandi.
                    case CntStatuses.Sayiliyor:

                        pauseBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Arkaofiste Aktarıldı

                    // Tamamlandi offers continue, which goes back to Sayiliyor, and reset, which
                    // leads to Sifirlandi.
                    case CntStatuses.Tamamlandi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Logoya Aktarıldı

                    // BackofficeEsitlendi offers only the backoffice undo, which targets
                    // Tamamlandi.
                    case CntStatuses.BackofficeEsitlendi:
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Tamamlandı

                    // LogoEsitlendi offers only the Logo undo, which targets BackofficeEsitlendi.
                    // Undoing twice therefore walks back from LogoEsitlendi to Tamamlandi.
                    case CntStatuses.LogoEsitlendi:
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Askıya Alındı

                    // Sifirlandi offers only continue, so a reset order can only go back to
                    // Sayiliyor.
                    case CntStatuses.Sifirlandi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Pasife Alındı

                    case CntStatuses.Askida:
                        activateBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    #region Duraklatıldı

                    // Duraklatildi is the only state with three commands: continue, complete and
                    // reset.
                    case CntStatuses.Duraklatildi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    #endregion

                    // For any other value, only the static placeholder item stays visible, so the
                    // submenu still has an entry when no status command applies.
                    default:
                        emptyBarStaticItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoBackofficeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoLogoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;


                }
            }
        }

        /// <summary>
        /// None shows accept/cancel and leaves
        /// _markSelection null. Single and Multi differ only in the flag passed to
        /// MarkSelection. Each assignment of these two builds a new MarkSelection over the grid
        /// view.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }

            // This setter and AuthorityButtons both set print and counting-result visibility.
            // Whichever one is assigned last decides the final state. For example, Single after a
            // mask without bit 1024 shows print again.
            set
            {
                _selectionType = value;
                switch (_selectionType)
                {
                    // Assigning None does not clear an existing _markSelection. If Single or Multi
                    // was set before, SelectedItem keeps reading from the mark selection.
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Always;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;

                    case SelectionTypes.Single:
                        printBarButtonItem.Visibility = BarItemVisibility.Always;
                        countingResultBarButtonItem.Visibility = BarItemVisibility.Always;
                        // Hides the whole ribbon group that holds new, modify, delete, view,
                        // status and record info. It does not change each item's own Visibility,
                        // so double-click and the popup menu still follow the authority mask.
                        orderRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Always;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Always;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Always;
                        // The false flag is the only difference from the Multi case below, which
                        // passes true.
                        _markSelection = new MarkSelection<PRO_CNTFICHE_VIEW>(orderListGridView, false);
                        break;

                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Always;
                        countingResultBarButtonItem.Visibility = BarItemVisibility.Always;
                        orderRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Always;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Always;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Always;
                        _markSelection = new MarkSelection<PRO_CNTFICHE_VIEW>(orderListGridView, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Without a mark selection this returns the grid's focused row cast to PRO_CNTFICHE_VIEW.
        /// Otherwise it returns the mark selection's Selection.
        /// </summary>
        public PRO_CNTFICHE_VIEW SelectedItem
        {
            get
            {
                if (_markSelection == null)
                    return (PRO_CNTFICHE_VIEW)orderListGridView.GetFocusedRow();
                else
                    return _markSelection.Selection;
            }
        }

        /// <summary>
        /// Usable only after SelectionTypes was set to Single or Multi, because
        /// _markSelection is created there.
        /// </summary>
        public IList<PRO_CNTFICHE_VIEW> SelectedItems
        {
            get
            {
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<PRO_CNTFICHE_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        /// <summary>
        /// Each command is visible only when its bit is set. For example, 76 = 64 + 8 + 4 shows
        /// view, modify and new, and hides delete because 76 &amp; 16 = 0. Bits 1, 2, 32 and 512
        /// affect nothing here.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                // Yeni Kaydet Butonu Yetkisi
                newBarButtonItem.Visibility = (value & 4) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Değiştir Bitonu Yetkisi
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Sil Butonu Yetkisi
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // İncele Butonu Yetkisi
                viewBarButtonItem.Visibility = (value & 64) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Durum Menüsü Yetkisi
                showStatusBarSubItem.Visibility = (value & 128) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Kayıt Bilgisi Butonu
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Sayım Sonuç Butonu
                countingResultBarButtonItem.Visibility = (value & 65536) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Yazdır
                printBarButtonItem.Visibility = (value & 1024) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Builds the Logo fiche column caption from the EntityResources.LGFICHENOS format, filled
        /// with the enum description of DbConnection.Erp. This replaces the caption set by the
        /// designer.
        /// </summary>
        private void initialForm()
        {
            colLGFICHENO.Caption = string.Format(EntityResources.LGFICHENOS, EnumHelper.GetEnumDescription(DbConnection.Erp));
        }

        /// <summary>
        /// Snapshots the grid layout as it is at call time into a new stream. A later call replaces
        /// the snapshot, so the caller decides which layout counts as the default.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            orderListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion

        #region Event

        // 1. Yeni Butonu

        public event Action New;

        /// <summary>
        /// This handler and the others like it only raise an event. The same bar items are linked
        /// both in the ribbon groups and in orderListPopupMenu, and have designer shortcuts such as
        /// Insert, so every route to a command ends in the same handler.
        /// </summary>
        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        // 2. Değiştir Butonu

        public event Action Modify;

        private void modifyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        // 3. Sil Butonu

        public event Action Delete;

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        // 4. İncele Butonu

        public event Action View;

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Raised on every focused-row change. CurrStatus has only a setter and is not assigned in
        /// this class, so the status submenu changes only when outside code assigns it.
        /// </summary>
        public event Action AssignStatus;

        /// <summary>
        /// Carries the target status chosen by the clicked status command. The form does not check
        /// whether that transition is allowed; it only controls which commands are visible.
        /// </summary>
        public event Action<CntStatuses> ChangeStatus;

        /// <summary>
        /// Continue raises Sayiliyor. It is offered for Tamamlandi, Sifirlandi and
        /// Duraklatildi.
        /// </summary>
        private void continueStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Sayiliyor);
        }

        /// <summary>
        /// Activate raises Bekliyor. It is offered only for Askida.
        /// </summary>
        private void activateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Bekliyor);
        }

        /// <summary>
        /// Complete raises Tamamlandi, the same target as undoBackoffice.
        /// </summary>
        private void completeStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Tamamlandi);
        }

        /// <summary>
        /// Suspend raises Askida. It is offered only for Bekliyor.
        /// </summary>
        private void suspendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Askida);
        }

        /// <summary>
        /// Pause raises Duraklatildi. It is offered only for Sayiliyor.
        /// </summary>
        private void pauseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Duraklatildi);
        }

        /// <summary>
        /// Reset raises Sifirlandi. It is offered for Tamamlandi and Duraklatildi.
        /// </summary>
        private void resetStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Sifirlandi);
        }

        /// <summary>
        /// Shown only for BackofficeEsitlendi; it steps one state back.
        /// </summary>
        private void undoBackofficeStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.Tamamlandi);
        }

        /// <summary>
        /// Shown only for LogoEsitlendi; it steps back to BackofficeEsitlendi.
        /// </summary>
        private void undoLogoStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, CntStatuses.BackofficeEsitlendi);
        }

        public event Action RefreshData;

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        /// <summary>
        /// Closing from here runs CountingOrderListForm_FormClosed, so ClosedView is raised on this
        /// path as well.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        public event Action ClosedView;

        /// <summary>
        /// Returns the Logo fiche column to the hidden state it has in the designer, then notifies
        /// subscribers. Any layout a subscriber reads in ClosedView has that column hidden.
        /// </summary>
        private void CountingOrderListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderListGridView.Columns.ColumnByName(colLGFICHENO.Name).Visible = false;
            ApplicationForm.RaiseEvent(ClosedView);
        }

        public event Action Accept;

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        public event Action Cancel;

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        public event Action RecordInfo;

        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        public event Action<bool> ShowAllData;

        /// <summary>
        /// The event is raised before the column's visibility changes. A subscriber that reloads
        /// data does so while the column still has its previous visibility. Checking shows the
        /// column and unchecking hides it.
        /// </summary>
        private void showAllDataCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowAllData, showAllDataCheckEdit.Checked);
            orderListGridView.Columns.ColumnByName(colLGFICHENO.Name).Visible = showAllDataCheckEdit.Checked;
        }

        private void orderListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Fills the FormResources.record_count_ format with RowCount formatted by
            // SystemResources.integerFormat. Because the grid raises this event, filtering updates
            // the status bar too.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void orderListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridControl currentGrid = (GridControl)orderListGridView.GridControl;
            // Control.MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before hit testing. The same screen point is then used to place the
            // popup.
            System.Drawing.Point p = currentGrid.PointToClient(Control.MousePosition);
            GridHitInfo hi;
            hi = orderListGridView.CalcHitInfo(p);
            // The popup opens only for a right-button release over a row, a cell, the row
            // indicator or a column editor. Clicks on headers or empty space show nothing.
            if ((hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.RowCell
                || hi.HitTest == GridHitTest.ColumnEditor || hi.HitTest == GridHitTest.RowIndicator)
                && (e.Button & MouseButtons.Right) > 0)
            {
                orderListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void orderListGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(AssignStatus);
        }

        public event Action ShowResult;

        private void countingResultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowResult);
        }

        /// <summary>
        /// Needs GetDefaultLayout to have run, because defaultLayout is only created there.
        /// Restoring can be repeated, because the position is rewound on each click.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            defaultLayout.Position = 0;   // Bu satır olmadan RestoreLayoutFromStream() hatası verir
            orderListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void orderListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens a row only when the view command is not hidden, so authority bit
            // 64 governs both routes.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void CountingOrderListForm_Shown(object sender, EventArgs e)
        {

            // Puts focus on the auto filter row's first visible column, so the user can start
            // typing a filter as soon as the form appears.
            orderListGridControl.Focus();
            orderListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            orderListGridView.FocusedColumn = orderListGridView.VisibleColumns[0];
        }
        #region "Printing"
        /// <summary>
        /// Each click builds a new printing system over orderListGridControl on A4 and opens a
        /// ribbon preview styled with this form's look and feel. The print output therefore follows
        /// the grid's current filter and layout.
        /// </summary>
        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintingSystem printingSystem1 = new PrintingSystem();
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = orderListGridControl;
            printableComponentLink1.PaperKind = PaperKind.A4;
            printableComponentLink1.CreateReportHeaderArea += linkHeader;
            printableComponentLink1.ShowRibbonPreviewDialog((UserLookAndFeel)this.LookAndFeel);
        }
        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The header is the form's Text followed by today's short date in parentheses, drawn
            // bold and centered in a band 50 units high across the full page width.
            string reportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);

        }
        #endregion

        private void Counting_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        public event Action<DevExpress.XtraEditors.GroupControl, DevExpress.XtraGrid.Columns.GridColumn, DevExpress.XtraEditors.CheckEdit> ShowFilterControl;
        /// <summary>
        /// Hands the group control, the Logo fiche column and the show-all checkbox to the
        /// subscriber, so outside code can place its filter control and read or change that column
        /// and checkbox.
        /// </summary>
        private void searchLabelControl_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowFilterControl, listLineGroupControl, colLGFICHENO, showAllDataCheckEdit);
        }

        #endregion

    }
}
