using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The generic arguments pair this list with its form and with the detail manager that opens a
    /// chosen order.
    /// </summary>
    public class DemandOrderListManager :
        DemandficheListManager<DemandOrderListForm, DemandOrderListManager, DemandOrderDetailManager>
    {
        /// <summary>
        /// Orders transferred to Logo are excluded by casting the status to its short number, so the enum
        /// value must match the stored STATUS.
        /// </summary>
        public DemandOrderListManager()
            : base($"DMF.STATUS NOT IN ({(short)Statuses.LogoyaAktarildi})", Modules.Talep)
        {
        }
    }
}
