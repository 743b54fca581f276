/*
 * Like TRANS_LGOFFERLN_DISCOUNT, but holds an optional TOTAL and a WITHPAYTRANS instead of
 * DISCPER.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGOFFERLN_GLOBDISCOUNT
    {
        public Nullable<double> TOTAL { get; set; }

        public string CODE { get; set; }

        public short WITHPAYTRANS { get; set; }

        public int LGOFFTRANSREF { get; set; }
    }
}
