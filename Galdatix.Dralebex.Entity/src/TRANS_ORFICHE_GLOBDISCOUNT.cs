/*
 * Holds an optional DISCPER with LINETYPE and GLOBTRANS, and carries no reference to any other
 * record.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ORFICHE_GLOBDISCOUNT
    {
        public Nullable<double> DISCPER { get; set; }

        public short LINETYPE { get; set; }

        public short GLOBTRANS { get; set; }
    }
}
