/*
 * Sets up the sales order picking list by giving the base list manager OrderTrcodes.Satis, a row
 * filter and Modules.SatisSiparisiToplama.
 */
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesOrderPickingListManager : OrficheListManager<SalesOrderPickingListForm, SalesOrderPickingListManager, SalesOrderPickingDetailManager>
    {

        /// <summary>
        /// The filter keeps orders with a CLIENTREF. The short cast writes
        /// OrficheStatuses.IptalEdildi as a number in the NOT IN list, which leaves out orders with
        /// that status.
        /// </summary>
        public SalesOrderPickingListManager()
            : base((short)Galdatix.Dralebex.Common.Enums.OrderTrcodes.Satis, string.Format(@"ORF.CLIENTREF IS NOT NULL AND ORF.STATUS NOT IN ({0})", (short)Galdatix.Dralebex.Common.Enums.OrficheStatuses.IptalEdildi), Galdatix.Dralebex.Common.Enums.Modules.SatisSiparisiToplama)
        {
        }
    }
}
