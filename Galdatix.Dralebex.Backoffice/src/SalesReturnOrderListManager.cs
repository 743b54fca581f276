using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesReturnOrderListManager : OrderListManager<SalesReturnOrderListForm, SalesReturnOrderListManager, SalesReturnOrderDetailManager>
    {
        /// <summary>
        /// The filter hides orders transferred to the ERP, as the other order lists do; the status
        /// is cast to short so its number, not its name, goes into the SQL text.
        /// </summary>
        public SalesReturnOrderListManager() : 
            base((short)Trcodes.SatisIade, $"ORF.STATUS NOT IN ({(short)Statuses.LogoyaAktarildi})",
                Common.Enums.Modules.SatisIade)
        {
           
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
        
            listForm.CopyOrder += listForm_CopyOrder;
        }
      
        private void listForm_CopyOrder()
        {
            currentData();
            // With no current order there is nothing to copy.
            if (currEntity == null)
                return;

            new SalesReturnOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }
     
    }
}
