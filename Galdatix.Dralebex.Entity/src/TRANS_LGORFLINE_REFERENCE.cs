/*
 * Carries a wide set of line values: amounts, prices and rates, currency codes, VAT and additional
 * tax, five campaign codes, four point campaigns, deduction parts, unit info, and center and
 * account codes. It is plain data; nothing here derives one field from another. Only AMOUNT,
 * MAINAMOUNT, VATAMNT, TAXAMOUNT and UOMREF are non-nullable numbers, so these read 0 when unset,
 * while every other field may be null.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGORFLINE_REFERENCE
    {
        /// <summary>
        /// LOGICALREF is nullable here, so a row may carry no reference of its own.
        /// </summary>
        public Nullable<int> LOGICALREF { get; set; }

        public double AMOUNT { get; set; }

        public Nullable<int> ORDERFICHEREF { get; set; }

        public Nullable<short> GENEXCTYP { get; set; }

        public Nullable<short> LINEEXCTYP { get; set; }

        public Nullable<double> PRICE { get; set; }

        public Nullable<double> VAT { get; set; }

        public Nullable<double> PRPRICE { get; set; }

        public Nullable<short> PRCURR { get; set; }

        public Nullable<short> TRCURR { get; set; }

        public Nullable<double> TRRATE { get; set; }

        public Nullable<int> PAYDEFREF { get; set; }

        public string PAYMENTCODE { get; set; }

        public string LINEEXP { get; set; }

        public Nullable<short> SITEID { get; set; }

        public Nullable<short> WITHPAYTRANS { get; set; }

        public Nullable<double> ADDTAXRATE { get; set; }

        public double MAINAMOUNT { get; set; }

        /// <summary>
        /// PRICEX is a third nullable price beside PRICE and PRPRICE, and no price is computed from
        /// another in this class.
        /// </summary>
        public Nullable<double> PRICEX { get; set; }

        public Nullable<double> PRRATE { get; set; }

        public string PROJECTCODE { get; set; }

        public Nullable<short> LINETYPE { get; set; }

        public Nullable<int> PARENTLNREF { get; set; }

        public Nullable<short> GLOBTRANS { get; set; }

        public Nullable<double> DISCPER { get; set; }

        public string SPECODE { get; set; }

        public string SPECODE2 { get; set; }

        public double VATAMNT { get; set; }

        public Nullable<short> VATINC { get; set; }

        public string VATEXCEPTCODE { get; set; }

        public string VATEXCEPTREASON { get; set; }

        /// <summary>
        /// The campaign codes are declared in the order 5, 4, 3, 1, 2; access is by name, so this
        /// order has no effect.
        /// </summary>
        public string CAMPAINCODE5 { get; set; }

        public string CAMPAINCODE4 { get; set; }

        public string CAMPAINCODE3 { get; set; }

        public string CAMPAINCODE1 { get; set; }

        public string CAMPAINCODE2 { get; set; }

        public Nullable<int> CMPGLINEREF { get; set; }

        public string DEDUCTCODE { get; set; }

        public Nullable<short> DEDUCTIONPART1 { get; set; }

        public Nullable<short> DEDUCTIONPART2 { get; set; }

        /// <summary>
        /// UOMREF is required, while UINFO1 and UINFO2 after it may be null.
        /// </summary>
        public int UOMREF { get; set; }

        public Nullable<double> UINFO1 { get; set; }

        public Nullable<double> UINFO2 { get; set; }

        public Nullable<double> CAMPPOINTS1 { get; set; }

        public Nullable<double> CAMPPOINTS2 { get; set; }

        public Nullable<double> CAMPPOINTS3 { get; set; }

        public Nullable<double> CAMPPOINTS4 { get; set; }

        public string POINTCAMP1 { get; set; }

        public string POINTCAMP2 { get; set; }

        public string POINTCAMP3 { get; set; }

        public string POINTCAMP4 { get; set; }

        public Nullable<double> CAMPPOINT { get; set; }

        public string TAXCODE { get; set; }

        /// <summary>
        /// TAXAMOUNT pairs with TAXCODE and, like VATAMNT, is never null.
        /// </summary>
        public double TAXAMOUNT { get; set; }

        /// <summary>
        /// The four trailing strings are center and account codes, each with a separate VAT
        /// variant.
        /// </summary>
        public string EMCENTERCODE { get; set; }

        public string VATEMCENTERCODE { get; set; }

        public string EMACCOUNTCODE { get; set; }

        public string VATEMACCOUNTCODE { get; set; }
    }
}
