/*
 * Lists label designs in a grid grouped by label type and turns each ribbon, popup-menu and
 * double-click command into a parameterless event raised through ApplicationForm.RaiseEvent,
 * leaving the actual work to whatever subscribes. The SelectionTypes setter switches the form
 * between plain list mode and picker mode; in picker mode it creates a MarkSelection that
 * SelectedItem and SelectedItems then read from. The AuthorityButtons setter hides the command
 * buttons the caller's rights bit mask does not include. GetDefaultLayout must run before the
 * status-bar design button is used, because that button rewinds and restores the stream
 * GetDefaultLayout saves.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;
using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LabelDesignListForm : XtraForm, IDefinitionListView<LABEL_DESIGN_VIEW>
    {
        #region Fields

        /// <summary>
        /// Null until SelectionTypes is set to Single or Multi. SelectedItems reads it without a
        /// check, so it needs one of those modes first.
        /// </summary>
        private MarkSelection<LABEL_DESIGN_VIEW> _markSelection;
        private SelectionTypes _selectionType;
        /// <summary>
        /// Snapshot of the grid layout, stored by GetDefaultLayout and restored by the status-bar
        /// design button. Each call to GetDefaultLayout replaces it with a new stream.
        /// </summary>
        private MemoryStream defaultLayout;
        #endregion

        #region Constructor

        public LabelDesignListForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls it localizes must already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion
        #region Properties

        public int RowCount
        {
            get
            {
                return definitionListGridView.RowCount;
            }
        }

        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        public IList<LABEL_DESIGN_VIEW> DataSource
        {
            // Returns null if no list has been assigned yet, because casting null succeeds.
            get { return (IList<LABEL_DESIGN_VIEW>)definitionListBindingSource.DataSource; }

            set
            {
                definitionListBindingSource.DataSource = value;
                // The grid groups on one level and sorts the type column ascending, so rows arrive
                // inside groups. Expanding every group after each new list shows all rows at once.
                definitionListGridView.ExpandAllGroups();
            }
        }

        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;
                // Changes here only hide items and never show them again, so switching from Single
                // back to None leaves the editing group hidden. Picker modes keep only Accept and
                // Cancel in the process group.
                switch (_selectionType)
                {
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case SelectionTypes.Single:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        // Single mode passes false and Multi mode passes true; otherwise the two
                        // cases are the same.
                        _markSelection = new MarkSelection<LABEL_DESIGN_VIEW>(definitionListGridView, false);
                        break;
                    case SelectionTypes.Multi:
                        definitionListRibbonPageGroup.Visible = false;
                        exitBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        doDefaultDesingBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        _markSelection = new MarkSelection<LABEL_DESIGN_VIEW>(definitionListGridView, true);
                        break;
                    default:
                        break;
                }
            }
        }

        public LABEL_DESIGN_VIEW SelectedItem
        {
            get
            {
                // In picker modes the marked row wins over the focused one. Without a
                // MarkSelection the result is the grid's focused row, cast to the view type.
                if (_markSelection != null)
                    return _markSelection.Selection;

                return (LABEL_DESIGN_VIEW)definitionListGridView.GetFocusedRow();
            }
        }

        public IList<LABEL_DESIGN_VIEW> SelectedItems
        {
            get
            {
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<LABEL_DESIGN_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        public int AuthorityButtons
        {
            set
            {
                // Each button checks one bit: 4 New, 8 Modify, 16 Delete, 32 Copy, 64 View, 256
                // Record Info. For example, 68 (4 + 64) shows only New and View. Exit, Refresh,
                // Accept and Cancel are never affected.
                newBarButtonItem.Visibility = (value & 4) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                modifyBarButtonItem.Visibility = (value & 8) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                deleteBarButtonItem.Visibility = (value & 16) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                copyBarButtonItem.Visibility = (value & 32) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                viewBarButtonItem.Visibility = (value & 64) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                recordInfoBarButtonItem.Visibility = (value & 256) > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Each event is raised by its matching button. ClosedView is raised from FormClosed, so
        /// closing through Exit or the window frame both report it.
        /// </summary>
        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action Copy;
        public event Action View;
        public event Action RefreshData;
        public event Action RecordInfo;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;

        #endregion
        #region Events

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        private void editBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exit has no event of its own; Close triggers FormClosed, which raises ClosedView.
            Close();
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs whenever the visible row count changes, for example after typing into the
            // auto-filter row. The count is formatted with the shared integer format and then
            // placed into the record-count caption.
            rowCountBarStaticItem.Caption = string.Format(Galdatix.Dralebex.Backoffice.Properties.FormResources.record_count_, this.RowCount.ToString(Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat));
        }

        private void LabelDesignListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
            // The cursor position is converted from screen to grid coordinates, and the hit test
            // is done on that point.
            System.Drawing.Point pt = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            hitInfo = definitionListGridView.CalcHitInfo(pt);
            // The menu opens only for a right click over a row, cell, row indicator or group
            // expand button. Column headers, the footer and empty space get no menu.
            if ((hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator ||
                hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowGroupButton) && (e.Button & MouseButtons.Right) != 0)
            {
                labelDesingListPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving the layout leaves the stream position at its end, and restoring reads from
            // the current position, so it must be rewound first. This works only after
            // GetDefaultLayout has run.
            defaultLayout.Position = 0;
            definitionListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Group rows and the auto-filter row are not data rows, so double-clicking them does
            // nothing. Nor does it when user rights hide the View button.
            if (definitionListGridView.IsDataRow(definitionListGridView.FocusedRowHandle) && viewBarButtonItem.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
            {
                // This raises the same event as the View button, so double-clicking and clicking
                // View do the same thing.
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void LabelDesignListForm_Shown(object sender, EventArgs e)
        {
            // The caret starts in the auto-filter row at the first visible column, so the user can
            // type a filter right away. The grid must have focus first for this to take effect.
            definitionListGridControl.Focus();
            definitionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];

        }

        #endregion

        /// <summary>
        /// Call it once the grid's layout is final and before the user changes it; whatever layout
        /// the grid has at the call becomes what the design button restores.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

    }
}
