/*
 * Ties an optional DISCPER and a CODE to one LGOFFTRANSREF.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGOFFERLN_DISCOUNT
    {
        public Nullable<double> DISCPER { get; set; }

        public string CODE { get; set; }

        public int LGOFFTRANSREF { get; set; }
    }
}
