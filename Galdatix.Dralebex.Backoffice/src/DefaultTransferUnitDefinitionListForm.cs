/*
 * Lists default transfer unit view records in a read-only DevExpress grid and turns ribbon,
 * shortcut, context-menu and double-click actions into parameterless events for the presenter
 * working through IDefinitionListView. SelectionTypes and AuthorityButtons both change button
 * visibility; the print button is touched by both, so whichever setter runs last decides it. In
 * Single or Multi mode a MarkSelection wrapper over the grid view supplies SelectedItem and
 * SelectedItems; otherwise the focused row is the selection. GetDefaultLayout takes a layout
 * snapshot that the status-bar brush button later restores, and printing builds a fresh A4 preview
 * of the grid with a dated title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DefaultTransferUnitDefinitionListForm : DevExpress.XtraEditors.XtraForm, IDefinitionListView<PRO_LTRANSFER_UNIT_VIEW> {

        #region Private Fields

        /// <summary>
        /// Layout snapshot written by GetDefaultLayout; it stays null until that method has run.
        /// </summary>
        MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        /// <summary>
        /// Stays null in None mode or until SelectionTypes is set, which is how SelectedItem tells
        /// the two selection styles apart.
        /// </summary>
        private MarkSelection<PRO_LTRANSFER_UNIT_VIEW> _markSelection;

        #endregion

        #region Public Properties

        /// <summary>
        /// Listdeki satır sayısı
        /// </summary>
        public int RowCount {
            get {
                // Counts the rows the view currently shows, so with an auto-filter value typed the
                // count drops to the filtered rows.
                return definitionListGridView.RowCount;
            }
        }
        /// <summary>
        /// Solda açılacak ekran
        /// </summary>
        public ShowTypes ShowTypes {
            get;
            set;
        }

        /// <summary>
        /// DataSource
        /// </summary>
        public IList<PRO_LTRANSFER_UNIT_VIEW> DataSource {
            get {
                // Hands back the list last assigned through the setter, cast to the view-model
                // list type.
                return ((IList<PRO_LTRANSFER_UNIT_VIEW>)definitionListBindingSource.DataSource);
            }
            set {
                // The grid reads through this binding source, so assigning a new list here
                // repopulates the grid and fires RowCountChanged.
                definitionListBindingSource.DataSource = value;
            }
        }
        /// <summary>
        /// Ekranın Seçim Türü
        /// </summary>
        public SelectionTypes SelectionTypes {
            get {
                return _selectionType;
            }
            set {
                // The field is stored before the switch so the getter reflects the new mode even
                // for values no case handles.
                _selectionType = value;
                switch (_selectionType) {
                    case SelectionTypes.None:
                        // In plain list mode there is nothing to pick, so the accept and cancel
                        // buttons are hidden.
                        acceptBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        // Picking modes strip the record-editing group and the print, close,
                        // refresh and default-design items; nothing puts them back if the mode is
                        // later set to None.
                        printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        // The false flag gives a single-pick wrapper; setting Single again
                        // replaces any earlier wrapper and its selection.
                        _markSelection = new MarkSelection<PRO_LTRANSFER_UNIT_VIEW>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        // Same as Single except the wrapper is created with true, giving multi-row
                        // marking.
                        _markSelection = new MarkSelection<PRO_LTRANSFER_UNIT_VIEW>(definitionListGridView, true);
                        break;
                }
            }
        }
        /// <summary>
        /// Seçili Olan
        /// </summary>
        public PRO_LTRANSFER_UNIT_VIEW SelectedItem {
            get {
                // Without a MarkSelection the selection is just whatever row has focus in the
                // grid.
                if (_markSelection == null) {
                    return (PRO_LTRANSFER_UNIT_VIEW)definitionListGridView.GetFocusedRow();
                }
                else {
                    return _markSelection.Selection;
                }
            }
        }
        /// <summary>
        /// Seçili Olanlar
        /// </summary>
        public IList<PRO_LTRANSFER_UNIT_VIEW> SelectedItems {
            get {
                // Reads the wrapper's list, so this depends on SelectionTypes having been set to
                // Single or Multi first.
                return _markSelection.SelectionList;
            }
        }
        /// <summary>
        /// Seçim Nesnesi
        /// </summary>
        public MarkSelection<PRO_LTRANSFER_UNIT_VIEW> MarkSelection {
            get {
                return _markSelection;
            }
        }
        /// <summary>
        /// Yetkili butonları set eder
        /// </summary>
        public int AuthorityButtons {
            set {
                // Each bit switches one button: 4 New, 8 Modify, 16 Delete, 32 Copy, 64 View, 256
                // Record Info, 1024 Print. For example 4 + 64 = 68 shows New and View and hides
                // the other five; bits 1, 2, 128 and 512 change nothing here.
                newBarButtonItem.Visibility = ((value & 4) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = ((value & 8) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = ((value & 16) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                copyBarButtonItem.Visibility = ((value & 32) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                viewBarButtonItem.Visibility = ((value & 64) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = ((value & 256) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                printBarButtonItem.Visibility = ((value & 1024) > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        #endregion

        #region Public Events
        /// <summary>
        /// Each event is raised through ApplicationForm.RaiseEvent from the matching button
        /// handler; the form itself does no data work for any of them.
        /// </summary>
        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action Copy;
        public event Action View;
        public event Action RefreshData;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action RecordInfo;
        #endregion

        #region Public Methods
        /// <summary>
        /// New event'ını raise eder. Yeni kayıt isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(New);
        }
        /// <summary>
        /// Modify event'ını raise eder. Kayıt değiştir isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modifyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(Modify);
        }
        /// <summary>
        /// Delete event'ını raise eder. Kayıt sil isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(Delete);
        }
        /// <summary>
        /// Copy event'ını raise eder. Kayıt kopyalama isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(Copy);
        }
        /// <summary>
        /// View event'ını raise eder. Kayıt inceleme isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(View);
        }
        /// <summary>
        /// RecordInfo event'ını raise eder. Kayıt bilgi isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(RecordInfo);
        }
        /// <summary>
        /// RefreshData event'ını raise eder. Kayıt yenileme isteği.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(RefreshData);
        }
        /// <summary>
        /// Closed event'ını raise eder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Closing the form fires FormClosed, which raises ClosedView, so the exit button never
            // raises an event directly.
            this.Close();
        }
        /// <summary>
        /// Closed event'ını raise eder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefaultTransferUnitDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Runs on every close, including the window's close box, so subscribers hear about the
            // form going away whichever way it was closed.
            ApplicationForm.RaiseEvent(ClosedView);
        }
        /// <summary>
        /// Accept event'ını raise eder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(Accept);
        }
        /// <summary>
        /// Cancel event'ını raise eder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ApplicationForm.RaiseEvent(Cancel);
        }
        #endregion

        public DefaultTransferUnitDefinitionListForm() {
            // Controls must exist before localization runs, since LocalizateForm is handed the
            // finished form.
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e) {
            // Rewrites the status-bar caption through the resource format and integer format each
            // time the visible row count changes, including after filtering.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e) {
            GridHitInfo hi;
            // Uses the current cursor position rather than the event's coordinates, converted to
            // the grid control's client space for hit testing.
            Point p = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            hi = definitionListGridView.CalcHitInfo(p);
            // The popup opens only for a right button released over a column header, row
            // indicator, row or cell, so empty grid space and other areas show no menu.
            if ((hi.HitTest == GridHitTest.Column || hi.HitTest == GridHitTest.RowIndicator || hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.RowCell) && (e.Button & MouseButtons.Right) != 0) {
                definitionListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Ekranı default yerleşimine getirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
           // The stream is left at its end after saving or a previous restore, so it is rewound
           // each time before reading; GetDefaultLayout must have run first or defaultLayout is
           // null.
           defaultLayout.Position = 0;
           definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e) {
            // A double click raises View in every selection mode, like the View button, while it is visible.
            if (viewBarButtonItem.Visibility != DevExpress.XtraBars.BarItemVisibility.Never) {
                ApplicationForm.RaiseEvent(View);
            }
        }

        /// <summary>
        /// Başlığını bastırır 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkHeader(object sender, CreateAreaEventArgs e) {
            // The title combines the form caption with today's date in short form.
            string title = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            // The title band spans the full printable page width and is 50 units tall, with the
            // text centred across it.
            RectangleF titleRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(title, Color.Black, titleRec, BorderSide.None);
        }

        private void DefaultTransferUnitDefinitionListForm_Shown(object sender, EventArgs e) {
            // Focusing the grid then moving focus to the auto-filter row and its first visible
            // column lets the user type a filter straight away; this expects at least one visible
            // column.
            definitionListGridControl.Focus();
            definitionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // With the designer's column order, visible index 0 is the transaction code column.
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // A new PrintingSystem is built on every click, so each preview reflects the grid's
            // current rows, filter and layout.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()) {
                Component = this.definitionListGridControl,
                PaperKind = System.Drawing.Printing.PaperKind.A4
            };
            // Attaching linkHeader here adds the dated title above the grid on the first page.
            link.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);
            // Passing the form's LookAndFeel keeps the preview window's skin matching the form.
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Default layout'u set eder.
        /// </summary>
        public void GetDefaultLayout() {
            // Each call replaces the previous snapshot with a fresh stream, so calling it after a
            // user has customised the grid would make those changes the new default.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The container holds the binding source and popup menu created with it in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
