/*
 * Shows clients in a grid where the user marks one or many, and a radio group offers only the
 * client lists that the filter parameter permits. Setting ClientFilterParameter fills the radio
 * group, and DefaultClientParameter then picks its starting item from those choices. Choosing an
 * item, or pressing refresh, raises RefreshData with the chosen list; the listener answers by
 * setting DataSource. SelectionTypes must be set before SelectedItem, SelectedItems or
 * MarkSelection are read, because only that setter creates the MarkSelection they return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Client picker of the buying and sales order screens: the lists the client filter parameter
    /// allows (all clients, clients with orders, clients with contracts) are offered as choices,
    /// and choosing one asks the manager for that list through RefreshData.
    /// </summary>
    public partial class OrderClientSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<LG_CLIENTS_VIEW>
    {
        /// <summary>
        /// Grid layout saved by GetDefaultLayout and replayed by the default-design button; it
        /// stays null until GetDefaultLayout has run.
        /// </summary>
        private MemoryStream defaultLayout;

        private SelectionTypes _selectionType;
        private MarkSelection<LG_CLIENTS_VIEW> _markSelection;

        public OrderClientSelectionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls to be localized already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<LG_CLIENTS_VIEW> DataSource
        {
            set { selectionListBindingSource.DataSource = value; }
            get { return (IList<LG_CLIENTS_VIEW>)selectionListBindingSource.DataSource; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                // Single builds a non-multi MarkSelection and Multi builds a multi one; any other
                // value keeps whatever MarkSelection was there before, possibly none.
                _selectionType = value;
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<LG_CLIENTS_VIEW>(selectionListGridView, false);
                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<LG_CLIENTS_VIEW>(selectionListGridView, true);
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

        /// <summary>
        /// Which client lists may be chosen.
        /// </summary>
        public ClientFilterParameterValue ClientFilterParameter
        {
            set
            {
                // Clearing first means that setting the filter again replaces the choices instead
                // of appending duplicates.
                clientListRadioGroup.Properties.Items.Clear();
                foreach (DefaultClientParameterValue list in allowedLists(value))
                    clientListRadioGroup.Properties.Items.Add(new RadioGroupItem(list, list.GetEnumDescription1()));
            }
        }

        /// <summary>
        /// The list shown first; when the filter does not allow it, the first allowed list.
        /// </summary>
        public DefaultClientParameterValue DefaultClientParameter
        {
            set
            {
                // Starting at 0 makes a value that is not offered fall back to the first allowed
                // list; if several items match, the last one wins. For example, with filter
                // FilteredContract and default All, the items hold only FilteredContract, nothing
                // matches, and index 0 selects FilteredContract. This setter searches the current
                // items, so ClientFilterParameter must be set first.
                int index = 0;
                for (int i = 0; i < clientListRadioGroup.Properties.Items.Count; i++)
                    if ((DefaultClientParameterValue)clientListRadioGroup.Properties.Items[i].Value == value)
                        index = i;
                clientListRadioGroup.SelectedIndex = index;
            }
        }

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action<DefaultClientParameterValue> RefreshData;

        /// <summary>
        /// Lists always come in the order All, FilteredOrders, FilteredContract, so All is the
        /// first item whenever it is allowed. For example, AllAndFilteredContract gives All then
        /// FilteredContract. Any value not named in the switch allows All only.
        /// </summary>
        private static DefaultClientParameterValue[] allowedLists(ClientFilterParameterValue pFilter)
        {
            switch (pFilter)
            {
                case ClientFilterParameterValue.FilteredOrders:
                    return new[] { DefaultClientParameterValue.FilteredOrders };
                case ClientFilterParameterValue.FilteredContract:
                    return new[] { DefaultClientParameterValue.FilteredContract };
                case ClientFilterParameterValue.AllAndFilteredOrders:
                    return new[] { DefaultClientParameterValue.All, DefaultClientParameterValue.FilteredOrders };
                case ClientFilterParameterValue.AllAndFilteredContract:
                    return new[] { DefaultClientParameterValue.All, DefaultClientParameterValue.FilteredContract };
                case ClientFilterParameterValue.FilteredOrdersAndFilteredContract:
                    return new[] { DefaultClientParameterValue.FilteredOrders, DefaultClientParameterValue.FilteredContract };
                case ClientFilterParameterValue.AllAndFilteredOrdersAndFilteredContract:
                    return new[] { DefaultClientParameterValue.All, DefaultClientParameterValue.FilteredOrders, DefaultClientParameterValue.FilteredContract };
                default:
                    return new[] { DefaultClientParameterValue.All };
            }
        }

        private void refreshData()
        {
            // While no radio item is chosen, EditValue is null and no list is requested.
            if (clientListRadioGroup.EditValue != null)
                ApplicationForm.RaiseEvent(RefreshData, (DefaultClientParameterValue)clientListRadioGroup.EditValue);
        }

        private void clientListRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData();
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            refreshData();
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void OrderClientSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Fills the record_count_ template with the row count, formatted by integerFormat.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mark selection is detached before the layout is restored and attached again
            // afterwards, in the mode that matches SelectionTypes, so its marking is rebuilt on
            // the restored grid.
            MarkSelection.Detach();
            // Rewinds the stream, because saving and any earlier restore leave the position at the
            // end.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();
            else
                MarkSelection.AttachSingle();
        }

        private void OrderClientSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // Focus goes to the auto-filter row so the user can start typing a filter straight
            // away.
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
        }

        public void GetDefaultLayout()
        {
            // Each call replaces the saved stream with a fresh snapshot of the grid's current
            // layout.
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
    }

    /// <summary>
    /// Client picker of the buying order screens.
    /// </summary>
    public class BuyingOrderClientSelectionForm : OrderClientSelectionForm
    {
    }

    /// <summary>
    /// Client picker of the sales and escrow shipping order screens.
    /// </summary>
    public class SalesOrderClientSelectionForm : OrderClientSelectionForm
    {
    }
}
