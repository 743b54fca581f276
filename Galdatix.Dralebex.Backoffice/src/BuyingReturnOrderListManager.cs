using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class BuyingReturnOrderListManager : OrderListManager<BuyingReturnOrderListForm,BuyingReturnOrderListManager, BuyingReturnOrderDetailManager>
    {
        /// <summary>
        /// This status condition keeps return orders transferred to the ERP out of the list, as the
        /// other order lists do.
        /// </summary>
        public BuyingReturnOrderListManager() : base((short)Trcodes.AlisIade,
            $"ORF.STATUS NOT IN ({(short)Statuses.LogoyaAktarildi})",
            Modules.SatinalmaIade)
        {

        }
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            listForm.CopyOrder += listForm_CopyOrder;
        }
        void listForm_CopyOrder()
        {
            currentData();
            // With no current row, the copy request is silently ignored.
            if (currEntity == null)
                return;
            new BuyingReturnOrderDetailManager().CopyOrder(currEntity.LOGICALREF);

        }
    }
}
