using DevExpress.XtraBars;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of a production order: the shared order screen with the production
    /// parameters (automatic transfer, customer serial entry, packing type) and in-order label
    /// printing.
    /// </summary>
    public partial class ProductionOrderDetailForm : StockOrderDetailForm
    {
        public ProductionOrderDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NotPrint hides label printing; ConnectedOrderOnly hides it for a new order, which has
        /// no stored lines to print for yet.
        /// </summary>
        public LabelPrintChecking LabelPrintChecking
        {
            set
            {
                if (value == LabelPrintChecking.NotPrint || (value == LabelPrintChecking.ConnectedOrderOnly && ProcessType == ProcessTypes.New))
                    labelPrintBarButtonItem.Visibility = BarItemVisibility.Never;
            }
        }

        public bool? AutoTransferChecked
        {
            set { autoTransferCheckEdit.Checked = value == true; }
        }

        public bool? CustomerSerialNumberEntryChecked
        {
            set { customerSerialNumberEntryCheckEdit.Checked = value == true; }
        }

        public object PackingTypeDataSource
        {
            set { packingTypeBindingSource.DataSource = value; }
        }

        public event Action LabelPrint;

        private void labelPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(LabelPrint);
        }
    }
}
