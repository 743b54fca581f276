/*
 * Describes one line: item and variant codes, a unit with UOMREF, an AMOUNT with two conversion
 * factors, and a fulfilment type.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_DEMANDLINE_VIEW
    {
        public int ITEMREF { get; set; }

        public short CARDTYPE { get; set; }

        public string ITEMCODE { get; set; }

        public string VARIANTCODE { get; set; }

        public string UNITCODE { get; set; }

        public int UOMREF { get; set; }

        public double AMOUNT { get; set; }

        public double CONVFACT1 { get; set; }

        public double CONVFACT2 { get; set; }

        public short FULFILLMENTTYPE { get; set; }

        /// <summary>
        /// BRANCH and SOURCEINDEX are nullable here, while TRANS_DEMANDFICHE_VIEW declares both as
        /// plain shorts.
        /// </summary>
        public Nullable<short> BRANCH { get; set; }

        public Nullable<short> SOURCEINDEX { get; set; }
    }
}
