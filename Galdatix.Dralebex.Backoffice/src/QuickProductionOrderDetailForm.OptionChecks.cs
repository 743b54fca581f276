using System;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionOrderDetailForm
    {
        /// <summary>
        /// The option check items of the ribbon cannot be data-bound: when a record is assigned
        /// they are set from its AUTOTRANSFER, AMOUNTISONE and STCITEMSCANBEREADWITHTERMINAL
        /// (a new record takes them from the order parameters). Their CheckedChanged handlers
        /// write the same values back.
        /// </summary>
        private void detailBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            var record = detailBindingSource.DataSource as Galdatix.Dralebex.Entity.QPRODORD;
            if (record == null) return;

            autoTransferBarCheckItem.Checked = record.AUTOTRANSFER.GetValueOrDefault();
            amountIsOneBarCheckItem.Checked = record.AMOUNTISONE.GetValueOrDefault();
            stcItemsCanBeReadWithTerminalBarCheckItem.Checked = record.STCITEMSCANBEREADWITHTERMINAL.GetValueOrDefault();
        }
    }
}
