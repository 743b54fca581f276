
/*
 * Configures the generic order list manager for buying orders and adds copy and depot-transfer
 * actions raised by the list form. Each action works on the current entity's LOGICALREF through a
 * newly created detail manager.
 */
namespace Galdatix.Dralebex.Backoffice {
    public class BuyingOrderListManager : OrderListManager<BuyingOrderListForm, BuyingOrderListManager, BuyingOrderDetailManager> {
        /// <summary>
        /// The base receives 1, a filter that formats to "ORF.STATUS NOT IN (3)", and the module.
        /// </summary>
        public BuyingOrderListManager()
            : base(1, string.Format("ORF.STATUS NOT IN ({0})", (short)3), Galdatix.Dralebex.Common.Enums.Modules.Satinalma) {
        }

        protected override void subscribeEvents() {
            base.subscribeEvents();
            listForm.CopyOrder += new System.Action(listForm_CopyOrder);
            listForm.DepotTransferOrder += new System.Action(depotTransferOrder);
        }

        private void listForm_CopyOrder() {
            currentData();
            if (currEntity == null) {
                return;
            }
            new BuyingOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }

        /// <summary>
        /// Unlike copying, this reads currEntity as it stands, without calling currentData first.
        /// </summary>
        private void depotTransferOrder() {
            if (currEntity == null) {
                return;
            }
            new DepotTransferOrderDetailManager().DepotTransferOrder(currEntity.LOGICALREF);
        }
    }
}
