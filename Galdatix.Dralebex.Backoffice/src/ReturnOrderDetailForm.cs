using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen shared by the buying and sales return orders: the shared order screen with
    /// the client, the ERP invoice the return is made against, the transfer type and the
    /// missing-amount check, and lines taken from items or from ERP dispatch lines.
    /// </summary>
    public partial class ReturnOrderDetailForm : StockOrderDetailForm
    {
        private LG_CLIENTS_VIEW _currClient;
        private DispatchItemFillParameterValue _itemFillType;

        public ReturnOrderDetailForm()
        {
            InitializeComponent();
        }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            set
            {
                _currClient = value;
                clientCodeButtonEdit.Text = value?.CODE;
                clientDefinitionButtonEdit.Text = value?.DEFINITION_;
            }
        }

        public LG_INVOICE_VIEW CurrInvoice
        {
            set { invoiceNoButtonEdit.EditValue = value?.FICHENO; }
        }

        public string ShipInfoName
        {
            set { shipInfoTextEdit.EditValue = value; }
        }

        public object TransferTypeDataSource
        {
            set { transferTypeBindingSource.DataSource = value; }
        }

        public object CompleteExcatlyDataSource
        {
            set { completeExcatlyBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Lines come from items, from ERP dispatch lines, or from both.
        /// </summary>
        public DispatchItemFillParameterValue ItemFillType
        {
            get { return _itemFillType; }
            set
            {
                _itemFillType = value;
                var items = value != DispatchItemFillParameterValue.FromDispatches ? BarItemVisibility.Always : BarItemVisibility.Never;
                var dispatches = value != DispatchItemFillParameterValue.FromItems ? BarItemVisibility.Always : BarItemVisibility.Never;
                itemsBarButtonItem.Visibility = items;
                itemsViewBarButtonItem.Visibility = items;
                dispatchItemsBarButtonItem.Visibility = dispatches;
                dispatchItemsViewBarButtonItem.Visibility = dispatches;
            }
        }

        public event Action<string, object, bool> ClientSelection;
        public event Action StcItemList;
        public event Action<bool> DispatchItemSelection;
        public event Action InvoiceSelection;

        private void clientButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClientSelection, string.Empty, (object)null, true);
        }

        /// <summary>
        /// Enter looks the typed client up without a dialog, F6 opens the list filtered by it.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
                ApplicationForm.RaiseEvent(ClientSelection, "CODE", (object)clientCodeButtonEdit.Text, e.KeyCode == Keys.F6);
        }

        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
                ApplicationForm.RaiseEvent(ClientSelection, "DEFINITION_", (object)clientDefinitionButtonEdit.Text, e.KeyCode == Keys.F6);
        }

        private void invoiceNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(InvoiceSelection);
        }

        private void dispatchItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(DispatchItemSelection, false);
        }

        private void dispatchItemsViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DispatchItemSelection, true);
        }

        private void stcItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(StcItemList);
        }
    }

    /// <summary>
    /// Detail screen of a buying return order.
    /// </summary>
    public class BuyingReturnOrderDetailForm : ReturnOrderDetailForm
    {
    }

    /// <summary>
    /// Detail screen of a sales return order.
    /// </summary>
    public class SalesReturnOrderDetailForm : ReturnOrderDetailForm
    {
    }
}
