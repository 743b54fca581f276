/*
 * Lists consume orders through the generic order list base and adds a copy command that passes the
 * focused order's reference to a new detail manager.
 */
using Galdatix.Dralebex.Common.Enums;
namespace Galdatix.Dralebex.Backoffice
{
    public class ConsumeOrderListManager : OrderListManager<ConsumeOrderListForm, ConsumeOrderListManager, ConsumeOrderDetailManager>
    {
        /// <summary>
        /// The status filter embeds the enum's numeric value, so orders already at LogoyaAktarildi
        /// are left out.
        /// </summary>
        public ConsumeOrderListManager()
            : base(12, string.Format("ORF.STATUS NOT IN ({0})", (short)Statuses.LogoyaAktarildi), Modules.Sarf)
        {
        }

        protected override void subscribeEvents()
	    {
		    base.subscribeEvents();
            listForm.CopyOrder+=new System.Action(listForm_CopyOrder);
        }

        private void listForm_CopyOrder()
        {
            // Copying needs a focused order, so nothing happens when currEntity is still null.
            currentData();
            if (currEntity == null)
            {
                return;
            }

            new ConsumeOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }
    }
}
