/*
 * Records a period from BEGDATE to ENDDATE for a WSCODE with an AMOUNT, linked to three integer
 * references and an ISTRANSFERED flag.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_PPOCCUPATION_VIEW
    {
        public int LOGICALREF { get; set; }

        public int PPRODORDREF { get; set; }

        public int LGPRODORDREF { get; set; }

        public int LGDISPLINEREF { get; set; }

        public bool ISTRANSFERED { get; set; }

        public DateTime BEGDATE { get; set; }

        public DateTime ENDDATE { get; set; }

        public string WSCODE { get; set; }

        public double AMOUNT { get; set; }
    }
}
