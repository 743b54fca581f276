/*
 * Exposes database functions as typed methods on the Entity Framework context. Each method turns
 * its nullable arguments into ObjectParameter objects, gets the ObjectContext behind this
 * DbContext through IObjectContextAdapter, and calls ExecuteFunction with the function name and
 * those parameters. Methods with a generic result turn rows into the named result type, and the
 * two methods returning int use the non-generic overload, which gives back the affected-row count.
 * No state is kept between calls beyond the context itself, so the methods can be called in any
 * order. Each returned ObjectResult can be enumerated only once.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Null arguments are not dropped. Each one becomes an ObjectParameter built from a CLR
        /// type only, which carries a typed null, so the function always receives all four
        /// parameters. For example, lGSETREF = 3 gives LGSETREF with value 3, while lGSETREF = null
        /// gives an int-typed LGSETREF with no value.
        /// </summary>
        public virtual ObjectResult<PRO_QPRODORD_LINK_VIEW> PRO_QPRODORD_LINK_LINE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, Nullable<int> qPRODREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));
    
            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));
    
            // A string has no HasValue, so the test is against null. The typeof(string) fallback
            // still tells the provider the parameter's type when no value is supplied.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // The name string and the parameter names must match the function import in the model;
            // renaming this C# method does not change which database function runs. Rows are read
            // as PRO_QPRODORD_LINK_VIEW objects while the result is enumerated. Callers that need
            // the rows twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_QPRODORD_LINK_VIEW>("PRO_QPRODORD_LINK_LINE_VIEW", lGSETREFParameter, rOLEREFParameter, qPRODREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Takes the same LGSETREF, QPRODREF and LANGUAGE parameters as the line view above but has
        /// no ROLEREF. Rows are read as PRO_FICHE_BARCODE_VIEW.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_QPRODORD_FICHE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> qPRODREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // Three parameters are passed in declaration order. Any of them may hold a typed null
            // if the caller passed null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_QPRODORD_FICHE_BARCODE_LIST", lGSETREFParameter, qPRODREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Returns an int instead of rows. The non-generic ExecuteFunction overload reports the
        /// number of rows affected as given by the database, not any result set the function
        /// selects. A caller that needs returned rows cannot get them through this signature.
        /// </summary>
        public virtual int PRO_QPRODORD_LGFICHENO_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));
    
            // FILTER becomes a string-typed null when fILTER is null, rather than being left out.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            // No type argument here, so nothing is materialized; the int from ExecuteFunction is
            // returned directly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_QPRODORD_LGFICHENO_VIEW", lGSETREFParameter, rOLEREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Takes two int keys. A null oRDERFICHEREF sends an int-typed null rather than zero.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_LABELPRINT_VIEW> PRO_ORDERLINE_LABELPRINT_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            // Rows are read as PRO_ORDERLINE_LABELPRINT_VIEW objects, lazily, as the ObjectResult
            // is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_LABELPRINT_VIEW>("PRO_ORDERLINE_LABELPRINT_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Takes four independent int keys, and any subset of them may be null. For example,
        /// iTEMREF = 10 with uNITLINEREF and vARIANTREF null sends ITEMREF = 10 and two int-typed
        /// nulls.
        /// </summary>
        public virtual ObjectResult<EAN_BARCODE_VIEW> EAN_BARCODE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> uNITLINEREF, Nullable<int> vARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var uNITLINEREFParameter = uNITLINEREF.HasValue ?
                new ObjectParameter("UNITLINEREF", uNITLINEREF) :
                new ObjectParameter("UNITLINEREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            // The parameter objects are passed in the same order as the method arguments. Each
            // carries its own name, so the name strings above must stay in step with the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<EAN_BARCODE_VIEW>("EAN_BARCODE_VIEW", lGSETREFParameter, iTEMREFParameter, uNITLINEREFParameter, vARIANTREFParameter);
        }
    
        /// <summary>
        /// Looks up rows by an int key and a barcode string. The result type is PRINT_LABEL_INFO,
        /// which differs from the function name PRO_LABEL_INFO; only the string passed to
        /// ExecuteFunction selects the function.
        /// </summary>
        public virtual ObjectResult<PRINT_LABEL_INFO> PRO_LABEL_INFO(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // A null bARCODE yields a string-typed null parameter, so the call still goes to the
            // database rather than failing on the client.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRINT_LABEL_INFO>("PRO_LABEL_INFO", lGSETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// SOURCEINDEX is Nullable&lt;short&gt;, so callers holding an int must cast it. For
        /// example, (short)2 becomes a short-typed SOURCEINDEX with value 2.
        /// </summary>
        public virtual ObjectResult<REPORT_DEPOTSTATE> REPORT_DEPOTSTATE(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<System.DateTime> dATE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // A null date still produces a DateTime-typed parameter. The function sees a typed
            // null, not a missing argument.
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<REPORT_DEPOTSTATE>("REPORT_DEPOTSTATE", lGSETREFParameter, sOURCEINDEXParameter, dATEParameter);
        }
    
        /// <summary>
        /// Has the same three parameters and the same null handling as REPORT_DEPOTSTATE. Only the
        /// function name and the result type REPORT_TOTAL_DEPOT_AMOUNT differ.
        /// </summary>
        public virtual ObjectResult<REPORT_TOTAL_DEPOT_AMOUNT> REPORT_TOTAL_DEPOT_AMOUNT(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<System.DateTime> dATE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<REPORT_TOTAL_DEPOT_AMOUNT>("REPORT_TOTAL_DEPOT_AMOUNT", lGSETREFParameter, sOURCEINDEXParameter, dATEParameter);
        }
    
        /// <summary>
        /// Builds seven parameters. The four reference keys are int, and BRANCH, SOURCEINDEX and
        /// TRCODE are short, matching the Nullable types in the signature.
        /// </summary>
        public virtual ObjectResult<LG_OFFERLN_VIEW> LG_OFFERLN_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));
    
            // The short-typed fallbacks must keep typeof(short). Using typeof(int) would declare a
            // different parameter type from the one used when a value is present.
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            // All seven parameter objects are passed on every call, null or not. Rows are read as
            // LG_OFFERLN_VIEW.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_OFFERLN_VIEW>("LG_OFFERLN_VIEW", lGSETREFParameter, sTFICHEREFParameter, cLIENTREFParameter, sHIPINFOREFParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter);
        }
    
        /// <summary>
        /// Takes one int key besides LGSETREF and returns TRANS_LGOFFERLN_DISCOUNT rows for it.
        /// </summary>
        public virtual ObjectResult<TRANS_LGOFFERLN_DISCOUNT> TRANS_LGOFFERLN_DISCOUNT(Nullable<int> lGSETREF, Nullable<int> oFFTRANSREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oFFTRANSREFParameter = oFFTRANSREF.HasValue ?
                new ObjectParameter("OFFTRANSREF", oFFTRANSREF) :
                new ObjectParameter("OFFTRANSREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGOFFERLN_DISCOUNT>("TRANS_LGOFFERLN_DISCOUNT", lGSETREFParameter, oFFTRANSREFParameter);
        }
    
        /// <summary>
        /// Keyed by STFICHEREF rather than an offer-transaction reference. Rows are read as
        /// TRANS_LGOFFERLN_GLOBDISCOUNT.
        /// </summary>
        public virtual ObjectResult<TRANS_LGOFFERLN_GLOBDISCOUNT> TRANS_LGOFFERLN_GLOBDISCOUNT(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGOFFERLN_GLOBDISCOUNT>("TRANS_LGOFFERLN_GLOBDISCOUNT", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Rows are read as LG_CLIENTS_VIEW, a type whose name differs from the function
        /// LG_OFFER_CLIENTS_VIEW. The short parameters are declared here in the order TRCODE,
        /// BRANCH, SOURCEINDEX.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LG_OFFER_CLIENTS_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // The parameter objects are passed in the same TRCODE, BRANCH, SOURCEINDEX order as
            // they are declared above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LG_OFFER_CLIENTS_VIEW", lGSETREFParameter, tRCODEParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// The single LGSETREF argument is the only input; null sends an int-typed null.
        /// </summary>
        public virtual ObjectResult<LG_PAYPLAN_VIEW> LG_PAYPLAN_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_PAYPLAN_VIEW>("LG_PAYPLAN_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Takes the same two int keys as PRO_SALESPACKING_PACKETITEM_VIEW below, but returns
        /// PRO_SALESPACKING_PACKETDETAIL_VIEW rows.
        /// </summary>
        public virtual ObjectResult<PRO_SALESPACKING_PACKETDETAIL_VIEW> PRO_SALESPACKING_PACKETDETAIL_VIEW(Nullable<int> lGSETREF, Nullable<int> sALESPACKETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sALESPACKETREFParameter = sALESPACKETREF.HasValue ?
                new ObjectParameter("SALESPACKETREF", sALESPACKETREF) :
                new ObjectParameter("SALESPACKETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_SALESPACKING_PACKETDETAIL_VIEW>("PRO_SALESPACKING_PACKETDETAIL_VIEW", lGSETREFParameter, sALESPACKETREFParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so ExecuteFunction is called with the function name alone and an
        /// empty parameter list.
        /// </summary>
        public virtual ObjectResult<PRO_SALESPACKETTYPE_VIEW> PRO_SALESPACKETTYPE_VIEW()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_SALESPACKETTYPE_VIEW>("PRO_SALESPACKETTYPE_VIEW");
        }
    
        /// <summary>
        /// Calls a different function and result type from the detail view above, with identical
        /// parameter handling.
        /// </summary>
        public virtual ObjectResult<PRO_SALESPACKING_PACKETITEM_VIEW> PRO_SALESPACKING_PACKETITEM_VIEW(Nullable<int> lGSETREF, Nullable<int> sALESPACKETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sALESPACKETREFParameter = sALESPACKETREF.HasValue ?
                new ObjectParameter("SALESPACKETREF", sALESPACKETREF) :
                new ObjectParameter("SALESPACKETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_SALESPACKING_PACKETITEM_VIEW>("PRO_SALESPACKING_PACKETITEM_VIEW", lGSETREFParameter, sALESPACKETREFParameter);
        }
    
        /// <summary>
        /// STARTDATE and ENDDATE are passed through as given. Either may be null, which sends a
        /// DateTime-typed null; no ordering between the two dates is checked here.
        /// </summary>
        public virtual ObjectResult<PRO_SALESPACKING_PACKET_VIEW> PRO_SALESPACKING_PACKET_VIEW(Nullable<int> lGSETREF, Nullable<int> sALESPACKETTYPE, Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sALESPACKETTYPEParameter = sALESPACKETTYPE.HasValue ?
                new ObjectParameter("SALESPACKETTYPE", sALESPACKETTYPE) :
                new ObjectParameter("SALESPACKETTYPE", typeof(int));
    
            var sTARTDATEParameter = sTARTDATE.HasValue ?
                new ObjectParameter("STARTDATE", sTARTDATE) :
                new ObjectParameter("STARTDATE", typeof(System.DateTime));
    
            var eNDDATEParameter = eNDDATE.HasValue ?
                new ObjectParameter("ENDDATE", eNDDATE) :
                new ObjectParameter("ENDDATE", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_SALESPACKING_PACKET_VIEW>("PRO_SALESPACKING_PACKET_VIEW", lGSETREFParameter, sALESPACKETTYPEParameter, sTARTDATEParameter, eNDDATEParameter);
        }
    
        /// <summary>
        /// Returns the affected-row count from the non-generic ExecuteFunction, not a created key.
        /// Any identifier the function produces is not surfaced by this method.
        /// </summary>
        public virtual int PRO_SALESPACKET_CREATE(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sALESPACKETTYPE, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sALESPACKETTYPEParameter = sALESPACKETTYPE.HasValue ?
                new ObjectParameter("SALESPACKETTYPE", sALESPACKETTYPE) :
                new ObjectParameter("SALESPACKETTYPE", typeof(int));
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            // All four parameters are sent even when null, so the function receives typed nulls
            // for missing references.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_SALESPACKET_CREATE", lGSETREFParameter, oRDERFICHEREFParameter, sALESPACKETTYPEParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Takes the same seven parameters as LG_OFFERLN_VIEW but calls LG_STLINE_VIEW. Its rows
        /// are read as LG_ORFLINE_VIEW, whose properties must line up with the columns this
        /// function returns.
        /// </summary>
        public virtual ObjectResult<LG_ORFLINE_VIEW> LG_STLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            // The function name string, not the C# result type, decides which database function
            // runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ORFLINE_VIEW>("LG_STLINE_VIEW", lGSETREFParameter, sTFICHEREFParameter, cLIENTREFParameter, sHIPINFOREFParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter);
        }
    
        /// <summary>
        /// Takes an int key and a LANGUAGE string, handled the same way as in the production-order
        /// methods above.
        /// </summary>
        public virtual ObjectResult<PRO_LTRANSFER_UNIT_VIEW> PRO_LTRANSFER_UNIT_VIEW(Nullable<int> lGSETREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LTRANSFER_UNIT_VIEW>("PRO_LTRANSFER_UNIT_VIEW", lGSETREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Returns LG_UNITSET_VIEW rows filtered only by LGSETREF.
        /// </summary>
        public virtual ObjectResult<LG_UNITSET_VIEW> LG_UNITSET_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // The ObjectResult reads rows as it is enumerated. Callers should enumerate it once,
            // or copy it, before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_UNITSET_VIEW>("LG_UNITSET_VIEW", lGSETREFParameter);
        }
    }
}
