/*
 * Describes an order line keyed by ORDERLINEREF, with item and unit codes, STLAMOUNT and
 * MAINAMOUNT, conversion factors, dimensions, weight, tax fields, and optional LGORFLINEREF and
 * LGORFICHEREF links. Compared with TRANS_ORDER_PPROD_VIEW, it adds UNITSETCODE and LGORFICHEREF
 * and has no production order, variant reference or planned and actual amounts.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ORDER_QPROD_VIEW
    {
        public string ITEMCODE { get; set; }

        public string UNITCODE { get; set; }

        /// <summary>
        /// STLAMOUNT and MAINAMOUNT are required doubles and read 0 when unset.
        /// </summary>
        public double STLAMOUNT { get; set; }

        public short SOURCEINDEX { get; set; }

        public Nullable<double> CONVFACT1 { get; set; }

        public Nullable<double> CONVFACT2 { get; set; }

        public Nullable<double> WIDTH { get; set; }

        public Nullable<double> HEIGHT { get; set; }

        public Nullable<double> LENGTH { get; set; }

        public Nullable<double> VOLUME { get; set; }

        public Nullable<double> AREA { get; set; }

        /// <summary>
        /// LGORFLINEREF and LGORFICHEREF may be null, while ORDERLINEREF never is.
        /// </summary>
        public Nullable<int> LGORFLINEREF { get; set; }

        public Nullable<double> WEIGHT { get; set; }

        public int ITEMREF { get; set; }

        public Nullable<int> CLIENTREF { get; set; }

        public Nullable<double> VAT { get; set; }

        public string ADDTAXCODE { get; set; }

        public int ADDTAXEFFECTKDV { get; set; }

        public string VARIANTCODE { get; set; }

        public string UNITSETCODE { get; set; }

        public Nullable<double> ADDTAXRATE { get; set; }

        public int UOMREF { get; set; }

        public short CARDTYPE { get; set; }

        public string MAINUNITCODE { get; set; }

        public double MAINAMOUNT { get; set; }

        public short COSTGRP { get; set; }

        /// <summary>
        /// ISSET is a nullable bool, so null is a separate state from false.
        /// </summary>
        public Nullable<bool> ISSET { get; set; }

        public Nullable<int> LGORFICHEREF { get; set; }

        public int ORDERLINEREF { get; set; }
    }
}
