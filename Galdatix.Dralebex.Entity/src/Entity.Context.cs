/*
 * Exposes database routines as methods on this Entity Framework 6 context. Each method turns its
 * nullable arguments into named ObjectParameter objects and runs a function import through the
 * underlying ObjectContext. Every method does the same two steps: it builds one parameter per
 * argument, sending a typed null when the argument is empty, then calls ExecuteFunction with the
 * import's name and those parameters in argument order. Seventeen methods return an ObjectResult
 * of scalars or rows for the caller to enumerate; three use the untyped overload and return only
 * an int. The methods keep no state of their own and can be called in any order.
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
        /// Runs LG_ISCONTROLLED_INVOICE and yields nullable booleans. A caller wanting one answer
        /// reads the first element, and must tell apart a null value from an empty result, since
        /// FirstOrDefault returns null in both cases. The method is virtual, so a derived context
        /// or test double can replace it.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_ISCONTROLLED_INVOICE(Nullable<int> lGSETREF, Nullable<int> iNVOICEREF)
        {
            // An empty argument becomes a parameter built from the type alone. That parameter
            // carries a null value but still declares int to the model. For example, lGSETREF = 5
            // sends 5, while lGSETREF = null sends a null typed as int.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Each argument is mapped on its own, so one reference can be null while the other has
            // a value. Both are forwarded exactly as given.
            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new ObjectParameter("INVOICEREF", iNVOICEREF) :
                new ObjectParameter("INVOICEREF", typeof(int));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext under this DbContext,
            // where function imports run. The name string and the parameter names must match the
            // import defined in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_ISCONTROLLED_INVOICE", lGSETREFParameter, iNVOICEREFParameter);
        }
    
        /// <summary>
        /// Returns LG_ESCROWITEM_VIEW rows. All seven arguments are optional here and each null is
        /// forwarded as a typed null, so the database routine decides what a null argument means.
        /// </summary>
        public virtual ObjectResult<LG_ESCROWITEM_VIEW> LG_ESCROWITEMS_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE)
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
    
            // sHIPINFOREF follows the same int rule as the three references above it.
            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));
    
            // bRANCH, sOURCEINDEX and tRCODE are shorts, so their null parameters are typed as
            // short rather than int.
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            // The ObjectResult wraps the executed command's reader and can be enumerated only
            // once. A caller that needs the rows twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ESCROWITEM_VIEW>("LG_ESCROWITEMS_VIEW", lGSETREFParameter, sTFICHEREFParameter, cLIENTREFParameter, sHIPINFOREFParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter);
        }
    
        /// <summary>
        /// Returns PRO_ORDERLINE_VIEW rows for one order fiche. PRO_TRANSESCROWLINE_VIEW returns
        /// this same row type, so one code path can consume both results.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_ORDERLINE_ESCROWLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_ORDERLINE_ESCROWLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Has the same arguments and row type as PRO_ORDERLINE_ESCROWLINE_VIEW; only the import
        /// name passed to ExecuteFunction differs. Editing one of the two methods leaves the other
        /// unchanged.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_TRANSESCROWLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_TRANSESCROWLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Unlike the other view methods, this returns int. The untyped ExecuteFunction overload
        /// runs the import as a non-query and reports an affected-row count, so no row data reaches
        /// the caller through this method.
        /// </summary>
        public virtual int TRANS_TRANSESCROWLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // No generic type argument is given, so no ObjectResult is built and nothing needs
            // enumerating afterwards.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("TRANS_TRANSESCROWLINE_VIEW", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Takes a date range, two boolean switches, three short codes and a text filter, and
        /// returns LG_ORFLINEPLANNING_VIEW rows. LG_INVOICEPLANNING_VIEW has an identical argument
        /// list and differs only in import name and row type.
        /// </summary>
        public virtual ObjectResult<LG_ORFLINEPLANNING_VIEW> LG_ORFLINEPLANNING_VIEW(Nullable<int> lGSETREF, Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE, Nullable<bool> iSITEM, Nullable<bool> iSVARIANT, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // sTARTDATE and eNDDATE are mapped independently. Their order is not compared here, so
            // whatever range the caller gives reaches the database unchanged.
            var sTARTDATEParameter = sTARTDATE.HasValue ?
                new ObjectParameter("STARTDATE", sTARTDATE) :
                new ObjectParameter("STARTDATE", typeof(System.DateTime));
    
            var eNDDATEParameter = eNDDATE.HasValue ?
                new ObjectParameter("ENDDATE", eNDDATE) :
                new ObjectParameter("ENDDATE", typeof(System.DateTime));
    
            // iSITEM and iSVARIANT each have three states on this side: true, false, or a null
            // typed as bool. Each state is sent as it is.
            var iSITEMParameter = iSITEM.HasValue ?
                new ObjectParameter("ISITEM", iSITEM) :
                new ObjectParameter("ISITEM", typeof(bool));
    
            var iSVARIANTParameter = iSVARIANT.HasValue ?
                new ObjectParameter("ISVARIANT", iSVARIANT) :
                new ObjectParameter("ISVARIANT", typeof(bool));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            // A string is a reference type, so the test is a null check instead of HasValue. Only
            // null becomes a typed string null; an empty string is sent as an ordinary value.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            // All nine parameters go to the import in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ORFLINEPLANNING_VIEW>("LG_ORFLINEPLANNING_VIEW", lGSETREFParameter, sTARTDATEParameter, eNDDATEParameter, iSITEMParameter, iSVARIANTParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Returns LG_CLIENTS_VIEW rows from LG_ESCROW_ORDER_CLIENTS_VIEW. The row type's name
        /// differs from the routine's, so the name string alone picks which routine runs.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LG_ESCROW_ORDER_CLIENTS_VIEW(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LG_ESCROW_ORDER_CLIENTS_VIEW", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// Mirrors LG_ORFLINEPLANNING_VIEW, with the same nine arguments and the same null
        /// handling, but returns LG_INVOICEPLANNING_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LG_INVOICEPLANNING_VIEW> LG_INVOICEPLANNING_VIEW(Nullable<int> lGSETREF, Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE, Nullable<bool> iSITEM, Nullable<bool> iSVARIANT, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTARTDATEParameter = sTARTDATE.HasValue ?
                new ObjectParameter("STARTDATE", sTARTDATE) :
                new ObjectParameter("STARTDATE", typeof(System.DateTime));
    
            var eNDDATEParameter = eNDDATE.HasValue ?
                new ObjectParameter("ENDDATE", eNDDATE) :
                new ObjectParameter("ENDDATE", typeof(System.DateTime));
    
            var iSITEMParameter = iSITEM.HasValue ?
                new ObjectParameter("ISITEM", iSITEM) :
                new ObjectParameter("ISITEM", typeof(bool));
    
            var iSVARIANTParameter = iSVARIANT.HasValue ?
                new ObjectParameter("ISVARIANT", iSVARIANT) :
                new ObjectParameter("ISVARIANT", typeof(bool));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            // The filter uses the string rule: null becomes a typed null, and any other value,
            // empty included, is sent unchanged.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_INVOICEPLANNING_VIEW>("LG_INVOICEPLANNING_VIEW", lGSETREFParameter, sTARTDATEParameter, eNDDATEParameter, iSITEMParameter, iSVARIANTParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Returns PRO_LOCATION_VIEW rows for a branch and source index and takes no lGSETREF.
        /// PRO_LOCATION_LIST_VIEW adds a text filter and has its own row type.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_VIEW> PRO_LOCATION_LIST(Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_VIEW>("PRO_LOCATION_LIST", bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// Yields nullable ints for a set and a location code. The routine defines what the number
        /// means, so callers read the first value and must handle both null and an empty result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_LOCATION_BLOCK_CHECK(Nullable<int> lGSETREF, string lOCCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // lOCCODE uses the string null check, so an empty code is forwarded as an empty
            // string, not as null.
            var lOCCODEParameter = lOCCODE != null ?
                new ObjectParameter("LOCCODE", lOCCODE) :
                new ObjectParameter("LOCCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_LOCATION_BLOCK_CHECK", lGSETREFParameter, lOCCODEParameter);
        }
    
        /// <summary>
        /// Returns PRO_ITEM_LOCATION rows from seven int arguments. The row type has the method's
        /// name, and every argument, including the three barcode ones, is optional on its own.
        /// </summary>
        public virtual ObjectResult<PRO_ITEM_LOCATION> PRO_ITEM_LOCATION(Nullable<int> lGSETREF, Nullable<int> bARCODEKIND, Nullable<int> bARCODETYPE, Nullable<int> bARCODEREF, Nullable<int> sLREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEKINDParameter = bARCODEKIND.HasValue ?
                new ObjectParameter("BARCODEKIND", bARCODEKIND) :
                new ObjectParameter("BARCODEKIND", typeof(int));
    
            var bARCODETYPEParameter = bARCODETYPE.HasValue ?
                new ObjectParameter("BARCODETYPE", bARCODETYPE) :
                new ObjectParameter("BARCODETYPE", typeof(int));
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var sLREFParameter = sLREF.HasValue ?
                new ObjectParameter("SLREF", sLREF) :
                new ObjectParameter("SLREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITEM_LOCATION>("PRO_ITEM_LOCATION", lGSETREFParameter, bARCODEKINDParameter, bARCODETYPEParameter, bARCODEREFParameter, sLREFParameter, iTEMREFParameter, vARIANTREFParameter);
        }
    
        /// <summary>
        /// Runs MOB_BARCODE_INFO with a barcode string and a terminal reference. It returns only
        /// the int from the untyped ExecuteFunction, which is the affected-row count and not
        /// barcode data.
        /// </summary>
        public virtual int MOB_BARCODE_INFO(Nullable<int> lGSETREF, string bARCODE, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_INFO", lGSETREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Adds a string filter to the branch and source index of PRO_LOCATION_LIST. The three
        /// parameters reach the import in argument order.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_LIST_VIEW> PRO_LOCATION_LIST_VIEW(Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_LIST_VIEW>("PRO_LOCATION_LIST_VIEW", bRANCHParameter, sOURCEINDEXParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Returns PRO_LOCATION_ITEM_LIST_VIEW rows for a set and a location reference. Here the
        /// location is an int, while PRO_LOCATION_BLOCK_CHECK identifies a location by its string
        /// code.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_ITEM_LIST_VIEW> PRO_LOCATION_ITEM_LIST_VIEW(Nullable<int> lGSETREF, Nullable<int> lOCREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCREFParameter = lOCREF.HasValue ?
                new ObjectParameter("LOCREF", lOCREF) :
                new ObjectParameter("LOCREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_ITEM_LIST_VIEW>("PRO_LOCATION_ITEM_LIST_VIEW", lGSETREFParameter, lOCREFParameter);
        }
    
        /// <summary>
        /// Takes only the fiche reference, with no lGSETREF, and yields bool? values. bool? and
        /// Nullable&lt;bool&gt; are the same type, so the result is read like
        /// LG_ISCONTROLLED_INVOICE's.
        /// </summary>
        public virtual ObjectResult<bool?> PRO_LOCLINE_CANCEL(Nullable<int> lOCORDERFICHEREF)
        {
            var lOCORDERFICHEREFParameter = lOCORDERFICHEREF.HasValue ?
                new ObjectParameter("LOCORDERFICHEREF", lOCORDERFICHEREF) :
                new ObjectParameter("LOCORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<bool?>("PRO_LOCLINE_CANCEL", lOCORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Sends a short sTATUS together with the set and fiche references and yields nullable
        /// ints. A caller checking completeness reads the first element and must handle a null
        /// value and an empty result as separate cases.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> IS_LOCORDERFICHE_COMPLETE(Nullable<int> lGSETREF, Nullable<int> lOCORDERFICHEREF, Nullable<short> sTATUS)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCORDERFICHEREFParameter = lOCORDERFICHEREF.HasValue ?
                new ObjectParameter("LOCORDERFICHEREF", lOCORDERFICHEREF) :
                new ObjectParameter("LOCORDERFICHEREF", typeof(int));
    
            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("IS_LOCORDERFICHE_COMPLETE", lGSETREFParameter, lOCORDERFICHEREFParameter, sTATUSParameter);
        }
    
        /// <summary>
        /// Returns PRO_LOCORDERLINE_VIEW rows for one location order fiche. It uses the same two
        /// references as IS_LOCORDERFICHE_COMPLETE, without the status.
        /// </summary>
        public virtual ObjectResult<PRO_LOCORDERLINE_VIEW> PRO_LOCORDERLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> lOCORDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCORDERFICHEREFParameter = lOCORDERFICHEREF.HasValue ?
                new ObjectParameter("LOCORDERFICHEREF", lOCORDERFICHEREF) :
                new ObjectParameter("LOCORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCORDERLINE_VIEW>("PRO_LOCORDERLINE_VIEW", lGSETREFParameter, lOCORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Returns only the int from the untyped ExecuteFunction. The fiche parameter is sent under
        /// the name LOCORFICHEREF, so that string must stay in step with the import's parameter
        /// name.
        /// </summary>
        public virtual int PRINT_LOCORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> lOCORFICHEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCORFICHEREFParameter = lOCORFICHEREF.HasValue ?
                new ObjectParameter("LOCORFICHEREF", lOCORFICHEREF) :
                new ObjectParameter("LOCORFICHEREF", typeof(int));
    
            // lANGUAGE follows the string rule: null becomes a typed string null, and any other
            // value is sent unchanged.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_LOCORDERFICHE_VIEW", lGSETREFParameter, lOCORFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Yields nullable booleans for a set and a fiche reference. Read the result the same way
        /// as LG_ISCONTROLLED_INVOICE's: take the first element and handle both null and no rows.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_EXIST_ORFICHE_FICHE(Nullable<int> lGSETREF, Nullable<int> lGFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lGFICHEREFParameter = lGFICHEREF.HasValue ?
                new ObjectParameter("LGFICHEREF", lGFICHEREF) :
                new ObjectParameter("LGFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_EXIST_ORFICHE_FICHE", lGSETREFParameter, lGFICHEREFParameter);
        }
    
        /// <summary>
        /// The order-fiche counterpart of PRO_LOCLINE_CANCEL, taking a single reference and
        /// yielding bool? values. As with every ObjectResult here, the caller must enumerate the
        /// result to read the answer.
        /// </summary>
        public virtual ObjectResult<bool?> PRO_STLINE_CANCEL(Nullable<int> oRDERFICHEREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<bool?>("PRO_STLINE_CANCEL", oRDERFICHEREFParameter);
        }
    }
}
