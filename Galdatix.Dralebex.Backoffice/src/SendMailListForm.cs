/*
 * Lists SENDMAIL_VIEW records in a read-only grid and turns ribbon, popup-menu and grid actions
 * into parameterless events raised through ApplicationForm.RaiseEvent, leaving the data work to
 * whoever subscribes. The caller feeds rows through DataSource, picks a selection mode with
 * SelectionTypes and shows or hides the record buttons with AuthorityButtons. SelectionTypes
 * decides whether a MarkSelection exists, and SelectedItem and SelectedItems read through it.
 * GetDefaultLayout must run before the default-design button is clicked, because that button
 * replays the layout it saved. Print builds an A4 preview of the grid with a centered title band.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
namespace Galdatix.Dralebex.Backoffice
{
    public partial class SendMailListForm : DevExpress.XtraEditors.XtraForm, IDefinitionListView<SENDMAIL_VIEW>
    {
        /// <summary>
        /// Created only when SelectionTypes is set to Single or Multi; stays null for None or if
        /// the property is never set.
        /// </summary>
        private MarkSelection<SENDMAIL_VIEW> markSelection;
        private SelectionTypes selectionType;
        /// <summary>
        /// Holds the grid layout captured by GetDefaultLayout; null until that method runs.
        /// </summary>
        private MemoryStream defaultLayout;
        public SendMailListForm()
        {
            // Must come first, since localization and column formatting below walk controls that
            // InitializeComponent creates.
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            // Gives the start-date column the short date format from SystemResources.
            LocalizationManager.DateFormatGridColumn(Backoffice.Properties.SystemResources.shortdateFormat, this.colPROCESSDATE);
        }

        public int RowCount
        {
            get
            {
                // Counts the rows the view currently shows, so it follows the auto filter row and
                // drops when a filter hides records.
                return definitionListGridView.RowCount;
            }
        }

        public ShowTypes ShowTypes { set; get; }

        public IList<SENDMAIL_VIEW> DataSource
        {
            get
            {
                // Returns the list last assigned through the setter, cast back to
                // IList<SENDMAIL_VIEW>.
                return (IList<SENDMAIL_VIEW>)definitionListBindingSource.DataSource;
            }
            set
            {
                definitionListBindingSource.DataSource = value;
            }
        }

        public SelectionTypes SelectionTypes
        {
            get
            {
                return selectionType;
            }
            set
            {
                selectionType = value;
                // Each case only hides items or creates a MarkSelection; none makes an item
                // visible again. Single and Multi both hide the record group, Close, Refresh and
                // the default-design button, and differ only in the flag passed to MarkSelection.
                switch (selectionType)
                {
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.markSelection = new MarkSelection<SENDMAIL_VIEW>(this.definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
                        this.markSelection = new MarkSelection<SENDMAIL_VIEW>(this.definitionListGridView, true);
                        break;
                    default:
                        break;
                }
            }
        }

        public SENDMAIL_VIEW SelectedItem
        {
            get
            {
                // Without a MarkSelection the focused grid row is the selection, so None mode
                // still yields one item.
                if (this.markSelection == null)
                    return (SENDMAIL_VIEW)definitionListGridView.GetFocusedRow();
                else
                    return this.markSelection.Selection;
            }
        }
        public IList<SENDMAIL_VIEW> SelectedItems
        {
            get
            {
                // Reads through markSelection, so SelectionTypes must first be set to Single or
                // Multi.
                return this.markSelection.SelectionList;
            }
        }

        public MarkSelection<SENDMAIL_VIEW> MarkSelection
        {
            get
            {
                return markSelection;
            }
        }

        public int AuthorityButtons
        {
            set
            {
                // Each bit shows one button and a cleared bit hides it: 0x4 New, 0x8 Modify, 0x10
                // Delete, 0x20 Copy, 0x40 View, 0x100 Record Info, 0x400 Print. For example, 0x44
                // shows only New and View. The View bit also decides whether a double-click raises
                // View.
                newBarButtonItem.Visibility = (value & 0x4) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 0x8) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 0x10) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                copyBarButtonItem.Visibility = (value & 0x20) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 0x40) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 0x100) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                printBarButtonItem.Visibility = (value & 0x400) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #region IDefinitionListView Members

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

        private void newBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(New);
        }

        private void modifyBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        private void deleteBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        private void copyBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        private void viewBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void recordInfoBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void refreshBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            // Closing raises FormClosed, so this path also ends in ClosedView.
            this.Close();
        }

        private void LocationDefinitionListForm_FormClosed(object pSender, FormClosedEventArgs pE)
        {
            // Raised however the form closes, whether through the Close button or the window
            // itself.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void definitionListGridView_RowCountChanged(object pSender, EventArgs pE)
        {
            // Runs whenever the visible row count changes, including after filtering, and writes
            // the count with the integer format into the status bar caption.
            this.rowCountBarStaticItem.Caption = String.Format(Backoffice.Properties.FormResources.record_count_, this.RowCount.ToString(Backoffice.Properties.SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object pSender, MouseEventArgs pE)
        {
            // Uses the current cursor position rather than the event coordinates, converted to
            // grid client space for the hit test.
            Point pt = this.definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = this.definitionListGridView.CalcHitInfo(pt);
            // The popup opens only on a right-button release over a row cell, the empty area below
            // the rows, a row indicator or a row state cell, so right-clicks on headers or the
            // filter row do nothing.
            if ((info.HitTest == GridHitTest.RowCell ||
                info.HitTest == GridHitTest.EmptyRow ||
                info.HitTest == GridHitTest.RowIndicator ||
                info.HitTest == GridHitTest.RowState) &&
                (pE.Button & System.Windows.Forms.MouseButtons.Right) != 0)
                this.definitionListPopupMenu.ShowPopup(Control.MousePosition);
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            // SaveLayoutToStream leaves the stream at its end, so it is rewound before each
            // restore; this also lets the button be clicked more than once.
            this.defaultLayout.Position = 0;
            this.definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object pSender, EventArgs pE)
        {
            // Raises View the same way as the View button, and only when AuthorityButtons shows
            // that button.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void LocationDefinitionListForm_Shown(object pSender, EventArgs pE)
        {
            this.definitionListGridControl.Focus();
            // Starts keyboard focus in the auto filter row, turned on in the designer, so typing
            // filters at once; VisibleColumns[0] needs at least one visible column.
            this.definitionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.definitionListGridView.FocusedColumn = this.definitionListGridView.VisibleColumns[0];
        }
        private void printBarButtonItem_ItemClick(object pSender, ItemClickEventArgs pE)
        {
            // Each click builds a new printing system and link around the grid control, so the
            // preview shows the rows and filter in effect at that moment.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            link.Component = definitionListGridControl;

            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // The header handler runs while the report is built and draws the title band above the
            // grid.
            link.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }
        private void linkHeader(object pSender, CreateAreaEventArgs pE)
        {
            // Joins the form caption and today's short date, giving a text such as "Rapor Gönderme
            // Ayarları ( <short date> )".
            string footer = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            pE.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            pE.Graph.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            // The band spans the full printable width and is 50 units high, with the text centered
            // inside it.
            RectangleF rec = new RectangleF(0, 0, pE.Graph.ClientPageSize.Width, 50);
            pE.Graph.DrawString(footer, Color.Black, rec, BorderSide.None);
        }
        public void GetDefaultLayout()
        {
            // Replaces any earlier snapshot with the grid's current layout; calling it before the
            // user rearranges columns captures the designed layout.
            this.defaultLayout = new MemoryStream();
            this.definitionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
