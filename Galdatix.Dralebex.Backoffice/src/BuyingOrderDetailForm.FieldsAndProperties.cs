/*
 * Holds the form's state and the public properties that callers assign to drive it. Each setter
 * stores its value and pushes it into a binding source, an editor or the visibility of ribbon
 * items. The constructor creates the controls, then runs the form's own setup, captures the
 * default layout and localizes, in that order. Some properties depend on others being set first.
 * InvoiceMode and DispatchMode must be assigned before InvoiceAndDispatchMode, whose setter reads
 * them. TerminalDataSource must be assigned before SelectedTerminals, whose setter searches it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class BuyingOrderDetailForm
    {
        private IList<PRO_ORDERLINE_VIEW> _lineDataSource;
        private ProcessTypes _processType;
        private bool _transferUnitVisible;
        private bool isTerminalCheckClicked;
        private bool isCheckAllClicked;
        private MemoryStream defaultLayout;
        private LG_CLIENTS_VIEW _currClient;
        private ItemFillParameterValue _itemFillType;
        private bool _invoiceAndDispatchMode;

        public BuyingOrderDetailForm()
        {
            InitializeComponent();
            // These calls come after InitializeComponent because the controls they touch only
            // exist once it has run.
            initialForm();
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ORDERFICHE DataSource
        {
            get { return (ORDERFICHE)detailBindingSource.DataSource; }
            set
            {
                detailBindingSource.DataSource = value;
                // A null fiche or a flag that is not true leaves the check box unchecked;
                // comparing with true also works if the flag is nullable.
                customerSerialNumberEntryBarCheckItem.Checked = value != null && value.ISCSNOENTRY == true;
            }
        }

        /// <summary>
        /// The list is kept as given; the grid shows it grouped by ApplicationMethods.GetOrderLineDataSource.
        /// </summary>
        public IList<PRO_ORDERLINE_VIEW> LineDataSource
        {
            get { return _lineDataSource; }
            set
            {
                _lineDataSource = value;
                detailLineBindingSource.DataSource = ApplicationMethods.GetOrderLineDataSource(_lineDataSource);
                // RefreshData makes the grid redraw the newly built list at once.
                orderLineGridView.RefreshData();
            }
        }

        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            get { return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
            set { branchBindingSource.DataSource = value; }
        }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }

        public IList<TERMINAL> TerminalDataSource
        {
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
            set { terminalBindingSource.DataSource = value; }
        }

        public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

        /// <summary>
        /// The getter gives the positions of the checked terminals; the setter takes terminal
        /// LOGICALREF values and checks them (TerminalDataSource first).
        /// </summary>
        public IList<int> SelectedTerminals
        {
            // Returns a new array of list positions, not LOGICALREFs, so a get does not give back
            // what was set. With terminals whose refs are 5, 7 and 9, setting {7, 9} then reading
            // gives {1, 2}.
            get { return ((System.Collections.ICollection)terminalCheckedListBoxControl.CheckedIndices).Cast<int>().ToArray(); }
            set
            {
                // Only adds checks and never clears earlier ones, so assigning a shorter list
                // keeps the old checks. A null value throws at the foreach.
                foreach (var terminalref in value)
                {
                    // A ref with no matching terminal passes null to FindItem; only an index other
                    // than -1 is checked.
                    var itemIndex = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == terminalref));
                    if (itemIndex != -1)
                        terminalCheckedListBoxControl.SetItemChecked(itemIndex, true);
                }
            }
        }

        public PRO_ORDERLINE_VIEW SelectedLine
        {
            // FocusedView is used so that a focused detail view returns its own row. If the
            // focused view is not a GridView, the as-cast yields null and the call throws.
            get { return (PRO_ORDERLINE_VIEW)(orderLineGridControl.FocusedView as GridView).GetFocusedRow(); }
        }

        public PRO_ORDERLINE_VIEW SelectedChildLine { get; set; }

        public int RowCount
        {
            get { return orderLineGridView.RowCount; }
        }

        public bool HasOrderline { get; set; }

        public bool HasStline { get; set; }

        public bool HasOrfline { get; set; }

        public bool IsAmountValid { get; set; }

        /// <summary>
        /// View and Transfer are read-only; only Transfer offers the ERP transfer, and both offer
        /// printing and hiding equal data.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                // The transfer button is set for every value. The read-only block below runs only
                // for View and Transfer, and setting another type later does not undo it.
                logoTransferBarButtonItem.Visibility = _processType == ProcessTypes.Transfer ? BarItemVisibility.Always : BarItemVisibility.Never;
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    detailLineNewBarSubItem.Enabled = false;
                    detailLineDeleteBarButtonItem.Enabled = false;
                    detailLineMenuNewBarSubItem.Enabled = false;
                    detailLineMenuDeleteBarButtonItem.Enabled = false;
                    detailLineResetLineBarButtonItem.Enabled = false;
                    hideEqualDataBarCheckItem.Visibility = BarItemVisibility.Always;
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                }
            }
        }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            set
            {
                _currClient = value;
                // A null client is stored, but the code, name and ship-info editors keep their
                // previous text.
                if (_currClient != null)
                {
                    clientCodeButtonEdit.Text = _currClient.CODE;
                    clientDefinitionButtonEdit.Text = _currClient.DEFINITION_;
                    shipInfoTextEdit.EditValue = _currClient.SHIPINFONAME;
                }
            }
        }

        public LG_INVOICE_VIEW CurrInvoice
        {
            // Write-only: shows the invoice's FICHENO, or empties the editor when given null.
            set { invoiceNoButtonEdit.EditValue = value == null ? null : value.FICHENO; }
        }

        public LG_DISPATCH_VIEW CurrDispatch
        {
            set { dispatchNoButtonEdit.EditValue = value == null ? null : value.FICHENO; }
        }

        public bool InvoiceMode { get; set; }

        public bool DispatchMode { get; set; }

        /// <summary>
        /// The invoice and dispatch groups show only in invoice or dispatch mode, each group for
        /// its own mode.
        /// </summary>
        public bool InvoiceAndDispatchMode
        {
            get { return _invoiceAndDispatchMode; }
            set
            {
                _invoiceAndDispatchMode = value;
                // The panel follows the value every time, but its groups are only laid out when it
                // turns on; turning it off leaves their state as it was.
                invoiceDispatchInfosPanelControl.Visible = value;
                if (value)
                    InoviceAndDispatchInfosDesign(InvoiceMode, DispatchMode);
            }
        }

        /// <summary>
        /// Which line sources (items, ERP orders, ERP offers) the new and view commands offer.
        /// </summary>
        public ItemFillParameterValue ItemFillType
        {
            get { return _itemFillType; }
            set
            {
                _itemFillType = value;
                // Each flag is true for the single-source value and for every combined value that
                // includes that source. For example, FromItemAndContract sets items and offers to
                // true and orders to false, so the item and offer buttons show and the order
                // buttons are hidden.
                bool items = value == ItemFillParameterValue.FromItems || value == ItemFillParameterValue.FromItemAndOrders || value == ItemFillParameterValue.FromItemAndContract || value == ItemFillParameterValue.FromItemOrderAndContract;
                bool orders = value == ItemFillParameterValue.FromOrders || value == ItemFillParameterValue.FromItemAndOrders || value == ItemFillParameterValue.FromOrderAndContract || value == ItemFillParameterValue.FromItemOrderAndContract;
                bool offers = value == ItemFillParameterValue.FromContract || value == ItemFillParameterValue.FromItemAndContract || value == ItemFillParameterValue.FromOrderAndContract || value == ItemFillParameterValue.FromItemOrderAndContract;
                setVisible(items, detailLineNewItemsBarButtonItem, detailLineViewItemsBarButtonItem, detailLineMenuNewItemsBarButtonItem, detailLineMenuViewItemsBarButtonItem);
                setVisible(orders, detailLineNewOrderItemsBarButtonItem, detailLineViewOrderItemsBarButtonItem, detailLineMenuNewOrderItemsBarButtonItem, detailLineMenuViewOrderItemsBarButtonItem);
                // Offers have only the two toolbar buttons; there are no context-menu entries for
                // them.
                setVisible(offers, detailLineNewOfferItemsBarButtonItem, detailLineViewOfferItemsBarButtonItem);
            }
        }

        /// <summary>
        /// False maps to Never, so the items are hidden rather than disabled.
        /// </summary>
        private static void setVisible(bool pVisible, params BarItem[] pItems)
        {
            foreach (var item in pItems)
                item.Visibility = pVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void customerSerialNumberEntryBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Writes the check box back onto the bound fiche; with no fiche bound, the change is
            // kept only on the control.
            if (DataSource != null)
                DataSource.ISCSNOENTRY = customerSerialNumberEntryBarCheckItem.Checked;
        }
    }
}
