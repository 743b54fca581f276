/*
 * Shows DEVICE records in a read-only grid with a ribbon, a status bar and a right-click popup
 * menu, and serves as the IDefinitionListView<DEVICE> for whatever code handles its events. Most
 * buttons do no work themselves: they raise parameterless events such as New, Modify or Accept,
 * and the handler reads DataSource, SelectedItem or SelectedItems back from the form. Setting
 * SelectionTypes switches the form between browsing and picking records. In picking mode a
 * MarkSelection over the grid view tracks the chosen rows. GetDefaultLayout must run before the
 * default-design button is used, because that button restores the layout it saved.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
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
    public partial class DeviceDefinitionListForm : XtraForm, IDefinitionListView<DEVICE>
    {
        /// <summary>
        /// Snapshot of the grid layout taken by GetDefaultLayout; it stays null until that method
        /// runs.
        /// </summary>
        MemoryStream defaultLayout;
        SelectionTypes _selectionType;
        /// <summary>
        /// Created only by the Single and Multi cases of the SelectionTypes setter; it stays null
        /// in None mode or if the setter is never called.
        /// </summary>
        MarkSelection<DEVICE> _markSelection;

        public DeviceDefinitionListForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it translates already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public int RowCount
        {
            // Reads the view's row count, so it reflects the rows the view currently shows, such
            // as after the auto filter row narrows the list.
            get { return definitionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<DEVICE> DataSource
        {
            // Returns null until a list has been assigned.
            get { return (IList<DEVICE>)definitionListBindingSource.DataSource; }
            set { definitionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                // Single and Multi hide the editing group, print, refresh, close and
                // default-design items so that only accept and cancel remain useful. None hides
                // accept and cancel instead.
                switch (_selectionType)
                {
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
                        // The second argument is false here and true in Multi, which is the only
                        // difference between the two picking modes.
                        _markSelection = new MarkSelection<DEVICE>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
                        _markSelection = new MarkSelection<DEVICE>(definitionListGridView, true);
                        break;
                }
            }
        }

        public DEVICE SelectedItem
        {
            get
            {
                // With no MarkSelection, the focused grid row is the selection; the cast result is
                // null when no row is focused.
                if (_markSelection == null)
                {
                    return (DEVICE)this.definitionListGridView.GetFocusedRow();
                }

                return _markSelection.Selection;
            }
        }

        public IList<DEVICE> SelectedItems
        {
            get
            {
                // Requires SelectionTypes to have been set to Single or Multi, since only those
                // cases create _markSelection.
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<DEVICE> MarkSelection { get { return _markSelection; } }

        public int AuthorityButtons
        {
            set
            {
                // Each flag shows one button and its clearing hides it. For example, 76 (4 + 8 +
                // 64) shows New, Modify and View and hides the other four. Print is also written
                // by the SelectionTypes setter, so whichever setter runs last decides its
                // visibility.
                newBarButtonItem.Visibility = (value & 4) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                copyBarButtonItem.Visibility = (value & 32) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 64) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                printBarButtonItem.Visibility = (value & 1024) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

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

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each handler forwards to its event through ApplicationForm.RaiseEvent rather than
            // invoking the delegate directly.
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

        private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing fires FormClosed, so the close button and closing the window by any other
            // means both end in ClosedView.
            this.Close();
        }

        private void DeviceDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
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

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Fires whenever the number of rows shown changes, including on filtering, which keeps
            // the status bar count in step with RowCount.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point ptPoint;
            GridHitInfo hitInfo;
            // The hit point comes from the current cursor position converted to grid coordinates,
            // not from e.Location.
            ptPoint = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            hitInfo = this.definitionListGridView.CalcHitInfo(ptPoint);
            // The menu opens only on a right click over a cell, a column header, the empty area
            // below the rows or the row indicator.
            if ((hitInfo.HitTest == GridHitTest.RowCell || hitInfo.HitTest == GridHitTest.Column ||
                hitInfo.HitTest == GridHitTest.EmptyRow || hitInfo.HitTest == GridHitTest.RowIndicator) && (e.Button & MouseButtons.Right) != 0)
            {
                definitionListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving leaves the stream at its end, so it is rewound before every restore. Without
            // this, a second restore would read nothing. A NullReferenceException results if
            // GetDefaultLayout was never called.
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        /// <summary>
        /// Double-click raises View only while the View button is visible.
        /// </summary>
        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new printing system wraps the grid for each print, on A4 paper, and linkHeader
            // draws the page header before a ribbon preview opens with the form's look and feel.
            DevExpress.XtraPrinting.PrintableComponentLink prn = new DevExpress.XtraPrinting.PrintableComponentLink(new PrintingSystem());
            prn.Component = this.definitionListGridControl;
            prn.PaperKind = PaperKind.A4;
            prn.CreateReportHeaderArea += linkHeader;
            prn.ShowRibbonPreviewDialog(((DevExpress.LookAndFeel.UserLookAndFeel)this.LookAndFeel));
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The title plus the current short date is drawn centred in bold 12-point Arial across
            // a band 50 units high and the full page width.
            String text = Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, System.Drawing.Color.Black, rec, BorderSide.None);
        }

        public void GetDefaultLayout()
        {
            // Call this after the grid is configured and before the user changes it, because this
            // snapshot becomes what the default-design button restores.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
