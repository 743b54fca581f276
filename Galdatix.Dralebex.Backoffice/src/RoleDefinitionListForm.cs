/*
 * Shows ROLE records in a read-only grid fed through a binding source and turns ribbon,
 * popup-menu, shortcut and double-click actions into the view's events, passing each through
 * ApplicationForm.RaiseEvent for whatever presenter subscribed. Printing, closing and restoring
 * the grid's default layout are handled inside the form. The SelectionTypes and AuthorityButtons
 * setters decide which buttons are visible. SelectionTypes also decides whether selections come
 * from the focused row or from a MarkSelection helper. GetDefaultLayout must run before the
 * default-layout button is clicked, since that button reads the stream it fills.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;


namespace Galdatix.Dralebex.Backoffice
{
    public partial class RoleDefinitionListForm : XtraForm, IDefinitionListView<ROLE>
    {
        /// <summary>
        /// Null until GetDefaultLayout creates it; the layout-reset handler rewinds and reads it.
        /// </summary>
        private MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        /// <summary>
        /// Created only by the Single and Multi selection modes; stays null in None mode.
        /// </summary>
        private MarkSelection<ROLE> _markSelection;

        public RoleDefinitionListForm()
        {
            // Controls must exist before the localizer walks the form, so InitializeComponent
            // comes first.
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Interface Members - IDefinitionListView<ROLE> Members

        #region Properties

        /// <summary>
        /// Reads the grid view's count, not the bound list's, so it follows what the view currently
        /// holds after filtering.
        /// </summary>
        public int RowCount
        {
            get { return definitionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<ROLE> DataSource
        {
            // The cast throws if the binding source was given a list that is not IList<ROLE>; a
            // null source yields null.
            get { return (IList<ROLE>)definitionListBindingSource.DataSource; }
            set { definitionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            // The setter only hides items and never shows them again, so it assumes one call per
            // form. A later AuthorityButtons call with bit 1024 set will show the print button
            // that Single or Multi hid.
            set
            {
                _selectionType = value;
                switch (_selectionType)
                {
                    // A plain browse list has no caller waiting for a choice, so Tamam and Vazgeç
                    // are removed.
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem1.Visibility = BarItemVisibility.Never;
                        // Single and Multi differ only in the flag passed to MarkSelection; they
                        // hide the same ribbon items.
                        _markSelection = new MarkSelection<ROLE>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem1.Visibility = BarItemVisibility.Never;
                        _markSelection = new MarkSelection<ROLE>(definitionListGridView, true);
                        break;
                }

            }
        }



        public ROLE SelectedItem
        {
            get
            {
                // Without a MarkSelection, the focused grid row is cast to ROLE; otherwise the
                // helper's selection is returned.
                if (_markSelection == null)
                    return (ROLE)definitionListGridView.GetFocusedRow();
                else
                    return _markSelection.Selection;
            }
        }

        public IList<ROLE> SelectedItems
        {
            get
            {
                // Depends on _markSelection, so it is only usable after SelectionTypes was set to
                // Single or Multi.
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<ROLE> MarkSelection
        {
            get
            {
                return _markSelection;
            }
        }


        public Int32 AuthorityButtons
        {
            // Each button is tested against its own bit. For example, 68 is 4 + 64, so only New
            // and View stay visible and the other five tested buttons are hidden. Bits 1, 2, 128
            // and 512 are not read here.
            set
            {
                newBarButtonItem.Visibility = (value & 4) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                copyBarButtonItem.Visibility = (value & 32) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 64) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
                printBarButtonItem.Visibility = (value & 1024) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion

        #region Events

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

        #endregion
        #region Private Members

        #region Events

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
            // Close leads to FormClosed, so ClosedView is raised for this button and for every
            // other way the form closes.
            Close();
        }

        private void RoleDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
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
            // Fired whenever the view's row count changes, including when the auto-filter row
            // narrows the list, so the status bar stays current.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit;
            // Control.MousePosition is in screen coordinates; it is converted to grid client
            // coordinates before the hit test, while ShowPopup below takes the screen point.
            var mousePosition = definitionListGridView.GridControl.PointToClient(MousePosition);
            hit = definitionListGridView.CalcHitInfo(mousePosition);

            // The popup opens only for a right-button release over a column header, a data cell or
            // a group row. Empty grid space and other areas are ignored.
            if ((hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.GroupRowCell ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.GroupRow) &&
                (e.Button & MouseButtons.Right) != 0)
            {
                definitionListPopupMenu.ShowPopup(MousePosition);
            }

        }

        private void doDefaultDesingBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stream was left at its end by SaveLayoutToStream or by an earlier restore, so it
            // must be rewound before each read.
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // This raises View only when AuthorityButtons has not hidden the view button.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click builds a fresh printing system and link, so nothing is carried over
            // between previews.
            var link = new PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            link.Component = definitionListGridControl;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // Adds the title band drawn by linkHeader above the printed grid.
            link.CreateReportHeaderArea += linkHeader;
            link.ShowRibbonPreviewDialog(LookAndFeel);
        }

        private void RoleDefinitionListForm_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the auto-filter row's first visible column so typing filters at
            // once. This relies on at least one visible column, which colROLENAME provides.
            definitionListGridControl.Focus();
            definitionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }

        #endregion

        #region Diğer Metodlar
        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // Uses the form caption and today's short date. For example, a caption of Roller gives
            // a title like "Roller ( <date> )".
            string strText = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            // A 50-unit band spans the full printable width, and the text is centred in it.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(strText, Color.Black, rec, BorderSide.None);
        }

        public void GetDefaultLayout()
        {
            // Call this after the grid is set up and before any user change, because the stream
            // keeps whatever layout the view has at that moment.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }
        #endregion
        #endregion  
    }
}
