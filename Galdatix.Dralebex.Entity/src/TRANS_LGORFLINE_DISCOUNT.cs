using System;

namespace Galdatix.Dralebex.Entity
{
    /// <summary>
    /// Line discount row. LGORFLINEREF and LINETYPE are never null, but the other value fields can
    /// be.
    /// </summary>
    public class TRANS_LGORFLINE_DISCOUNT
    {
        public Nullable<double> DISCPER { get; set; }

        public string CODE { get; set; }

        public int LGORFLINEREF { get; set; }

        public short LINETYPE { get; set; }

        public Nullable<double> VAT { get; set; }

        public Nullable<short> LINENR { get; set; }

        public string LINEEXP { get; set; }
    }
}
