/*
 * Describes one line: item and variant codes, a unit with UOMREF, an optional AMOUNT, a PRICE with
 * PRICEREF and CURTYPE, conversion factors, and VAT data.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ORFLINE_VIEW
    {
        public Nullable<double> AMOUNT { get; set; }

        public string UNITCODE { get; set; }

        public int UOMREF { get; set; }

        /// <summary>
        /// BRANCH and SOURCEINDEX are nullable ints here but shorts in TRANS_ORFICHE_VIEW, so
        /// moving a value from this class to that one needs an explicit cast.
        /// </summary>
        public Nullable<int> BRANCH { get; set; }

        public short TRCODE { get; set; }

        public int ITEMREF { get; set; }

        public Nullable<int> SOURCEINDEX { get; set; }

        public double PRICE { get; set; }

        public Nullable<int> PRICEREF { get; set; }

        public short CURTYPE { get; set; }

        public short CARDTYPE { get; set; }

        public string ITEMCODE { get; set; }

        public short COSTGRP { get; set; }

        public Nullable<double> CONVFACT1 { get; set; }

        public Nullable<double> CONVFACT2 { get; set; }

        public string VARIANTCODE { get; set; }


        public Nullable<double> VAT { get; set; }

        /// <summary>
        /// INCVAT may be null, which must be handled apart from 0.
        /// </summary>
        public Nullable<short> INCVAT { get; set; }

    }
}
