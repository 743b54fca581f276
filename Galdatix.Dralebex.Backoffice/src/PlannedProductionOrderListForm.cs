/*
 * A list screen for planned production orders: it shows PRO_PPRODORD_ORDER_VIEW rows in a
 * read-only grid and passes the business actions on to listeners through events instead of doing
 * them itself. Button clicks, focused-row changes, the show-all checkbox and the search label each
 * raise an event through ApplicationForm.RaiseEvent. A listener sends results back by setting
 * DataSource, CurrStatus, AuthorityButtons and SelectionTypes. CurrStatus picks which status items
 * the Durum submenu shows, AuthorityButtons hides record buttons by bit flags, and SelectionTypes
 * turns the form into a picker whose choice is read through SelectedItem or SelectedItems.
 * Printing, the layout reset, the context menu and opening the planning window are handled inside
 * the form.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer;
using DevExpress.XtraGrid;


namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderListForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Snapshot of the grid layout taken by GetDefaultLayout; it stays null until that method
        /// runs, and the default-design button rewinds and replays it.
        /// </summary>
        private MemoryStream defaultLayout;

        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action View;
        public event Action AssignStatus;
        public event Action RefreshData;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action RecordInfo;
        public event Action<Boolean> ShowAllData;
        /// <summary>
        /// Backing field for SelectionTypes; its setter also builds _markSelection for the Single
        /// and Multi modes.
        /// </summary>
        private SelectionTypes _selectionType;
        public event Action<PProdStatuses> ChangeStatus;
        public event Action Transfer;
        public event Action CollectivelyTransfer;
        public event Action<GroupControl, GridColumn, CheckEdit> ShowFilterControl;
        /// <summary>
        /// Holds the last status given to CurrStatus; no getter is exposed, so the form only keeps
        /// it and does not read it.
        /// </summary>
        private PProdStatuses _currStatus;
        /// <summary>
        /// Stays null unless SelectionTypes is set to Single or Multi; SelectedItem uses that null
        /// to fall back to the focused row.
        /// </summary>
        private MarkSelection<PRO_PPRODORD_ORDER_VIEW> _markSelection;
        /// <summary>
        /// Taken from the grid view rather than from DataSource, so it reports the rows left after
        /// the auto-filter row is applied, not the size of the bound list.
        /// </summary>
        public int RowCount
        {
            get { return this.orderListGridView.RowCount; }
        }
        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only; setting it rebuilds the Durum submenu for the focused order's status. Every
        /// case sets all eleven status items (including the Boş placeholder) to Always or Never, so
        /// the result never depends on the previous status. An item added to the submenu must be
        /// handled in every case, or it keeps whatever state the last status left it in.
        /// </summary>
        public PProdStatuses CurrStatus
        {
            set
            {
                _currStatus = value;
                switch (_currStatus)
                {
                    // Waiting: only the suspend item is offered.
                    case PProdStatuses.Bekliyor:
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;

                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;

                        break;
                    // In progress: only pause and complete are offered.
                    case PProdStatuses.DevamEdiyor:
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;

                        break;
                    // Completed: transfer, transfer-all, reset and continue are offered.
                    case PProdStatuses.Tamamlandi:
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Paused: continue, reset and complete are offered.
                    case PProdStatuses.Duraklatildi:
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Already transferred to the ERP: only undo is offered.
                    case PProdStatuses.LogoyaAktarildi:
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Reset: only continue is offered.
                    case PProdStatuses.Sifirlandi:
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Suspended: only activate is offered.
                    case PProdStatuses.Askida:
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Marked as not to be transferred: only undo is offered.
                    case PProdStatuses.LogoyaAktarilmayacak:
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // In barcode selection: reset, continue and complete are offered; the barcode
                    // item itself is hidden.
                    case PProdStatuses.BarkodSeciminde:
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Transfer failed: transfer, transfer-all and undo are offered so the transfer
                    // can be retried or reverted.
                    case PProdStatuses.LogoyaAktarilamadi:
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Always;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Always;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                    // Any other status shows only the Boş placeholder, so the Durum submenu still
                    // has one visible entry instead of opening empty.
                    default:
                        this.emptyBarStaticItem.Visibility = BarItemVisibility.Always;
                        this.continueStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.completeStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.suspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.pauseStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.activateBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.transferStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.allLogoTransferbarButtonItem.Visibility = BarItemVisibility.Never;
                        this.undoStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.resetStatusBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.barcodeSelectItem.Visibility = BarItemVisibility.Never;
                        break;
                }

            }
        }

        /// <summary>
        /// Reads and writes the binding source that feeds the grid. Assigning a new list rebinds
        /// the grid, and the getter casts back to the list interface, so only lists of
        /// PRO_PPRODORD_ORDER_VIEW should be assigned.
        /// </summary>
        public IList<PRO_PPRODORD_ORDER_VIEW> DataSource
        {
            get { return (IList<PRO_PPRODORD_ORDER_VIEW>)this.orderListBindingSource.DataSource; }
            set { this.orderListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Choosing Single or Multi turns the form into a picker. It hides the order group, print,
        /// exit, refresh and default-design items and attaches a MarkSelection to the grid view;
        /// the boolean passed to it separates the two modes. None only hides Tamam and Vazgeç and
        /// creates no MarkSelection. The setter hides items but never shows them again, so
        /// switching modes on a form that is already open does not bring them back.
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
                        this._markSelection = new MarkSelection<PRO_PPRODORD_ORDER_VIEW>(this.orderListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        orderRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Never;
                        this._markSelection = new MarkSelection<PRO_PPRODORD_ORDER_VIEW>(this.orderListGridView, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Without a MarkSelection (mode None or never set) it returns the focused grid row, which
        /// may be null when no data row is focused; otherwise it returns the row marked through
        /// MarkSelection.
        /// </summary>
        public PRO_PPRODORD_ORDER_VIEW SelectedItem
        {
            get
            {
                if (_markSelection == null)
                {
                    return (PRO_PPRODORD_ORDER_VIEW)this.orderListGridView.GetFocusedRow();
                }
                else
                {
                    return this._markSelection.Selection;
                }
            }
        }

        /// <summary>
        /// Reads _markSelection directly, so SelectionTypes must already be Single or Multi when
        /// this is used.
        /// </summary>
        public IList<PRO_PPRODORD_ORDER_VIEW> SelectedItems
        {
            get { return this._markSelection.SelectionList; }
        }

        /// <summary>
        /// Null until SelectionTypes is set to Single or Multi.
        /// </summary>
        public MarkSelection<PRO_PPRODORD_ORDER_VIEW> MarkSelection
        {
            get { return this._markSelection; }
        }

        /// <summary>
        /// Bit-flag permissions: 4 new, 8 modify, 16 delete, 64 view, 128 Durum submenu, 256 record
        /// info, 1024 print; other bits are ignored. Example: a value of 68 (4 + 64) shows New and
        /// View and hides the other five. Because the double-click handler checks the view button,
        /// clearing bit 64 also turns off opening a row by double-click.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                newBarButtonItem.Visibility = (value & 4) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 64) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                showStatusBarSubItem.Visibility = (value & 128) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                printBarButtonItem.Visibility = (value & 1024) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// InitializeComponent has to run first, because initialForm, the grid helper and
        /// localization all work on the controls it creates. The ColoredGrid instance is not
        /// stored; it is only given the grid view.
        /// </summary>
        public PlannedProductionOrderListForm()
        {
            InitializeComponent();
            this.initialForm();
            new ColoredGrid<PRO_PPRODORD_ORDER_VIEW>(this.orderListGridView);
            LocalizationManager.LocalizateForm(this, "tr");
            // Applies the short date format to the date column after the form has been localized.
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, this.colDATE_);
        }

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RecordInfo);
        }

        /// <summary>
        /// Prints the grid as it is shown, on A4, with a title band drawn by linkHeader, and opens
        /// the preview using the form's own look and feel.
        /// </summary>
        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            link.Component = this.orderListGridControl;
            link.PaperKind = PaperKind.A4;
            // The header handler is attached before the preview opens, because the document is
            // built when the preview is shown.
            link.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RefreshData);
        }

        /// <summary>
        /// Only closes the form; the ClosedView event is raised later by the FormClosed handler.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Cancel);
        }

        /// <summary>
        /// The handler receives only the target status, not which button was clicked. Continue
        /// sends DevamEdiyor, activate sends Bekliyor, pause sends Duraklatildi, suspend sends Askida,
        /// complete sends Tamamlandi, reset sends Sifirlandi and undo sends Tamamlandi.
        /// </summary>
        private void continueStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The target status sent here is a fixed value; the actual status change happens in
            // the ChangeStatus listener, and the menu is refreshed only when that listener sets
            // CurrStatus again.
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.DevamEdiyor);
        }

        private void activateBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Bekliyor);
        }

        private void pauseStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Duraklatildi);
        }

        private void suspendBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Askida);
        }

        private void completeStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Tamamlandi);
        }

        private void barcodeSelectItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.BarkodSeciminde);
        }

        private void resetStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Sifirlandi);
        }

        private void undoStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.Tamamlandi);
        }

        private void transferStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Transfer of the selected order is left entirely to the listener; no status is passed
            // with this event.
            ApplicationForm.RaiseEvent(this.Transfer);
        }

        private void allLogoTransferbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Raises a separate event from single transfer, so the listener decides which rows
            // count as "all".
            ApplicationForm.RaiseEvent(this.CollectivelyTransfer);
        }

        private void noTransferStatusBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The designer sets this item to Never and CurrStatus does not change it, so this
            // handler runs only if other code makes the item visible.
            ApplicationForm.RaiseEvent<PProdStatuses>(this.ChangeStatus, PProdStatuses.LogoyaAktarilmayacak);
        }

        /// <summary>
        /// GetDefaultLayout must have run before this, or defaultLayout is still null.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Grid görünümü orijinal nesne özelliklerine döndürülür
            this.defaultLayout.Position = 0;
            // Restoring the saved layout also brings back the visibility of the Logo slip column
            // as it was when the snapshot was taken, whatever the show-all checkbox currently
            // says.
            this.orderListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        /// <summary>
        /// The Logo slip number column is hidden before ClosedView is raised, so a layout saved by
        /// a listener at that moment has it turned off.
        /// </summary>
        private void PlannedProductionOrderListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.orderListGridView.Columns.ColumnByName(this.colLGFICHENO.Name).Visible = false;
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        /// <summary>
        /// The listener is notified first and then the Logo slip number column is shown only while
        /// the box is checked, which keeps that column tied to the show-all mode.
        /// </summary>
        private void showAllDataCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent<Boolean>(this.ShowAllData, this.showAllDataCheckEdit.Checked);
            this.orderListGridView.Columns.ColumnByName(this.colLGFICHENO.Name).Visible = this.showAllDataCheckEdit.Checked;
        }

        /// <summary>
        /// Refreshes the status bar count each time the visible row count changes, for example
        /// after filtering or after DataSource is replaced.
        /// </summary>
        private void orderListGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, this.RowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Opening a row by double-click follows the same permission as the view button: when
        /// AuthorityButtons has hidden that button, double-clicking does nothing.
        /// </summary>
        private void orderListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(this.View);
            }
        }

        /// <summary>
        /// Raised on every change of the focused row so a listener can read SelectedItem and update
        /// status-dependent parts such as CurrStatus.
        /// </summary>
        private void orderListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.AssignStatus);
        }

        private void orderListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing uses the current cursor position converted to grid coordinates rather
            // than the event's location.
            Point pt = this.orderListGridView.GridControl.PointToClient(MousePosition);
            GridHitInfo info;
            info = this.orderListGridView.CalcHitInfo(pt);
            // The menu opens only for a right button over a row, a cell, the empty area under the
            // rows or the row indicator; column headers and other parts of the grid do not open
            // it.
            if ((info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowIndicator) && (e.Button & MouseButtons.Right) != 0)
            {
                this.orderListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// On first display, focus goes to the auto-filter row in the first visible column so the
        /// user can start typing a filter right away. This needs at least one visible column, or
        /// VisibleColumns[0] fails.
        /// </summary>
        private void PlannedProductionOrderListForm_Shown(object sender, EventArgs e)
        {
            this.orderListGridControl.Focus();
            this.orderListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.orderListGridView.FocusedColumn = this.orderListGridView.VisibleColumns[0];
        }

        /// <summary>
        /// Passes the group box, the Logo slip number column and the show-all checkbox to the
        /// listener so it can work with those controls directly.
        /// </summary>
        private void searchLabelControl_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent<GroupControl, GridColumn, CheckEdit>(this.ShowFilterControl, this.listLineGroupControl, this.colLGFICHENO, this.showAllDataCheckEdit);
        }

        /// <summary>
        /// Draws a centered title in bold Arial 12, made of the form's current caption followed by
        /// today's short date in parentheses, into a band 50 units high that spans the page's
        /// printable width.
        /// </summary>
        private void linkHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string text = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// Saves the current grid layout as the reset target for the default-design button. Each
        /// call replaces the stream, so the snapshot reflects whatever columns and widths the grid
        /// has at that moment.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            this.orderListGridView.SaveLayoutToStream(defaultLayout);
        }

        /// <summary>
        /// Runs after InitializeComponent, so these captions and glyphs replace the ones set by the
        /// designer. The transfer captions and the Logo slip column caption are built from resource
        /// format strings filled in with the description of the ERP chosen in DbConnection.Erp.
        /// </summary>
        private void initialForm()
        {
            this.transferStatusBarButtonItem.Caption = String.Format(FormResources.transfer_to_erp, EnumHelper.GetEnumDescription2((DbConnection.Erp)));
            this.allLogoTransferbarButtonItem.Caption = String.Format(FormResources.transfer_all_to_erp, EnumHelper.GetEnumDescription2((DbConnection.Erp)));
            this.colLGFICHENO.Caption = String.Format(EntityResources.LGFICHENO, EnumHelper.GetEnumDescription((DbConnection.Erp)));
            this.transferStatusBarButtonItem.Glyph = Resources.transfer_logo_24;
            this.allLogoTransferbarButtonItem.Glyph = Resources.transfer_logo_24;
        }

        /// <summary>
        /// Creates a new planning window on every click and shows it without waiting, so several
        /// can be open at once; this form keeps no reference to them.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PlannedProductionOrderPlanningManager form = new PlannedProductionOrderPlanningManager();
            form.Show();
        }
    }
}
