/*
 * Production line record that adds card type, a transaction code and a unit reference to the line
 * fields, and has no order or variant references. SERILOTNS holds TRANS_SERILOTN_VIEW rows and
 * starts as null.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class TRANS_QPRODLINE_VIEW
    {
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { set; get; }
        public string ITEMCODE { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public int ITEMREF { get; set; }
        public short CARDTYPE { get; set; }
        public int UOMREF { get; set; }
        /// <summary>
        /// A numeric transaction code here, unlike the string TRCODE of the order reservation row.
        /// </summary>
        public short TRCODE { get; set; }
        public short COSTGRP { get; set; }
        public string BARCODE { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public short SLTYPE { get; set; }
        /// <summary>
        /// The main amount and unit are kept alongside AMOUNT and UNITCODE, and nothing here
        /// derives one from the other.
        /// </summary>
        public double MAINAMOUNT { get; set; }
        public string MAINUNITCODE { get; set; }
        /// <summary>
        /// SIRANO is optional, and no ordering rule is enforced in this class.
        /// </summary>
        public Nullable<int> SIRANO { get; set; }
        public Nullable<double> AREA { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> VOLUME { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public Nullable<double> WIDTH { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public double SHELFLIFE { get; set; }
    }
}
