/*
 * Shows quick production orders (PRO_QPRODORD_VIEW rows) in a grid bound through
 * orderListBindingSource, and turns every ribbon, popup-menu and grid action into an event raised
 * through ApplicationForm.RaiseEvent, so a listener outside the form does the actual work. The
 * listener drives the form back through setters: DataSource fills the grid, CurrStatus decides
 * which status-transition buttons the status submenu offers, SelectionTypes switches the form into
 * a picker with MarkSelection, and AuthorityButtons hides buttons by permission bits. Focusing
 * another row raises AssignStatus, which is the point where the listener can push a new CurrStatus
 * for that row. StcItemsCanBeReadWithTerminal must be set before CurrStatus to affect it, and
 * GetDefaultLayout must run before the default-design button can restore a layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Drawing;
using Galdatix.Dralebex.Common;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionOrderListForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Snapshot of the grid layout written by GetDefaultLayout and read back by the
        /// default-design button; it stays null until GetDefaultLayout has been called.
        /// </summary>
        System.IO.MemoryStream defaultLayout;
        SelectionTypes _selectionType;
        /// <summary>
        /// Holds the last status given to CurrStatus; there is no getter, so the value is only used
        /// by the setter's switch.
        /// </summary>
        private QProdStatuses _currStatus;
        /// <summary>
        /// Stays null until SelectionTypes is set to Single or Multi; SelectedItem checks for null
        /// to choose between the focused row and the marked selection.
        /// </summary>
        private MarkSelection<PRO_QPRODORD_VIEW> _markSelection;
        /// <summary>
        /// Read only inside the CurrStatus setter, so changing it afterwards has no effect on the
        /// visible buttons until CurrStatus is assigned again.
        /// </summary>
        private bool _stcItemsCanBeReadWithTerminal;

        public QuickProductionOrderListForm()
        {
            // Must run first: initialForm and the lines below write captions and formats on items
            // that InitializeComponent creates.
            InitializeComponent();
            initialForm();

            // Created for its effect on orderListGridView; the form keeps no reference to the
            // instance.
            new ColoredGrid<PRO_QPRODORD_VIEW>(this.orderListGridView);
            LocalizationManager.LocalizateForm(this, "tr");
            // Applies the short date format from SystemResources to the DATE_ column after the
            // form has been localized.
            LocalizationManager.DateFormatGridColumn(Properties.SystemResources.shortdateFormat, colDATE);
        }

        /// <summary>
        /// Counts the rows the grid view currently shows, so text typed in the auto filter row
        /// lowers it below the size of the bound list.
        /// </summary>
        public int RowCount { get { return orderListGridView.RowCount; } }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The grid reads its rows through the binding source, so assigning a new list here
        /// refreshes the grid; before any list is assigned the getter returns null.
        /// </summary>
        public IList<PRO_QPRODORD_VIEW> DataSource
        {
            set { orderListBindingSource.DataSource = value; }
            get { return (IList<PRO_QPRODORD_VIEW>)orderListBindingSource.DataSource; }
        }
        /// <summary>
        /// Write-only. Every branch sets the visibility of all eleven status items (suspend, pause,
        /// continue, complete, reset, undo, activate, transfer, transfer-all, barcode select, empty
        /// placeholder), so the result depends only on the new status and
        /// _stcItemsCanBeReadWithTerminal, never on the status set before.
        /// noTransferStatusBarButtonItem is not touched and keeps whatever visibility it already
        /// has.
        /// </summary>
        public QProdStatuses CurrStatus
        {
            set
            {
                _currStatus = value;

                switch (_currStatus)
                {

                    // Bekliyor offers only suspend.
                    case QProdStatuses.Bekliyor:
                        suspendBarButtonItem.Visibility = BarItemVisibility.Always;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Uretiliyor always offers pause; the flag picks between complete and barcode
                    // select. For example, flag true shows pause and complete, flag false shows
                    // pause and barcode select.
                    case QProdStatuses.Uretiliyor:
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        barcodeSelectBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Never : BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Always : BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Tamamlandi offers transfer, transfer-all and reset; the flag picks between
                    // continue (true) and barcode select (false).
                    case QProdStatuses.Tamamlandi:
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        barcodeSelectBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Never : BarItemVisibility.Always;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Always : BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Duraklatildi offers continue and reset; the flag picks between complete
                    // (true) and barcode select (false).
                    case QProdStatuses.Duraklatildi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        barcodeSelectBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Never : BarItemVisibility.Always;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = this._stcItemsCanBeReadWithTerminal ? BarItemVisibility.Always : BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    // LogoyaAktarildi offers only undo, which requests Tamamlandi.
                    case QProdStatuses.LogoyaAktarildi:
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Sifirlandi offers only continue, which requests Uretiliyor.
                    case QProdStatuses.Sifirlandi:
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Askida offers only activate, which requests Bekliyor.
                    case QProdStatuses.Askida:
                        activateBarButtonItem.Visibility = BarItemVisibility.Always;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // LogoyaAktarilmayacak offers only undo, the same as LogoyaAktarildi.
                    case QProdStatuses.LogoyaAktarilmayacak:
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // BarkodSeciminde offers reset, continue and complete whatever the flag holds,
                    // and hides barcode select itself.
                    case QProdStatuses.BarkodSeciminde:
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // LogoyaAktarilamadi offers transfer, transfer-all and undo, so a failed
                    // transfer can be retried or taken back to Tamamlandi.
                    case QProdStatuses.LogoyaAktarilamadi:
                        transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Any other status hides every transition and shows only the empty placeholder
                    // item in the submenu.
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
                        barcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                }
            }
        }

        /// <summary>
        /// Values other than None, Single and Multi store the value and change nothing else.
        /// Setting None after Single or Multi does not bring back the hidden items or clear
        /// _markSelection. In Single and Multi, accept and cancel keep the visibility they already
        /// have.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                switch (_selectionType)
                {
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        orderRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Never;
                        // The second argument is false here and true for Multi; it is the only
                        // difference between the two picker modes.
                        _markSelection = new MarkSelection<PRO_QPRODORD_VIEW>(orderListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        orderRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Never;
                        _markSelection = new MarkSelection<PRO_QPRODORD_VIEW>(orderListGridView, true);
                        break;
                }
            }
        }

        public PRO_QPRODORD_VIEW SelectedItem
        {
            // Outside picker mode this is the focused row cast to PRO_QPRODORD_VIEW; once a
            // MarkSelection exists, its Selection is returned instead and the focused row is
            // ignored.
            get { return _markSelection == null ? (PRO_QPRODORD_VIEW)orderListGridView.GetFocusedRow() : this._markSelection.Selection; }
        }

        public IList<PRO_QPRODORD_VIEW> SelectedItems
        {
            // Reads _markSelection directly, so it is only usable after SelectionTypes has been
            // set to Single or Multi.
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<PRO_QPRODORD_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        /// <summary>
        /// Write-only; assign it before CurrStatus, because only the CurrStatus setter reads it.
        /// </summary>
        public bool StcItemsCanBeReadWithTerminal
        {
            set { this._stcItemsCanBeReadWithTerminal = value; }
        }
        /// <summary>
        /// Each bit shows or hides one item: 4 new, 8 modify, 16 delete, 64 view, 128 status
        /// submenu, 256 record info, 1024 print; every other bit is ignored. For example, 68 (4 |
        /// 64) shows new and view and hides the other five. Print is also hidden by SelectionTypes,
        /// so whichever of the two setters runs last decides its visibility. Double-click on a row
        /// also obeys the view bit.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                newBarButtonItem.Visibility = (value & 4) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 64) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                showStatusBarSubItem.Visibility = (value & 128) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                printBarButtonItem.Visibility = (value & 1024) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button handlers do no work themselves; each one raises an event for the listener,
            // and ChangeStatus handlers pass the requested target status.
            ApplicationForm.RaiseEvent(this.New);
        }

        private void modifyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Modify);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Delete);
        }

        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.View);
        }

        /// <summary>
        /// Each status button asks for a target status, and the handler performs the change.
        /// Continue requests Uretiliyor.
        /// </summary>
        private void continueStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Uretiliyor);
        }

        /// <summary>
        /// Pause requests Duraklatildi.
        /// </summary>
        private void pauseStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Duraklatildi);
        }

        /// <summary>
        /// Complete requests Tamamlandi.
        /// </summary>
        private void completeStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Tamamlandi);
        }

        /// <summary>
        /// Reset requests Sifirlandi; it is offered from Tamamlandi, Duraklatildi and
        /// BarkodSeciminde.
        /// </summary>
        private void resetStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Sifirlandi);
        }

        /// <summary>
        /// Transfer and CollectivelyTransfer are their own events with no argument, not
        /// ChangeStatus requests.
        /// </summary>
        private void transferStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Transfer);
        }

        private void allLogoTransferbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.CollectivelyTransfer);
        }

        /// <summary>
        /// Undo requests Tamamlandi, the same target as complete. It is offered from LogoyaAktarildi,
        /// LogoyaAktarilmayacak and LogoyaAktarilamadi.
        /// </summary>
        private void undoStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Tamamlandi);
        }

        /// <summary>
        /// Suspend requests Askida, and activate (below) moves an order back to Bekliyor.
        /// </summary>
        private void suspendBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Askida);
        }

        private void activateBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.Bekliyor);
        }

        private void noTransferStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.LogoyaAktarilmayacak);
        }

        /// <summary>
        /// Requests BarkodSeciminde; CurrStatus offers this only while the flag is false, in
        /// Uretiliyor, Tamamlandi and Duraklatildi.
        /// </summary>
        private void barcodeSelectBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ChangeStatus, QProdStatuses.BarkodSeciminde);
        }

        private void refreshStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosed, whose handler raises ClosedView, so exiting through this
            // button also notifies the listener.
            this.Close();
        }

        private void QuickProductionOrderListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The LGFICHENO column is hidden before ClosedView is raised, so the listener sees it
            // hidden whatever the show-all box held.
            this.orderListGridView.Columns.ColumnByName("colLGFICHENO").Visible = false;
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Cancel);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RecordInfo);
        }

        private void showAllDataCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The listener gets ShowAllData first; afterwards both ERP number columns are shown or
            // hidden together, using the chained assignment, to match the box.
            ApplicationForm.RaiseEvent(this.ShowAllData, this.showAllDataCheckEdit.Checked);
            this.orderListGridView.Columns.ColumnByName("colLGFICHENO").Visible = this.orderListGridView.Columns.ColumnByName("colMATLGFICHENOS").Visible = this.showAllDataCheckEdit.Checked;
        }
        private void ordersGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on every row count change, including changes caused by filtering, and formats
            // RowCount with the integer format inside the record-count text.
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void orderListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo downHitInfo = null;
            // Uses the current cursor position converted to grid client coordinates rather than
            // the event's own location.
            Point gridPoint = orderListGridView.GridControl.PointToClient(Control.MousePosition);

            downHitInfo = orderListGridView.CalcHitInfo(gridPoint);
            // The popup opens only for a right-button release over a data row, a cell, the row
            // indicator or the empty area below the rows; headers and the auto filter row do not
            // open it.
            if ((downHitInfo.HitTest == GridHitTest.EmptyRow ||
                downHitInfo.HitTest == GridHitTest.Row ||
                downHitInfo.HitTest == GridHitTest.RowCell ||
                downHitInfo.HitTest == GridHitTest.RowIndicator) &&
                (e.Button & MouseButtons.Right) != 0)
            {
                orderListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        #region events
        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action View;
        /// <summary>
        /// Raised on every focused row change, including changes that follow a new DataSource, so
        /// the listener can set CurrStatus for the newly focused row.
        /// </summary>
        public event Action AssignStatus;
        public event Action<QProdStatuses> ChangeStatus;
        public event Action Transfer;
        public event Action CollectivelyTransfer;
        public event Action RefreshData;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action RecordInfo;
        public event Action<bool> ShowAllData;
        /// <summary>
        /// Carries the list group control, the LGFICHENO column and the show-all box, so the
        /// listener can place its filter UI and work with that column and box.
        /// </summary>
        public event Action<GroupControl, DevExpress.XtraGrid.Columns.GridColumn, CheckEdit> ShowFilterControl;
        #endregion

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SaveLayoutToStream leaves the position at the end of the stream, so it is rewound
            // before each restore; otherwise a restore would read nothing. This relies on
            // GetDefaultLayout having filled the stream.
            this.defaultLayout.Position = 0;
            this.orderListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void orderListGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.AssignStatus);
        }

        private void orderListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the view only when the view button is not hidden, so it respects
            // the view permission bit.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(this.View);
            }
        }

        private void QuickProductionOrderListForm_Shown(object sender, EventArgs e)
        {
            // On first display the grid takes focus on the auto filter row at the first visible
            // column, so typing filters right away; this needs at least one visible column.
            this.orderListGridControl.Focus();
            this.orderListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.orderListGridView.FocusedColumn = this.orderListGridView.VisibleColumns[0];

        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds a fresh print preview of the grid on A4, with linkHeader drawing the title,
            // shown with the form's LookAndFeel.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = orderListGridControl;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.CreateReportHeaderArea += linkHeader;
            link.ShowRibbonPreviewDialog(LookAndFeel);
        }

        private void searchLabelControl_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ShowFilterControl, this.listLineGroupControl, this.colLGFICHENO, this.showAllDataCheckEdit);
        }

        /// <summary>
        /// Replaces any earlier snapshot with the grid's current layout; call it once the grid is
        /// set up the way the default-design button should restore it.
        /// </summary>
        public void GetDefaultLayout()
        {
            this.defaultLayout = new System.IO.MemoryStream();
            this.orderListGridView.SaveLayoutToStream(this.defaultLayout);
        }

        void linkHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // The header is the form's caption followed by today's short date in parentheses,
            // centred in bold Arial 12 within a band 50 units high across the printable width.
            string link_text = this.Text + " ( " + System.DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(link_text, Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void initialForm()
        {
            // The transfer captions and the LGFICHENO column caption get the ERP name from the
            // description of DbConnection.Erp; the buttons use GetEnumDescription2 while the
            // column uses GetEnumDescription.
            this.transferStatusBarButtonItem.Caption = string.Format(Properties.FormResources.transfer_to_erp, EnumHelper.GetEnumDescription2(DbConnection.Erp));
            this.allLogoTransferbarButtonItem.Caption = string.Format(Properties.FormResources.transfer_all_to_erp, EnumHelper.GetEnumDescription2(DbConnection.Erp));
            this.colLGFICHENO.Caption = string.Format(Properties.EntityResources.LGFICHENO, EnumHelper.GetEnumDescription(DbConnection.Erp));

            // Replaces the 16-pixel images set in the designer with the 24-pixel transfer image
            // for both transfer buttons.
            this.transferStatusBarButtonItem.Glyph = Properties.Resources.transfer_logo_24;
            this.allLogoTransferbarButtonItem.Glyph = Properties.Resources.transfer_logo_24;
        }
    }
}
