/*
 * Shows sales orders as a read-only tree and turns every ribbon, popup-menu and grid action into
 * an event for whoever subscribes through IOrderListView. Nearly every handler only forwards
 * through ApplicationForm.RaiseEvent, and status buttons pass the target status along. Data and
 * state come in through setters: DataSource fills the tree, CurrStatus picks which items of the
 * Durum submenu are visible, AuthorityButtons applies permission bits, and ProcessType can switch
 * the form to view-only. The status-bar record count is recomputed after each reload and filter
 * change. GetDefaultLayout must run before the default-design button is used, because that button
 * replays the stream it saves.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Module  : Satış Emirleri
    /// Form    : Satış Emirleri Ana Ekranı
    /// </summary>
    public partial class QuickSalesOrderListForm : XtraForm, IOrderListView<PRO_ORDERFICHE_VIEW>
    {
        /// <summary>
        /// Backing field for ProcessType; read back unchanged, with side effects only in the
        /// setter.
        /// </summary>
        private Common.Enums.ProcessTypes _processType;
        /// <summary>
        /// Layout snapshot written by GetDefaultLayout and replayed by the default-design button;
        /// it stays null until GetDefaultLayout has been called.
        /// </summary>
        private MemoryStream defaultLayout;
        #region Event

        /// <summary>
        /// Each event in this region is raised by one of the handlers below through
        /// ApplicationForm.RaiseEvent, so the form itself holds no order logic.
        /// </summary>
        public event Action New;

        public event Action Modify;

        public event Action Delete;

        public event Action View;

        /// <summary>
        /// Raised on every focus change in the tree, so a subscriber can react to the newly
        /// selected order.
        /// </summary>
        public event Action AssignStatus;

        /// <summary>
        /// Carries the target status chosen by the clicked item, for example Devam Et sends
        /// Yukleniyor and Geri Al sends Tamamlandi.
        /// </summary>
        public event Action<Statuses> ChangeStatus;

        public event Action Transfer;

        public event Action CollectivelyTransfer;

        public event Action Merge;

        /// <summary>
        /// Raised by the Yenile item, which also fires on F5 through its shortcut.
        /// </summary>
        public event Action RefreshData;

        public event Action ClosedView;

        public event Action Accept;

        public event Action Cancel;

        public event Action RecordInfo;

        /// <summary>
        /// Carries the new checked state of the Tümünü Göster box.
        /// </summary>
        public event Action<bool> ShowAllData;

        public event Action OrderPlanning;

        public event Action InvoicePlanning;

        public event Action PrintPacket;

        /// <summary>
        /// Passes the group control, the Logo fiche-number column and the show-all checkbox to the
        /// subscriber when the search icon is clicked.
        /// </summary>
        public event Action<GroupControl, TreeListColumn, CheckEdit> ShowFilterControl;
        public event Action CopyOrder;

        #endregion Event

        #region Properties

        /// <summary>
        /// Sipariş sayısı
        /// </summary>
        public int RowCount
        {
            // Counts visible nodes rather than the list size, so rows hidden by the auto-filter
            // row are left out. For example, 40 loaded orders with a filter leaving 12 gives 12.
            get
            {
                // The operation is built over the root node collection and driven by the tree's
                // NodesIterator, which walks the nodes beneath those roots too, so child orders
                // count as well.
                var operationCount = new TreeListOperationVisibleFullCount(orderTreeList.Nodes);
                orderTreeList.NodesIterator.DoOperation(operationCount);
                return operationCount.Count;
            }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Only ProcessTypes.View has an effect. Switching to another value afterwards neither
        /// hides Print again nor reverses ReadOnlyForm.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;

                if (_processType == ProcessTypes.View)
                {
                    // AuthorityButtons also writes Print's visibility, so whichever setter runs
                    // last decides whether Print shows.
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                }
                //Sadece okuma modudur
                if (_processType == ProcessTypes.View)
                {
                    this.ReadOnlyForm(true);
                }
            }
        }

        #endregion Properties

        #region IOrderListView Members

        public IList<PRO_ORDERFICHE_VIEW> DataSource
        {
            // Returns the list last assigned, cast back from the binding source's object-typed
            // DataSource.
            get => (IList<PRO_ORDERFICHE_VIEW>)orderListBindingSource.DataSource;
            set
            {
                orderListBindingSource.DataSource = value;
                // The designer turns off expand buttons, the root line and expand on double-click,
                // so the user cannot open collapsed parents. Expanding everything after each
                // assignment keeps child orders visible.
                orderTreeList.ExpandAll();
            }
        }

        /// <summary>
        /// Write-only mapping from an order status to the items of the Durum submenu. Every case
        /// sets the same eleven items, so nothing left over from the previous status survives.
        /// noTransferStatusBarButtonItem is never touched and keeps the designer's Never.
        /// </summary>
        public Common.Enums.Statuses CurrStatus
        {
            set
            {
                switch (value)
                {
                    // Waiting orders can only be suspended (Askıya Al).
                    case Common.Enums.Statuses.Bekliyor:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // While loading, the order can be paused or completed. KontrolEdiliyor and
                    // Paketleniyor below use this same set.
                    case Common.Enums.Statuses.Yukleniyor:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // A completed order can be continued, reset, or transferred singly or all
                    // together.
                    case Common.Enums.Statuses.Tamamlandi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // Once transferred, only Geri Al is offered, and it sends the order back to
                    // Tamamlandi.
                    case Common.Enums.Statuses.LogoyaAktarildi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // A failed transfer can be undone or retried, singly or for all orders.
                    case Common.Enums.Statuses.LogoyaAktarilamadi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // A paused order can be continued, completed or reset.
                    case Common.Enums.Statuses.Duraklatildi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // After a reset only Devam Et remains, which moves the order back to
                    // Yukleniyor.
                    case Common.Enums.Statuses.Sifirlandi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // A suspended order can only be activated, and activation sends it to
                    // Bekliyor.
                    case Common.Enums.Statuses.Askida:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Always;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    case Common.Enums.Statuses.LogoyaAktarilmayacak:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    case Common.Enums.Statuses.KontrolEdiliyor:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    case Common.Enums.Statuses.Paketleniyor:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                    // During picking only Toplama iptal is offered.
                    case Common.Enums.Statuses.Toplamada:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Always;
                        break;

                    // For any other status every action is hidden and the Boş static item is
                    // shown, so the submenu never opens empty.
                    default:
                        emptyBarStaticItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;

                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;

                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pickingCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                }
            }
        }

        public PRO_ORDERFICHE_VIEW SelectedItem
        {
            get
            {
                // No focused node, as with an empty list or everything filtered out, yields null
                // rather than an exception.
                if(orderTreeList.FocusedNode == null)
                {
                    return null;
                }
                // The tree is bound to a list of PRO_ORDERFICHE_VIEW, so the node's data record
                // casts directly to that type.
                return (PRO_ORDERFICHE_VIEW)orderTreeList.GetDataRecordByNode(orderTreeList.FocusedNode);
            } 
        }

        public MarkSelection<PRO_ORDERFICHE_VIEW> MarkSelection { get;}

        public IList<PRO_ORDERFICHE_VIEW> SelectedItems { get;}

        public SelectionTypes SelectionTypes { get; set; }

        /// <summary>
        /// Treats the value as bit flags: a button shows only when its Authorities bit is set. For
        /// example, a value holding only the New and View bits shows Yeni and İncele and hides the
        /// other eight buttons listed. Refresh, exit and copy are not governed here.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                newBarButtonItem.Visibility = (value & (int)Authorities.New) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & (int)Authorities.Modify) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & (int)Authorities.Delete) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & (int)Authorities.View) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                showStatusBarSubItem.Visibility = (value & (int)Authorities.Status) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & (int)Authorities.RecordLog) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                mergeBarButtonItem.Visibility = (value & (int)Authorities.MergeSplit) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                planningBarButtonItem.Visibility = (value & (int)Authorities.OrderPlanning) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                invoicePlanningBarButtonItem.Visibility = (value & (int)Authorities.InvoicePlanning) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Print is also made visible by ProcessType = View, so the later of the two
                // setters decides.
                printBarButtonItem.Visibility = (value & (int)Authorities.Print) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion IOrderListView Members

        #region Constructor

        public QuickSalesOrderListForm()
        {
            // Controls must exist before initialForm writes their captions and images.
            InitializeComponent();
            initialForm();
            // The wrapper is created with the tree and is not stored by the form.
            new ColoredTreeList<PRO_ORDERFICHE_VIEW>(orderTreeList);
            LocalizationManager.LocalizateForm(this, "tr");

            // Applies the short date format from system resources to the date column.
            LocalizationManager.DateFormatTreeListColumn(SystemResources.shortdateFormat, tcolDATE_);
        }

        #endregion Constructor

        #region Event

        #region Form Event

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        private void modifyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void continueStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Continue always targets Yukleniyor, whichever status it is shown for (Tamamlandi,
            // Duraklatildi, Sifirlandi).
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Yukleniyor);
        }

        private void pauseStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Duraklatildi);
        }

        private void suspendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Askida);
        }

        private void activateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Activation moves a suspended order back to Bekliyor, the status from which suspend
            // is offered.
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Bekliyor);
        }

        private void completeStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Tamamlandi);
        }

        private void resetStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeStatus, Common.Enums.Statuses.Sifirlandi);
        }

        private void transferStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Transfer);
        }

        private void allLogoTransferbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(CollectivelyTransfer);
        }

        private void undoStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Undo sends any transferred, failed or not-to-transfer order back to Tamamlandi,
            // where transfer is offered again.
            ApplicationForm.RaiseEvent(ChangeStatus, Statuses.Tamamlandi);
        }

        private void noTransferStatusBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void mergeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Merge);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the form also triggers the FormClosed handler, which raises ClosedView.
            Close();
        }

        private void QuickSalesOrderListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hides the Logo fiche-number column, the same column the show-all checkbox toggles,
            // before notifying subscribers.
            orderTreeList.Columns.ColumnByName("tcolLGFICHENO").Visible = false;
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void showAllDataCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The event fires before the column toggles. The Logo fiche-number column is shown
            // only while all data is shown.
            ApplicationForm.RaiseEvent(ShowAllData, showAllDataCheckEdit.Checked);
            orderTreeList.Columns.ColumnByName("tcolLGFICHENO").Visible = showAllDataCheckEdit.Checked; ;
        }
        #endregion Form Event

        #region Control Event

        private void orderTreeList_NodesReloaded(object sender, EventArgs e)
        {
            // Rebuilds the caption from RowCount after each data reload, because the visible count
            // can change with new data.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void orderTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup location comes from the global MousePosition converted to tree coordinates
            // rather than from the event arguments.
            Point pt = orderTreeList.PointToClient(MousePosition);
            var info = orderTreeList.CalcHitInfo(pt);

            // The menu appears only for a right button over empty space, a cell, a row or the
            // filter panel. Other areas, such as column headers, get no menu.
            if ((info.HitInfoType == HitInfoType.Empty || info.HitInfoType == HitInfoType.Cell || info.HitInfoType == HitInfoType.Row || info.HitInfoType == HitInfoType.FilterPanel) && (e.Button & MouseButtons.Right) != 0)
            {
                orderListPopupMenu.ShowPopup(MousePosition);
            }
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveLayoutToStream leaves the position at the end of the stream. Rewinding is needed
            // or the restore reads nothing; a null stream here means GetDefaultLayout was never
            // called.
            defaultLayout.Position = 0;
            orderTreeList.RestoreLayoutFromStream(defaultLayout);
        }

        private void orderTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(AssignStatus);
        }

        private void orderTreeList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the view only when the İncele button is not hidden, so lacking
            // View authority in AuthorityButtons also blocks this path.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        #endregion Control Event

        private void QuickSalesOrderListForm_Shown(object sender, EventArgs e)
        {
          
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new printing system and link are built on each click, printing the tree on A4
            // paper.
            var printSystem = new DevExpress.XtraPrinting.PrintingSystem();
            var printableComponentLink = new PrintableComponentLink(printSystem);
            printableComponentLink.Component = orderTreeList;
            printableComponentLink.PaperKind = PaperKind.A4;

            // linkHeader draws the title band at the top of the report.
            printableComponentLink.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);

            // The preview dialog uses the form's own look and feel.
            printableComponentLink.ShowRibbonPreviewDialog(LookAndFeel);
        }

        private void lookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            listLineGroupControl.LookAndFeel.StyleChanged -= new EventHandler(lookAndFeel_StyleChanged);
            listLineGroupControl.LookAndFeel.StyleChanged += new EventHandler(lookAndFeel_StyleChanged);
        }

        private void planningBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(OrderPlanning);
        }

        private void invoicePlanningBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(InvoicePlanning);
        }

        private void pickingCancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends Toplamada, the same status for which CurrStatus makes this item visible.
            ApplicationForm.RaiseEvent(ChangeStatus, Statuses.Toplamada);
        }

        private void searchLabelControl_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowFilterControl, listLineGroupControl, tcolLGFICHENO, showAllDataCheckEdit);
        }

        private void orderTreeList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A filter change alters which nodes are visible, so the count caption is recomputed
            // here as well as on reload.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void copyOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(CopyOrder);
        }

        #endregion Event

        #region Method
        /// <summary>
        /// Captures the tree's layout at the moment of the call and replaces any earlier snapshot
        /// with a new stream.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            orderTreeList.SaveLayoutToStream(defaultLayout);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // Builds the title from the form caption and today's date in the current culture's
            // short format, for example "Satış Emirleri ( <today> )".
            string reportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            // The header band spans the full printable width and is 50 units tall, with the text
            // centred in Arial 12 bold.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, BorderSide.None);
        }

        private void initialForm()
        {
            // The two transfer captions and the Logo fiche-number header are built from resource
            // format strings filled with the description of the configured ERP connection.
            transferStatusBarButtonItem.Caption = string.Format(FormResources.transfer_to_erp, EnumHelper.GetEnumDescription2(DbConnection.Erp));
            allLogoTransferbarButtonItem.Caption = string.Format(FormResources.transfer_all_to_erp, EnumHelper.GetEnumDescription2(DbConnection.Erp));
            tcolLGFICHENO.Caption = string.Format(EntityResources.LGFICHENO, EnumHelper.GetEnumDescription(DbConnection.Erp));

            // Setting Glyph replaces the transfer_logo_16 image that the designer assigned with
            // transfer_logo_24.
            transferStatusBarButtonItem.Glyph = Resources.transfer_logo_24;
            allLogoTransferbarButtonItem.Glyph = Resources.transfer_logo_24;
        }
        #endregion
    }
}
