using System;

namespace Galdatix.Dralebex.Entity
{
    /// <summary>
    /// Fiche-level counterpart of TRANS_LGORFLINE_DISCOUNT. It is keyed by LGORFICHEREF and holds
    /// TOTAL instead of DISCPER.
    /// </summary>
    public class TRANS_LGORFLINE_GLOBDISCOUNT
    {
        public Nullable<double> TOTAL { get; set; }

        public string CODE { get; set; }

        public short WITHPAYTRANS { get; set; }

        public int LGORFICHEREF { get; set; }

        public Nullable<double> VAT { get; set; }

        public short LINETYPE { get; set; }
    }
}
