/*
 * Holds line-level values keyed by an optional LOGICALREF: prices, VAT, currencies and rates, line
 * type, parent line, discount and ORDTRANSREF. Every field is either nullable or a string, so a
 * fully unset instance has no zeros. Most fields repeat those of TRANS_LGORFLINE_REFERENCE,
 * without its amounts, payments, campaigns and taxes.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGSTLINE_INFOBYREF
    {
        public Nullable<int> LOGICALREF { get; set; }

        public Nullable<short> GENEXCTYP { get; set; }

        public Nullable<short> LINEEXCTYP { get; set; }

        public Nullable<double> PRICE { get; set; }

        public Nullable<double> VAT { get; set; }

        public Nullable<double> PRPRICE { get; set; }

        public Nullable<short> PRCURR { get; set; }

        public Nullable<short> TRCURR { get; set; }

        public Nullable<double> TRRATE { get; set; }

        public string LINEEXP { get; set; }

        public Nullable<short> SITEID { get; set; }

        public Nullable<double> PRRATE { get; set; }

        public string PROJECTCODE { get; set; }

        public Nullable<short> LINETYPE { get; set; }

        public Nullable<int> PARENTLNREF { get; set; }

        public Nullable<short> GLOBTRANS { get; set; }

        public Nullable<double> DISCPER { get; set; }

        /// <summary>
        /// ORDTRANSREF appears here but not in TRANS_LGORFLINE_REFERENCE.
        /// </summary>
        public Nullable<int> ORDTRANSREF { get; set; }
    }
}
