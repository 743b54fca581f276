/*
 * Stock line record, the widest of the line shapes. It combines item, unit and unit set codes,
 * amounts, measures, tax fields, client, variant and destination data with optional links to
 * order, demand, production order, stock, invoice and other transaction lines. SERILOTNS holds
 * TRANS_SERILOTN_VIEW rows and stays null until a caller sets it.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class TRANS_STLINE_VIEW
    {
        public IList<TRANS_SERILOTN_VIEW> SERILOTNS { set; get; }
        public string ITEMCODE { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public Nullable<double> WIDTH { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> VOLUME { get; set; }
        public Nullable<double> AREA { get; set; }
        /// <summary>
        /// Every reference to a related line is nullable, so a stock line need not come from an
        /// order, demand or invoice.
        /// </summary>
        public Nullable<int> LGORFLINEREF { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<double> VAT { get; set; }
        public string ADDTAXCODE { get; set; }
        /// <summary>
        /// This is a required int, while the additional tax code and rate are optional. Nothing in
        /// this class combines them with VAT.
        /// </summary>
        public int ADDTAXEFFECTKDV { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        public string VARIANTCODE { get; set; }
        public Nullable<int> LGDEMANDLINEREF { get; set; }
        public Nullable<short> DESTBRANCH { get; set; }
        public string UNITSETCODE { get; set; }
        public Nullable<double> ADDTAXRATE { get; set; }
        public Nullable<int> LGPRODORDREF { get; set; }
        /// <summary>
        /// UOMREF is required here, unlike the nullable UOMREF of ITEM_BARCODETYPE.
        /// </summary>
        public int UOMREF { get; set; }
        public short CARDTYPE { get; set; }
        public string SPECODE { get; set; }
        public string MAINUNITCODE { get; set; }
        public double MAINAMOUNT { get; set; }
        public short COSTGRP { get; set; }
        /// <summary>
        /// A three-state flag, in which null is distinct from false.
        /// </summary>
        public Nullable<bool> ISSET { get; set; }
        public Nullable<int> LGOFFTRANSREF { get; set; }
        public Nullable<int> LGSTLINEREF { get; set; }
        public string DESCRIPTION { get; set; }
        public Nullable<int> SIRANO { get; set; }
        public string BARCODE { get; set; }
        public short SLTYPE { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public double SHELFLIFE { get; set; }
        public Nullable<int> LGINVOICELINEREF { get; set; }
    }
}
