/*
 * Exposes database functions from the entity model as typed methods on the EntityModelContainer
 * context. Each method turns its arguments into named ObjectParameter objects. When an argument is
 * null it sends a parameter that has only a type and no value. It then calls
 * ObjectContext.ExecuteFunction with those parameters. Methods declared with an entity or scalar
 * type return an ObjectResult of that type for the caller to enumerate; the rest return the int
 * from the non-generic ExecuteFunction and give back no rows. The methods keep no state of their
 * own beyond the context, and no call depends on an earlier one.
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
        /// Runs TRANS_PPSTOPTRANS_VIEW and maps each returned row to a TRANS_PPSTOPTRANS_VIEW
        /// object. The ObjectResult is read while it is being enumerated and can be enumerated only
        /// once. A caller that needs the rows twice, or after the context is disposed, should copy
        /// them into a list first.
        /// </summary>
        public virtual ObjectResult<TRANS_PPSTOPTRANS_VIEW> TRANS_PPSTOPTRANS_VIEW(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> lGDISPLINEREF)
        {
            // Each nullable argument picks one of two constructors. With a value, the parameter
            // carries that value. Without one, the parameter is built from its CLR type alone, so
            // the function still gets a typed parameter, read as NULL. For example, a call with
            // (1, null, 5) sends LGSETREF 1, PPRODORDREF with no value and LGDISPLINEREF 5.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // The parameter name string must stay exactly as written. PRO_PPSTOPTRANS_VIEW below
            // names its matching argument PRODORDREF, so the two functions do not share this
            // parameter name.
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            var lGDISPLINEREFParameter = lGDISPLINEREF.HasValue ?
                new ObjectParameter("LGDISPLINEREF", lGDISPLINEREF) :
                new ObjectParameter("LGDISPLINEREF", typeof(int));
    
            // DbContext has no ExecuteFunction of its own, so the context is cast to
            // IObjectContextAdapter to reach its underlying ObjectContext. The function name is a
            // plain string, so a name that does not match the model's function import is not
            // caught by the compiler and only fails when this line runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_PPSTOPTRANS_VIEW>("TRANS_PPSTOPTRANS_VIEW", lGSETREFParameter, pPRODORDREFParameter, lGDISPLINEREFParameter);
        }
    
        /// <summary>
        /// Single-parameter form of the same pattern. Only LGSETREF is sent, so a null argument
        /// runs LG_STOPCAUSE_VIEW with that one parameter typed but valueless.
        /// </summary>
        public virtual ObjectResult<LG_STOPCAUSE_VIEW> LG_STOPCAUSE_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_STOPCAUSE_VIEW>("LG_STOPCAUSE_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Takes PPRODORDREF and LGPRODORDREF as separate arguments. All four arguments are int?,
        /// so the compiler cannot catch them being swapped at the call site; only their position
        /// decides which name each value is sent under.
        /// </summary>
        public virtual ObjectResult<LG_DISPLINE_VIEW> LG_DISPLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> lGPRODORDREF, Nullable<int> lGDISPLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            // A null LGPRODORDREF is sent without a value on its own; nothing here substitutes
            // PPRODORDREF or any other argument for it.
            var lGPRODORDREFParameter = lGPRODORDREF.HasValue ?
                new ObjectParameter("LGPRODORDREF", lGPRODORDREF) :
                new ObjectParameter("LGPRODORDREF", typeof(int));
    
            var lGDISPLINEREFParameter = lGDISPLINEREF.HasValue ?
                new ObjectParameter("LGDISPLINEREF", lGDISPLINEREF) :
                new ObjectParameter("LGDISPLINEREF", typeof(int));
    
            // Passes the four parameters in the same order as the method's arguments, and the
            // returned rows become LG_DISPLINE_VIEW objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DISPLINE_VIEW>("LG_DISPLINE_VIEW", lGSETREFParameter, pPRODORDREFParameter, lGPRODORDREFParameter, lGDISPLINEREFParameter);
        }
    
        /// <summary>
        /// Same shape as TRANS_PPSTOPTRANS_VIEW, but the middle argument is sent as PRODORDREF and
        /// the rows map to PRO_PPSTOPTRANS_VIEW. Code should not switch between the two methods
        /// without checking which parameter name each function expects.
        /// </summary>
        public virtual ObjectResult<PRO_PPSTOPTRANS_VIEW> PRO_PPSTOPTRANS_VIEW(Nullable<int> lGSETREF, Nullable<int> pRODORDREF, Nullable<int> lGDISPLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // PRODORDREF, not PPRODORDREF. The string must match this function's own parameter.
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));
    
            var lGDISPLINEREFParameter = lGDISPLINEREF.HasValue ?
                new ObjectParameter("LGDISPLINEREF", lGDISPLINEREF) :
                new ObjectParameter("LGDISPLINEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPSTOPTRANS_VIEW>("PRO_PPSTOPTRANS_VIEW", lGSETREFParameter, pRODORDREFParameter, lGDISPLINEREFParameter);
        }
    
        /// <summary>
        /// Reads TRANS_TBLSIPATRA_INFOBYREF rows for an LGSETREF and INCKEYNO pair. Both arguments
        /// are optional in C#, and when either is null the function receives that parameter without
        /// a value, not a zero.
        /// </summary>
        public virtual ObjectResult<TRANS_TBLSIPATRA_INFOBYREF> TRANS_TBLSIPATRA_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> iNCKEYNO)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iNCKEYNOParameter = iNCKEYNO.HasValue ?
                new ObjectParameter("INCKEYNO", iNCKEYNO) :
                new ObjectParameter("INCKEYNO", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_TBLSIPATRA_INFOBYREF>("TRANS_TBLSIPATRA_INFOBYREF", lGSETREFParameter, iNCKEYNOParameter);
        }
    
        /// <summary>
        /// Returns an int instead of rows. The non-generic ExecuteFunction reports the number of
        /// rows affected, so any result set this function produces cannot be read through this
        /// method.
        /// </summary>
        public virtual int PRINT_CNTFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            // String arguments are tested against null instead of HasValue. An empty string is not
            // null, so it is sent as a value; only a null reference produces the typed, valueless
            // LANGUAGE parameter.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_CNTFICHE_VIEW", lGSETREFParameter, cNTFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Same three-argument pattern as PRINT_CNTFICHE_VIEW, with ORDERFICHEREF as the reference.
        /// PRINT_SALES_ORDERFICHE_VIEW below takes identical parameter names and types but calls a
        /// different function, so the two are told apart only by the function name string.
        /// </summary>
        public virtual int PRINT_ORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_ORDERFICHE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Follows the same pattern with ORFICHEREF as the reference. Note that ORFICHEREF and
        /// ORDERFICHEREF are different parameter names for different functions.
        /// </summary>
        public virtual int PRINT_ORFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRFICHEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_ORFICHE_VIEW", lGSETREFParameter, oRFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Sends PRODORDREF, the same parameter name PRO_PPSTOPTRANS_VIEW uses, together with
        /// LGSETREF and LANGUAGE.
        /// </summary>
        public virtual int PRINT_PPRODORD_VIEW(Nullable<int> lGSETREF, Nullable<int> pRODORDREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_PPRODORD_VIEW", lGSETREFParameter, pRODORDREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// The reference here is QPRODREF, typed int like the other references, with the same null
        /// rules for it and for LANGUAGE.
        /// </summary>
        public virtual int PRINT_QPRODORD_VIEW(Nullable<int> lGSETREF, Nullable<int> qPRODREF, string lANGUAGE)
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_QPRODORD_VIEW", lGSETREFParameter, qPRODREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Parameter list matches PRINT_ORDERFICHE_VIEW one for one; only the function name
        /// differs.
        /// </summary>
        public virtual int PRINT_SALES_ORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRINT_SALES_ORDERFICHE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Sends LGSETREF and a FILTER string. The filter is passed through unchanged, with no
        /// trimming or checks here, and a null filter becomes a typed string parameter with no
        /// value.
        /// </summary>
        public virtual int REPORT_BUYING_RETURN(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_BUYING_RETURN", lGSETREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// DATE is sent as the full DateTime, time of day included, because nothing here strips the
        /// time part. A null date gives a typed DateTime parameter with no value.
        /// </summary>
        public virtual int REPORT_DAILY_SALES(Nullable<int> lGSETREF, Nullable<System.DateTime> dATE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_DAILY_SALES", lGSETREFParameter, dATEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// SOURCEINDEX is an int here, while REPORT_TOTAL_DEPOT_AMOUNT1 declares a parameter of the
        /// same name as short. Each method must keep the type its own function import uses.
        /// </summary>
        public virtual int REPORT_DEPOTAMOUNTS(Nullable<int> lGSETREF, Nullable<int> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(int));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_DEPOTAMOUNTS", lGSETREFParameter, sOURCEINDEXParameter, fILTERParameter);
        }
    
        /// <summary>
        /// FICHENO is a string, not an int reference, so it goes through the null-reference test
        /// like FILTER. Either string may be null on its own.
        /// </summary>
        public virtual int REPORT_PRODORD_READ_BARCODE(Nullable<int> lGSETREF, string fICHENO, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var fICHENOParameter = fICHENO != null ?
                new ObjectParameter("FICHENO", fICHENO) :
                new ObjectParameter("FICHENO", typeof(string));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_PRODORD_READ_BARCODE", lGSETREFParameter, fICHENOParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Two-parameter report call, the same pattern as REPORT_BUYING_RETURN.
        /// </summary>
        public virtual int REPORT_SALES(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_SALES", lGSETREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Same parameters as REPORT_SALES; only the function name differs, so the two methods
        /// cannot be told apart by their signatures.
        /// </summary>
        public virtual int REPORT_SALES_RETURN(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_SALES_RETURN", lGSETREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// SOURCEINDEX is short? here, so the fallback for a null value uses typeof(short).
        /// Changing the argument to int would also change the type of the parameter sent to the
        /// function.
        /// </summary>
        public virtual int REPORT_TOTAL_DEPOT_AMOUNT1(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<System.DateTime> dATE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // The date follows the same rule as in REPORT_DAILY_SALES: the full value when
            // present, and a typed DateTime without a value when null.
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_TOTAL_DEPOT_AMOUNT1", lGSETREFParameter, sOURCEINDEXParameter, dATEParameter);
        }
    
        /// <summary>
        /// The only method in this group without an LGSETREF argument. It sends ORDERFICHEREF alone
        /// and returns the int from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int PRO_STLINE_CHECK_CANCEL(Nullable<int> oRDERFICHEREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_STLINE_CHECK_CANCEL", oRDERFICHEREFParameter);
        }
    
        /// <summary>
        /// PRO_STLINE_CHECK_VIEW and PRO_TRANSSTLINE_VIEW both materialise PRO_ORDERLINE_VIEW
        /// objects, so their rows share one entity shape even though they come from different
        /// functions.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_STLINE_CHECK_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_STLINE_CHECK_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }
    
        public virtual ObjectResult<LG_UNITBARCODE_VIEW> LG_UNITBARCODE_VIEW(Nullable<int> lGSETREF, Nullable<int> uNITBARCODEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var uNITBARCODEREFParameter = uNITBARCODEREF.HasValue ?
                new ObjectParameter("UNITBARCODEREF", uNITBARCODEREF) :
                new ObjectParameter("UNITBARCODEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_UNITBARCODE_VIEW>("LG_UNITBARCODE_VIEW", lGSETREFParameter, uNITBARCODEREFParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable ints instead of entities;
        /// ExecuteFunction&lt;Nullable&lt;int&gt;&gt; maps each returned row to one int? element. A
        /// caller that wants a single value reads the first element, which may itself be null, and
        /// must handle an empty sequence.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_PPRODORD_STATUS_UPDATE(Nullable<int> pPRODORDREF, Nullable<int> uSERREF)
        {
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORD_STATUS_UPDATE", pPRODORDREFParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Same arguments and result type as PRO_STLINE_CHECK_VIEW; only the function name string
        /// decides which function runs.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_TRANSSTLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_TRANSSTLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Reads invoice line rows for one INVOICEREF as LG_INVOICELINE_VIEW objects; a null
        /// INVOICEREF is sent as a typed parameter with no value.
        /// </summary>
        public virtual ObjectResult<LG_INVOICELINE_VIEW> LG_INVOICELINE_VIEW(Nullable<int> lGSETREF, Nullable<int> iNVOICEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new ObjectParameter("INVOICEREF", iNVOICEREF) :
                new ObjectParameter("INVOICEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_INVOICELINE_VIEW>("LG_INVOICELINE_VIEW", lGSETREFParameter, iNVOICEREFParameter);
        }
    
        /// <summary>
        /// TRCODE is short? while the other three arguments are int?, so a null TRCODE falls back
        /// to a typed short parameter. CONTROLINFO follows the same int rules as the references.
        /// </summary>
        public virtual ObjectResult<LG_INVOICE_VIEW> LG_INVOICE_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> iNVOICEREF, Nullable<int> cONTROLINFO)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new ObjectParameter("INVOICEREF", iNVOICEREF) :
                new ObjectParameter("INVOICEREF", typeof(int));
    
            var cONTROLINFOParameter = cONTROLINFO.HasValue ?
                new ObjectParameter("CONTROLINFO", cONTROLINFO) :
                new ObjectParameter("CONTROLINFO", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_INVOICE_VIEW>("LG_INVOICE_VIEW", lGSETREFParameter, tRCODEParameter, iNVOICEREFParameter, cONTROLINFOParameter);
        }
    
        /// <summary>
        /// Like PRO_PPRODORD_STATUS_UPDATE, this yields scalar values, here short?, one element per
        /// returned row. As with every ObjectResult, enumerating it a second time throws, so a
        /// caller should read the value it needs in one pass.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> LG_INVOICESETCONTROLED(Nullable<int> lGSETREF, Nullable<int> iNVOICEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new ObjectParameter("INVOICEREF", iNVOICEREF) :
                new ObjectParameter("INVOICEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("LG_INVOICESETCONTROLED", lGSETREFParameter, iNVOICEREFParameter);
        }
    }
}
