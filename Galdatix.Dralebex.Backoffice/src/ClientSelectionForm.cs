/*
 * Shows a read-only grid of LG_CLIENTS_VIEW rows and lets the user pick one or several of them,
 * reporting the outcome to its caller through the Accept, Cancel and ClosedView events. The caller
 * sets SelectionTypes first, which builds the MarkSelection helper that SelectedItem and
 * SelectedItems read from, and then fills DataSource. GetDefaultLayout saves the grid layout to a
 * memory stream, and the status-bar reset button later restores that layout and reattaches the
 * selection helper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;

using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ClientSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<LG_CLIENTS_VIEW>
    {
        #region ### Members ###

        /// <summary>
        /// Grid layout snapshot, assigned only by GetDefaultLayout, which must run before the reset
        /// button is clicked.
        /// </summary>
        private MemoryStream defaultLayout;

        private SelectionTypes _selectionType;
        /// <summary>
        /// Stays null until the SelectionTypes setter runs with Single or Multi, so SelectedItem,
        /// SelectedItems and MarkSelection need that setter called first.
        /// </summary>
        private MarkSelection<LG_CLIENTS_VIEW> _markSelection;

        #endregion


        #region ### Constructors ###

        public ClientSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion


        #region ### Properties ###

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        public IList<LG_CLIENTS_VIEW> DataSource
        {
            set { selectionListBindingSource.DataSource = value; }
            // The cast expects the list assigned through the setter; any other data source type
            // makes this getter throw.
            get { return (IList<LG_CLIENTS_VIEW>)selectionListBindingSource.DataSource; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                // Single passes false and Multi passes true to the helper; any other value keeps
                // the previous helper.
                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<LG_CLIENTS_VIEW>(selectionListGridView, false);
                }
                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<LG_CLIENTS_VIEW>(selectionListGridView, true);
                }
            }
        }
        public LG_CLIENTS_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<LG_CLIENTS_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<LG_CLIENTS_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion


        #region ### Events ###

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;

        #endregion


        #region ### EventHandles ###

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void ClientSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Refreshes the status-bar record count each time the grid's row count changes, for
            // example as the auto-filter row narrows the list.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The helper is detached before the layout is replaced and then attached again in the
            // same mode; if neither mode is set, the method throws.
            this.MarkSelection.Detach();
            // Rewinding is needed because saving or an earlier restore leaves the stream
            // positioned at its end.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (this.SelectionTypes == SelectionTypes.Multi)
            {
                this.MarkSelection.AttachMulti();
            }
            else if (this.SelectionTypes == SelectionTypes.Single)
            {
                this.MarkSelection.AttachSingle();
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        private void ClientSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // Focus starts in the auto-filter row so typing filters at once; in Multi mode the
            // second visible column is chosen instead of the first.
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            selectionListGridView.FocusedColumn = (this.SelectionTypes == SelectionTypes.Multi ? selectionListGridView.VisibleColumns[1] : selectionListGridView.VisibleColumns[0]);
        }

        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
