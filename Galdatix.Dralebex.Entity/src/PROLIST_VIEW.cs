/*
 * Flat view models for line lists: PRO_CNTDETAIL_VIEW, PRO_ORDERLINE_VIEW, PRO_ORFLINE_VIEW,
 * PRO_LOCORDERLINE_VIEW, PRO_PPRODLINE_VIEW and PRO_DEMANDLINE_VIEW. Each combines item, variant,
 * unit and conversion-factor fields with references to its own fiche. Each also carries a list of
 * its own type, so one object can hold a whole set of lines. Only PRO_ORFLINE_VIEW and
 * PRO_PPRODLINE_VIEW compute anything, TOTAL and NEEDEDAMOUNT, and these are worked out on every
 * read and never stored.
 */
using Galdatix.Dralebex.Common;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    /// <summary>
    /// Row for a line of the fiche in CNTFICHEREF, with item, variant and unit fields. CNTLAMOUNT
    /// is nullable, while VARIANTREF is a plain int that holds 0 when unset.
    /// </summary>
    public class PRO_CNTDETAIL_VIEW
    {
        /// <summary>
        /// Holds further instances of this type, so one object can carry a set of rows. It has no
        /// initializer and is null until assigned.
        /// </summary>
        public List<PRO_CNTDETAIL_VIEW> CNTLINE_LIST { get; set; }
        public int LOGICALREF { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMCODE { get; set; }
        public short BRANCH { get; set; }
        public int ITEMREF { get; set; }
        public int CNTFICHEREF { get; set; }
        public short SOURCEINDEX { get; set; }
        public Nullable<double> CNTLAMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public short CANCONFIGURE { get; set; }
        public int VARIANTREF { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }

    /// <summary>
    /// Order line row that also carries nullable LGDEMANDFICHEREF, LGOFFERREF, LGSTFICHEREF,
    /// LGINVOICEREF, LGDISPATCHREF and LGPRODORDREF references. Most of these come with line
    /// references or fiche numbers of their own.
    /// </summary>
    public class PRO_ORDERLINE_VIEW
    {
        /// <summary>
        /// Self-typed list as in the other views, null until assigned.
        /// </summary>
        public List<PRO_ORDERLINE_VIEW> ORDERLINE_LIST { get; set; }
        public int STCOUNT { get; set; }
        public int LOGICALREF { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMCODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public int UOMREF { get; set; }
        public Nullable<short> BRANCH { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public short IOCODE { get; set; }
        public short TRCODE { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> LGORFICHEREF { get; set; }
        public Nullable<int> LGORFLINEREF { get; set; }
        public int ORDERFICHEREF { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        /// <summary>
        /// AMOUNT, STAMOUNT, ORFLAMOUNT, DEMLAMOUNT, OFRLAMOUNT and LSTLAMOUNT are all nullable, so
        /// code that sums them has to handle null for each one.
        /// </summary>
        public Nullable<double> STAMOUNT { get; set; }
        public Nullable<int> LGSHIPINFOREF { get; set; }
        public string SHIPCODE { get; set; }
        public string SHIPNAME { get; set; }
        public Nullable<double> ORFLAMOUNT { get; set; }
        public int USREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public int STFICHEREF { get; set; }
        public Nullable<short> DESTBRANCH { get; set; }
        public Nullable<int> LGDEMANDFICHEREF { get; set; }
        public Nullable<int> LGDEMANDLINEREF { get; set; }
        public Nullable<double> DEMLAMOUNT { get; set; }
        public int VARIANTREF { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string ORFICHENO { get; set; }
        public string DEMANDFICHENO { get; set; }
        public string EANBARCODE { get; set; }
        public string UNITSETCODE { get; set; }
        public Nullable<short> MAINUNIT { get; set; }
        public Nullable<int> LGOFFERREF { get; set; }
        public Nullable<int> LGOFFTRANSREF { get; set; }
        public Nullable<double> OFRLAMOUNT { get; set; }
        /// <summary>
        /// TUOMREF and TUNITCODE form a second unit pair beside UOMREF and UNITCODE. TUOMREF may be
        /// null, while UOMREF may not.
        /// </summary>
        public Nullable<int> TUOMREF { get; set; }
        public string TUNITCODE { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public Nullable<int> LGSTFICHEREF { get; set; }
        public Nullable<int> LGSTLINEREF { get; set; }
        public string LGSTFICHENO { get; set; }
        public Nullable<double> LSTLAMOUNT { get; set; }
        public Nullable<int> LGINVOICEREF { get; set; }
        public string DESCRIPTION { get; set; }
        public Nullable<int> LGINVOICELINEREF { get; set; }
        public Nullable<int> LGDISPATCHREF { get; set; }
        public Nullable<int> LGDISPATCHLINEREF { get; set; }
        public Nullable<int> LGPRODORDREF { get; set; }
        public string PRODORDFICHENO { get; set; }
    }
  
    /// <summary>
    /// Line row with a price. BRANCH and SOURCEINDEX are Nullable&lt;int&gt; here but
    /// Nullable&lt;short&gt; in PRO_ORDERLINE_VIEW, so mapping code has to match each type.
    /// </summary>
    public class PRO_ORFLINE_VIEW
    {
        public double TOTAL
        {
            get
            {
                // Multiplies PRICE by AMOUNT on each read, so PRICE 2.5 and AMOUNT 4 give 10. When
                // AMOUNT is null, .Value throws InvalidOperationException.
                return PRICE * AMOUNT.Value;
            }
        }
        /// <summary>
        /// Self-typed list, null until assigned.
        /// </summary>
        public List<PRO_ORFLINE_VIEW> ORFLINE_LIST { get; set; }
        public int LOGICALREF { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMCODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public int UOMREF { get; set; }
        public Nullable<int> BRANCH { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public short IOCODE { get; set; }
        public short TRCODE { get; set; }
        public int ITEMREF { get; set; }
        public int ORFICHEREF { get; set; }
        public Nullable<int> SOURCEINDEX { get; set; }
        public int USREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public int VARIANTREF { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public double PRICE { get; set; }
        public Nullable<int> PRICEREF { get; set; }
        public short CURTYPE { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }

    /// <summary>
    /// Row for a line of the fiche in LOCORDERFICHEREF, naming both a SOURCELOCATIONREF and a
    /// DESTLOCATIONREF. AMOUNT and LLAMOUNT are both nullable.
    /// </summary>
    public class PRO_LOCORDERLINE_VIEW 
    {
        public List<PRO_LOCORDERLINE_VIEW> LOCORDERLINE_LIST { get; set; }
        public int LOGICALREF { get; set; }
        public short TRCODE { get; set; }
        public Nullable<short> BRANCH { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public int SOURCELOCATIONREF { get; set; }
        public int DESTLOCATIONREF { get; set; }
        public int LOCORDERFICHEREF { get; set; }
        public int ITEMREF { get; set; }
        public int VARIANTREF { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMNAME2 { get; set; }
        public string ITEMNAME3 { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string UNITCODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public Nullable<double> LLAMOUNT { get; set; }
    }

    /// <summary>
    /// Row for a line with PPRODORDFICHEREF and LGPRODORDREF references. ISORDERED is a plain
    /// stored bool here, unlike the STATUS-derived one in PRO_PPRODORDFICHE_VIEW. VARIANTREF is
    /// nullable here but a plain int in the other views.
    /// </summary>
    public class PRO_PPRODLINE_VIEW
    {
        public double NEEDEDAMOUNT
        {
            // Rounds AMOUNT and STAMOUNT to 8 decimals each, with a null STAMOUNT taken as 0, then
            // subtracts; the difference itself is neither rounded nor clamped. AMOUNT 10 with
            // STAMOUNT null gives 10, and with STAMOUNT 12 gives -2.
            get { return Math.Round(AMOUNT, 8) - Math.Round(STAMOUNT ?? 0, 8); }
        }
        /// <summary>
        /// Self-typed list, null until assigned.
        /// </summary>
        public List<PRO_PPRODLINE_VIEW> PPRODLINE_LIST { get; set; }
        public int LGSTLINEREF { get; set; }
        public string VARIANTNAME { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        public short FACTORY { get; set; }
        public int USREF { get; set; }
        public short SOURCEINDEX { get; set; }
        public double AMOUNT { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public short TRCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string VARIANTCODE { get; set; }
        public string ITEMNAME { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<double> STAMOUNT { get; set; }
        public int LGPOLINEREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public int UOMREF { get; set; }
        public string UNITCODE { get; set; }
        public int LGPRODORDREF { get; set; }
        public int LGSTFICHEREF { get; set; }
        public int LOGICALREF { get; set; }
        public bool ISORDERED { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public int PPRODORDFICHEREF { get; set; }
        public string UNITSETCODE { get; set; }
        public Nullable<short> MAINUNIT { get; set; }
        public string EANBARCODE { get; set; }
    }

    /// <summary>
    /// Demand line row that carries display names beside codes: FULFILLMENTNAME for
    /// FULFILLMENTTYPE, and BRANCHNAME and SOURCENAME for the nullable BRANCH and SOURCEINDEX.
    /// </summary>
    public class PRO_DEMANDLINE_VIEW
    {
        /// <summary>
        /// Self-typed list, null until assigned.
        /// </summary>
        public List<PRO_DEMANDLINE_VIEW> DEMANDLINE_LIST { get; set; }
        public int LOGICALREF { get; set; }
        public int DEMANDFICHEREF { get; set; }
        public short FULFILLMENTTYPE { get; set; }
        public string FULFILLMENTNAME { get; set; }
        public int ITEMREF { get; set; }
        public int VARIANTREF { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMNAME2 { get; set; }
        public string ITEMNAME3 { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string UNITCODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public Nullable<short> BRANCH { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public string BRANCHNAME { get; set; }
        public short ITEMCARDTYPE { get; set; }
        public string SOURCENAME { get; set; }
    }
}
