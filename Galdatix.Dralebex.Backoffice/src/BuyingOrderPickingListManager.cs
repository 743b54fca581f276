using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The generic arguments bind this list to its form and to the detail manager it opens.
    /// </summary>
    public class BuyingOrderPickingListManager : OrficheListManager <BuyingOrderPickingListForm, BuyingOrderPickingListManager, BuyingOrderPickingDetailManager> 
    {

        #region Constructors

        /// <summary>
        /// The status is cast to short so the filter holds its number, not its name; rows
        /// need a CLIENTREF and must not be cancelled, as in the sales order picking list.
        /// </summary>
        public BuyingOrderPickingListManager():base((short)OrderTrcodes.Satinalma,
                String.Format("ORF.CLIENTREF IS NOT NULL AND ORF.STATUS NOT IN ({0})",
                              (short)OrficheStatuses.IptalEdildi),
                              Modules.SatinalmaSiparisiToplama)
        {
        }

        #endregion

    }
}
