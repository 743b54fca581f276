/*
 * Flat shape for one line: item, variant and unit codes with AMOUNT and MAINAMOUNT, CONVFACT
 * values, BRANCH, COSTGRP and SOURCEINDEX, dimensions, SPECODE and SLTYPE, plus optional SIRANO,
 * SHELFLIFE, EXPIRATIONDATE and BARCODE, and a list of TRANS_SERILOTN_VIEW entries. It has no
 * constructor, so the list and the strings start null.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;

    public class TRANS_ITORDERLINE_VIEW
    {
        /// <summary>
        /// Null until assigned, because nothing creates it for a new instance.
        /// </summary>
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { get; set; }
        public int? SIRANO { get; set; }
        public int ITEMREF { get; set; }
        public int UOMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public short CARDTYPE { get; set; }
        public string ITEMCODE { get; set; }
        public string VARIANTCODE { get; set; }
        public string UNITSETCODE { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public string MAINUNITCODE { get; set; }
        public double MAINAMOUNT { get; set; }
        /// <summary>
        /// CONVFACT1 and CONVFACT2 are nullable here but plain double in ITORDERLINE, so copying
        /// into it needs a value chosen for null, such as GetValueOrDefault, which gives 0.
        /// </summary>
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
        public short BRANCH { get; set; }
        public short COSTGRP { get; set; }
        public short SOURCEINDEX { get; set; }
        public double? WIDTH { get; set; }
        public double? WEIGHT { get; set; }
        public double? VOLUME { get; set; }
        public double? LENGTH { get; set; }
        public double? HEIGHT { get; set; }
        public double? AREA { get; set; }
        public string SPECODE { get; set; }
        public short SLTYPE { get; set; }
        /// <summary>
        /// A non-nullable double, so 0 is both the unset value and a possible stored value.
        /// </summary>
        public double SHELFLIFE { get; set; }
        /// <summary>
        /// Nullable, so null means no date is stored.
        /// </summary>
        public DateTime? EXPIRATIONDATE { get; set; }
        public string BARCODE { get; set; }
    }
}
