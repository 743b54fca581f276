/*
 * Lists waste orders for the Fire module, minus those in LogoyaAktarildi status, and answers the
 * form's copy request by handing the current entity's LOGICALREF to a new WasteOrderDetailManager.
 */
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public class WasteOrdersListManager : OrderListManager<WasteOrderListForm, WasteOrdersListManager, WasteOrderDetailManager>
    {
        /// <summary>
        /// The filter passed to the base hides orders whose ORF.STATUS equals LogoyaAktarildi.
        /// </summary>
        public WasteOrdersListManager()
            : base(11, string.Format("ORF.STATUS NOT IN ({0})", (int)Enums.Statuses.LogoyaAktarildi), Enums.Modules.Fire)
        {
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // The copy handler is attached after the base subscriptions.
            listForm.CopyOrder += listForm_CopyOrder;
        }

        void listForm_CopyOrder()
        {
            currentData();

            // When currEntity is null, the copy request does nothing.
            if (currEntity == null) return;

            new WasteOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }
    }
}
