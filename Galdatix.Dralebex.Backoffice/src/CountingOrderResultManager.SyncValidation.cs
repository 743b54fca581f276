using System.Linq;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class CountingOrderResultManager
    {
        /// <summary>
        /// The Logo sync waits until every earlier count of the same warehouse that was synced in
        /// the backoffice has been synced to Logo too.
        /// </summary>
        private bool validateSyncData()
        {
            return !dbcontext.CNTFICHE.Any(p => p.LGSETREF == currCntfiche.LGSETREF
                && p.SOURCEINDEX == currCntfiche.SOURCEINDEX
                && p.LOGICALREF < currCntfiche.LOGICALREF
                && p.STATUS == (short)CntStatuses.BackofficeEsitlendi);
        }
    }
}
