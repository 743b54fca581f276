/*
 * Production line record with item, unit, variant, amounts, cost group, barcode, physical measures
 * and expiration data, plus links to production order and order line references. SERILOTNS carries
 * attached TRANS_SERILOTN_VIEW rows and is null until assigned, as in the other line records.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class TRANS_PPRODLINE_VIEW
    {
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { set; get; }
        public short BRANCH { get; set; }
        public string ITEMCODE { get; set; }
        public short SOURCEINDEX { get; set; }
        public string UNITCODE { get; set; }
        public int LOGICALREF { get; set; }
        public bool ISORDERED { get; set; }
        public int LGPOLINEREF { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public double AMOUNT { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public string VARIANTCODE { get; set; }
        public string SPECODE { get; set; }
        public short COSTGRP { get; set; }
        public string BARCODE { get; set; }
        public int LGPRODORDREF { get; set; }
        public short SLTYPE { get; set; }
        public string MAINUNITCODE { get; set; }
        /// <summary>
        /// MAINAMOUNT and MAINUNITCODE are stored next to AMOUNT and UNITCODE. Nothing here
        /// converts one into the other through the conversion factors.
        /// </summary>
        public double MAINAMOUNT { get; set; }
        public int ITEMREF { get; set; }
        public int VARIANTREF { get; set; }
        public Nullable<double> WIDTH { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> VOLUME { get; set; }
        public Nullable<double> AREA { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public Nullable<int> SIRANO { get; set; }
        /// <summary>
        /// Only the expiration date may be missing. SHELFLIFE is a plain double and defaults to 0.
        /// </summary>
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public double SHELFLIFE { get; set; }
    }
}
