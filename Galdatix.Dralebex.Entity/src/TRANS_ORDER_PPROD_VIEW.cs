/*
 * Describes one order line: item, variant and unit data, planned and actual amounts, conversion
 * factors, dimensions, weight, tax fields, and links to PRODORDREF, ORDERLINEREF and FICHENO. Its
 * fields overlap heavily with TRANS_ORDER_QPROD_VIEW, which instead has STLAMOUNT and UNITSETCODE
 * and no planned or actual amounts.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ORDER_PPROD_VIEW
    {
        public int ITEMREF { get; set; }

        public int PRODORDREF { get; set; }

        public int VARIANTREF { get; set; }

        /// <summary>
        /// PLNAMOUNT and ACTAMOUNT are non-nullable doubles, so an unset value reads 0.
        /// </summary>
        public double PLNAMOUNT { get; set; }

        public double ACTAMOUNT { get; set; }

        public int UOMREF { get; set; }
        public string ADDTAXCODE { get; set; }

        /// <summary>
        /// ADDTAXEFFECTKDV is a plain int, while ADDTAXRATE beside it may be null.
        /// </summary>
        public int ADDTAXEFFECTKDV { get; set; }

        public Nullable<double> ADDTAXRATE { get; set; }

        public Nullable<double> AREA { get; set; }

        public short CARDTYPE { get; set; }

        public Nullable<int> CLIENTREF { get; set; }

        /// <summary>
        /// Conversion factors may be null, so arithmetic with them needs a fallback value first.
        /// </summary>
        public Nullable<double> CONVFACT1 { get; set; }

        public Nullable<double> CONVFACT2 { get; set; }

        public short COSTGRP { get; set; }

        public Nullable<double> HEIGHT { get; set; }

        public Nullable<bool> ISSET { get; set; }

        public string ITEMCODE { get; set; }

        public Nullable<double> LENGTH { get; set; }

        public Nullable<int> LGORFLINEREF { get; set; }

        public double MAINAMOUNT { get; set; }

        public string MAINUNITCODE { get; set; }

        public int ORDERLINEREF { get; set; }

        public short SOURCEINDEX { get; set; }

        public string UNITCODE { get; set; }

        public string VARIANTCODE { get; set; }

        public Nullable<double> VAT { get; set; }

        public Nullable<double> VOLUME { get; set; }

        public Nullable<double> WIDTH { get; set; }

        public Nullable<double> WEIGHT { get; set; }

        public string FICHENO { get; set; }
    }
}
