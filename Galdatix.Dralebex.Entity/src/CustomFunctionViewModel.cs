/*
 * Declares seven independent data holders made only of public auto-properties, with no methods, no
 * shared state and no links between them, so nothing depends on call order. Fields that are not
 * nullable take the language defaults when unset (0, false, DateTime.MinValue, null for strings),
 * while nullable ones let an absent value stay distinct from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galdatix.Dralebex.Entity
{
    /// <summary>
    /// Both DateTime fields are not nullable, so a row that never sets STOPDATE reads as
    /// DateTime.MinValue rather than null; test for that value, not null, when checking for a
    /// missing date.
    /// </summary>
    public class TRANS_PPSTOPTRANS_VIEW
    {
        public int LOGICALREF{ get; set; }
        public int PPRODORDREF{ get; set; }
        public int LGPRODORDREF{ get; set; }
        public int LGDISPLINEREF{ get; set; }
        public bool ISTRANSFERED{ get; set; }
        public DateTime STOPDATE{ get; set; }
        public DateTime STARTDATE{ get; set; }
        public int OPREF{ get; set; }
        public int WSREF{ get; set; }
        public int CAUSEREF{ get; set; }
        public string FICHENO{ get; set; }
        public string TRANSEXP { get; set; }
    }

    /// <summary>
    /// EXPAND is a bool? and so has three states: code reading it must decide how null differs from
    /// false.
    /// </summary>
    public  class TRANS_QPROD_VIEW
    {
        public int LOGICALREF{ get; set; }
        public DateTime DATE_ { get; set; }
        public Int16 BRANCH { get; set; }
        public Int16 SOURCEINDEX { get; set; }
        public string DISPATCHNO { get; set; }
        public string ITEMCODE { get; set; }
        public string UNITCODE { get; set; }
        public int UNITSETREF { get; set; }
        public double AMOUNT { get; set; }
        public string UNITSETCODE { get; set; }
        public Int16 COSTGRP { get; set; }
        public int? LGORFICHEREF { get; set; }
        public bool? EXPAND { get; set; }
    }

    /// <summary>
    /// Has no id field, so rows are told apart only by BARCODE and the other values; a missing
    /// EXPIRATIONDATE stays null.
    /// </summary>
    public class TRANS_SERILOTN_VIEW
    {
        public string BARCODE { get; set; }
        public double AMOUNT { get; set; }
        public double MAINAMOUNT { get; set; }
        public Int16 SLTYPE { get; set; }
        public System.DateTime? EXPIRATIONDATE { get; set; }
    }

    /// <summary>
    /// CONVFACT1, CONVFACT2, VAT and ADDTAXRATE are nullable, so a null factor must be handled on
    /// its own rather than used as 0 in arithmetic; ADDTAXEFFECTKDV is a plain int and reads 0 when
    /// unset.
    /// </summary>
    public class TRANS_STCOMPLN_VIEW
    {
        public string ITEMCODE { get; set; }
        public string VARIANTCODE { get; set; }
        public double AMNT { get; set; }
        public Int16 SOURCEINDEX { get; set; }
        public string UNITCODE { get; set; }
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
        public double? VAT { get; set; }
        public string ADDTAXCODE { get; set; }
        public int ADDTAXEFFECTKDV { get; set; }
        public double? ADDTAXRATE { get; set; }
        public int? LGORFLINEREF { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public Int16 COSTGRP { get; set; }
        public double PRICE { get; set; }
    }

    /// <summary>
    /// Mixes required Int16 codes with nullable ones; ESCROW defaults to false, and the int?
    /// references stay null until assigned.
    /// </summary>
    public class TRANS_STFICHE_VIEW
    {
        public int LOGICALREF { get; set; }
        public string DISPATCHNO { get; set; }
        public DateTime DATE_ { get; set; }
        public System.Int16 BRANCH { get; set; }
        public System.Int16 SOURCEINDEX { get; set; }
        public string DRIVERNAME { get; set; }
        public string CLIENTCODE { get; set; }
        public string SHIPINFOCODE { get; set; }
        public Int16? DESTINDEX { get; set; }
        public Int16 TRCODE { get; set; }
        public Int16? DESTBRANCH { get; set; }
        public Int16 COSTGRP { get; set; }
        public Int16? CLEINV { get; set; }
        public Int16? SENDMOD { get; set; }
        public Int16? EINVOICETYP { get; set; }
        public Int16? INSTEADOFDESP { get; set; }
        public Int16? PROFILEID { get; set; }
        public Int16? EINVOICETYPE { get; set; }
        public int? CLIENTREF { get; set; }
        public int? TRANSFERTYPE { get; set; }
        public int? LGINVOICEREF { get; set; }
        public bool ESCROW { get; set; }
        public string DELIVERYFIRM { get; set; }
        public int? LGDISPATCHREF { get; set; }
        public Int16? DESTCOSTGRP { get; set; }


    }
    /// <summary>
    /// Carries two separate quantities, AMOUNT and DAMOUNT, both doubles that are not nullable and
    /// default to 0.
    /// </summary>
    public class TRANS_STLINE_DEMANDLINEREF
    {
        public string ITEMCODE { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public int? LSTLINEREF { get; set; }
        public int? LGDEMANDLINEREF { get; set; }
        public double DAMOUNT { get; set; }
        public string VARIANTCODE { get; set; }
        public Int16? SITEID { get; set; }
    }

    /// <summary>
    /// Its numeric fields are decimal? instead of double, so values keep exact decimal digits;
    /// INCKEYNO is its only field that is not nullable.
    /// </summary>
    public class TRANS_TBLSIPATRA_INFOBYREF
    {
        public int INCKEYNO { get; set; }
        public decimal? STHAR_NF { get; set; }
        public short? STRA_SIPKONT { get; set; }
        public string FISNO { get; set; }
        public decimal? STHAR_KDV { get; set; }
        public decimal? STHAR_BF { get; set; }

    }
}
