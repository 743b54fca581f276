/*
 * Shows location cards in a read-only grid and passes every ribbon, popup-menu and close action to
 * subscribers as parameterless events, so the form holds no data logic of its own. Callers fill
 * DataSource and set AuthorityButtons and SelectionTypes, which decide which buttons are visible
 * and whether picking goes through a MarkSelection or through the focused row. SelectedItem,
 * SelectedItems and MarkSelection report what was picked when Accept is raised. GetDefaultLayout
 * stores a copy of the grid layout in memory so the status-bar design button can restore it later.
 * Printing builds a DevExpress print link over the grid and adds a dated header.
 */
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Lokasyon Listeleme Formu
    /// </summary>
    public partial class LocationDefinitionListForm : DevExpress.XtraEditors.XtraForm, IDefinitionListView<LOCATION_CARD>
    {
        /// <summary>
        /// Kolon tasarımını içerir.
        /// </summary>
        private MemoryStream defaultLayout;

        /// <summary>
        /// Seçim Türü
        /// </summary>
        private SelectionTypes _selectionType = SelectionTypes.None;

        /// <summary>
        /// Çoklu seçim
        /// </summary>
        private MarkSelection<LOCATION_CARD> _markSelection;

        #region Constructor
        /// <summary>
        /// Lokasyon Listeleme Formu Constructor
        /// </summary>
        public LocationDefinitionListForm()
        {
            // Must run first, because the localization call below works on the controls that this
            // creates.
            InitializeComponent();

            // Localizes the form's texts for the "tr" culture after the designer has set them.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Kayıt Sayısı
        /// </summary>
        public int RowCount
        {
            // Read from the grid view rather than from DataSource, so the number follows the auto
            // filter row and counts only the rows the view shows.
            get { return definitionListGridView.RowCount; }
        }

        /// <summary>
        /// Form Üzerinde Ki Butonların Gösterim Durumu
        /// </summary>
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Grid Datasource
        /// </summary>
        public IList<LOCATION_CARD> DataSource
        {
            // The designer sets the binding source to typeof(LOCATION_CARD), so this cast only
            // succeeds after a list has been assigned through the setter.
            get { return (IList<LOCATION_CARD>)definitionListBindingSource.DataSource; }
            // Assigning a list rebinds the grid, which raises RowCountChanged and updates the
            // status-bar count.
            set { this.definitionListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Seçim Türü
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                // Each case only hides items and never makes them visible again, so the value is
                // meant to be set once. Visibility of printBarButtonItem is also written by
                // AuthorityButtons, and whichever setter runs last wins. For example,
                // AuthorityButtons with the Print bit followed by SelectionTypes = Single leaves
                // print hidden, while the reverse order shows it again.
                _selectionType = value;

                switch (_selectionType)
                {
                    case SelectionTypes.None:
                        // In plain list mode there is nothing to confirm, so Accept and Cancel are
                        // hidden and _markSelection stays null.
                        this.acceptBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        this.printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        // Picking mode hides the whole record-editing group together with print,
                        // exit, refresh and the design button. Only selection-related commands
                        // remain.
                        this.definitionListRibbonPageGroup.Visible = false;
                        this.exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        // The false flag is the only difference from the Multi case, which passes
                        // true for the same grid view.
                        _markSelection = new MarkSelection<LOCATION_CARD>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        this.printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.definitionListRibbonPageGroup.Visible = false;
                        this.exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        _markSelection = new MarkSelection<LOCATION_CARD>(definitionListGridView, true);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Seçili Kaydı Getirir.
        /// </summary>
        public LOCATION_CARD SelectedItem
        {
            get
            {
                // With no MarkSelection, which is the case for SelectionTypes.None, the focused
                // row is returned. It is null when that row is not a LOCATION_CARD, such as the
                // auto filter row focused on Shown.
                if (_markSelection == null)
                {
                    return this.definitionListGridView.GetFocusedRow() as LOCATION_CARD;
                }
                else
                {
                    return this._markSelection.Selection;
                }
            }
        }

        /// <summary>
        /// Seçili Olan Tüm Kayıtları Getirir.
        /// </summary>
        public IList<LOCATION_CARD> SelectedItems
        {
            // Valid only after SelectionTypes has been set to Single or Multi; otherwise
            // _markSelection is null.
            get { return this._markSelection.SelectionList; }
        }

        /// <summary>
        /// Seçilmiş Kayıtlar Getirir.
        /// </summary>
        public MarkSelection<LOCATION_CARD> MarkSelection
        {
            // Null until SelectionTypes is set to Single or Multi.
            get { return _markSelection; }
        }

        /// <summary>
        /// Yetki Butonlarını Verir.
        /// </summary>
        public int AuthorityButtons
        {
            set
            {
                // Treats value as a bit set: each button is shown only if its Authorities flag bit
                // is present, and is hidden otherwise. Refresh, exit, accept and cancel are not
                // governed here.
                this.newBarButtonItem.Visibility = (value & (int)Authorities.New) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.modifyBarButtonItem.Visibility = (value & (int)Authorities.Modify) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.deleteBarButtonItem.Visibility = (value & (int)Authorities.Delete) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.copyBarButtonItem.Visibility = (value & (int)Authorities.Copy) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.viewBarButtonItem.Visibility = (value & (int)Authorities.View) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.recordInfoBarButtonItem.Visibility = (value & (int)Authorities.RecordLog) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.blockAndUnblockBarButtonItem.Visibility = (value & (int)Authorities.BlockUnblock) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.transferFromExcelBarButtonItem.Visibility = (value & (int)Authorities.TransferFromExcel) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.printBarButtonItem.Visibility = (value & (int)Authorities.Print) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        #endregion

        #region View Events
        /// <summary>
        /// Raised only through ApplicationForm.RaiseEvent by the handlers below; the form never
        /// handles them itself.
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
        public event Action TransferFromExcel;
        public event Action BlockUnblock;
        #endregion

        #region  Other Events
        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every button handler in this region only forwards to its event, except exit, which
            // closes the form.
            ApplicationForm.RaiseEvent(New);
        }

        private void modifyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void blockAndUnblockBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BlockUnblock);
        }

        private void transferFromExcelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(TransferFromExcel);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosed, so the exit button and the window's own close both end in
            // ClosedView.
            this.Close();
        }

        private void LocationDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fires after the form is closed, whatever caused the close.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        /// <summary>
        /// Grid View De ki Kayıt Ayısı Değişince Tetiklenen event
        /// </summary>
        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on each change of the view's row count, including filtering, so the caption
            // always shows the current visible count in the resource's integer format.
            rowCountBarStaticItem.Caption = string.Format(Backoffice.Properties.FormResources.record_count_, RowCount.ToString(Backoffice.Properties.SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
            // Uses the current cursor position converted to grid coordinates, not e.Location, to
            // find what lies under the pointer.
            Point pt = this.definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            hitInfo = this.definitionListGridView.CalcHitInfo(pt);

            // The popup opens only for a right click on a row, its indicator, one of its cells or
            // a group button. Clicks on headers, the filter row or empty space do nothing.
            if ((hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowGroupButton) &&
                (e.Button & MouseButtons.Right) != 0)
            {
                this.definitionListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SaveLayoutToStream and each restore leave the position at the end, so rewinding
            // first allows repeated resets from the same stream. defaultLayout stays null until
            // GetDefaultLayout has run.
            defaultLayout.Position = 0;
            this.definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click raises View only when the view button is not hidden by AuthorityButtons.
            if (viewBarButtonItem.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void LocationDefinitionListForm_Shown(object sender, EventArgs e)
        {
            // Focuses the grid, then puts focus on the auto filter row's first visible column so
            // that typing filters the list straight away.
            this.definitionListGridControl.Focus();
            this.definitionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Depends on at least one visible column; the designer defines nine.
            this.definitionListGridView.FocusedColumn = this.definitionListGridView.VisibleColumns[0];
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Print Handle
            DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();

            //Component
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(ps);

            //Set the grid
            link.Component = this.definitionListGridControl;
            // A new printing system and link are built on each click, so settings do not carry
            // over between prints.
            link.PaperKind = PaperKind.A4;

            //Attach a custom header
            link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(linkHeader);

            // Opens a ribbon preview using this form's look and feel; printing itself happens from
            // that dialog.
            link.ShowRibbonPreviewDialog(LookAndFeel);
        }

        /// <summary>
        /// Called by the link when it builds the report header.
        /// </summary>
        private void linkHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            //set the header
            string paperHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";

            //Change the placement of the text
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);

            //Set the font for the header
            e.Graph.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);

            //Create a rectangle
            RectangleF headerArea = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);

            //Draw the header
            e.Graph.DrawString(paperHeader, System.Drawing.Color.Black, headerArea, DevExpress.XtraPrinting.BorderSide.None);
        }
        #endregion

        /// <summary>
        /// Formda Ki Tasarımı Kayıt Eder.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Each call replaces the stored snapshot, so it should run before the user changes the
            // grid layout; the design button restores whatever was captured here.
            this.defaultLayout = new MemoryStream();
            this.definitionListGridView.SaveLayoutToStream(this.defaultLayout);
        }
    }
}
