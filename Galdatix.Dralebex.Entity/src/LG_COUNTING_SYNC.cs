/*
 * Counting line record with item, unit, variant, barcode and amount fields, physical measures with
 * two conversion factors, and shelf life and expiration data. SERILOTNS holds attached
 * TRANS_SERILOTN_VIEW rows. It has no initializer, so it is null until a caller assigns a list.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class LG_COUNTING_SYNC
    {
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { set; get; }
        public string CODE { get; set; }
        public string UNITCODE { get; set; }
        public int ITEMREF { get; set; }
        public int UOMREF { get; set; }
        public double AMOUNT { get; set; }
        public int IOCODE { get; set; }
        public Nullable<double> WIDTH { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public Nullable<double> VOLUME_ { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> AREA { get; set; }
        public string VARIANTCODE { get; set; }
        public int VARIANTREF { get; set; }
        public string BARCODE { get; set; }
        public short SLTYPE { get; set; }
        /// <summary>
        /// The expiration date may be missing, while SHELFLIFE always has a value and defaults to
        /// 0.
        /// </summary>
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public double SHELFLIFE { get; set; }
    }
}
