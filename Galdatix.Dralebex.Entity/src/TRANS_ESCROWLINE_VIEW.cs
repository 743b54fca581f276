/*
 * Flat shape for one line: item, variant, unit set and unit codes with amounts and CONVFACT
 * values, branch and index pairs, dimensions, tax fields, many optional LG refs, DESCRIPTION,
 * BARCODE and SLTYPE, plus a list of TRANS_SERILOTN_VIEW entries. It has no constructor, so
 * SERILOTNS and every string start null and each value field starts at its default.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;

    public class TRANS_ESCROWLINE_VIEW
    {
        /// <summary>
        /// Null on a new instance, so readers must handle null before iterating; assigning a list
        /// stores that same list object.
        /// </summary>
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { get; set; }
        public string ITEMCODE { get; set; }
        public string UNITCODE { get; set; }
        /// <summary>
        /// AMOUNT and MAINAMOUNT are separate values and nothing here converts between them, so 12
        /// and 1 are stored exactly as given.
        /// </summary>
        public double AMOUNT { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
        public double? WIDTH { get; set; }
        public double? HEIGHT { get; set; }
        public double? LENGTH { get; set; }
        public double? VOLUME { get; set; }
        public double? AREA { get; set; }
        public int? LGORFLINEREF { get; set; }
        /// <summary>
        /// DESTINDEX and DESTBRANCH are nullable here though BRANCH and SOURCEINDEX are not, while
        /// ITORDERLINE holds all four as plain short.
        /// </summary>
        public short? DESTINDEX { get; set; }
        public double? WEIGHT { get; set; }
        public int ITEMREF { get; set; }
        public int? CLIENTREF { get; set; }
        /// <summary>
        /// VAT and ADDTAXRATE are nullable, so null means no rate is stored, which differs from a
        /// stored 0.
        /// </summary>
        public double? VAT { get; set; }
        public string ADDTAXCODE { get; set; }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 can be held.
        /// </summary>
        public int ADDTAXEFFECTKDV { get; set; }
        public int? VARIANTREF { get; set; }
        public string VARIANTCODE { get; set; }
        public int? LGDEMANDLINEREF { get; set; }
        public short? DESTBRANCH { get; set; }
        public string UNITSETCODE { get; set; }
        public double? ADDTAXRATE { get; set; }
        public int? LGPRODORDREF { get; set; }
        public int UOMREF { get; set; }
        public short CARDTYPE { get; set; }
        public string SPECODE { get; set; }
        public string MAINUNITCODE { get; set; }
        public double MAINAMOUNT { get; set; }
        public short COSTGRP { get; set; }
        public bool? ISSET { get; set; }
        public int? LGOFFTRANSREF { get; set; }
        public string TUNITCODE { get; set; }
        public double? TAMOUNT { get; set; }
        public int? TUOMREF { get; set; }
        public int? LGSTLINEREF { get; set; }
        public int? LGSTFICHEREF { get; set; }
        public string DESCRIPTION { get; set; }
        public string BARCODE { get; set; }
        public short SLTYPE { get; set; }

    }
}
