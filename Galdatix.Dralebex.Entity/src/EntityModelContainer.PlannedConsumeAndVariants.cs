/*
 * Exposes database functions as typed methods on the Entity Framework 6 context, each one a thin
 * wrapper that turns its C# arguments into ObjectParameter objects and passes them to
 * ObjectContext.ExecuteFunction under a fixed function-import name. Each argument goes through the
 * same nullable check: a present value is sent as a value, and a missing one is sent as a typed
 * parameter with no value. The first seven methods use the non-generic ExecuteFunction and return
 * its int. The rest use ExecuteFunction<T> and hand back an ObjectResult<T> that the caller
 * enumerates. Methods share no state beyond the context itself, and no call order is required
 * between them.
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
        /// Builds twelve parameters from its arguments and returns the int reported by the
        /// non-generic ExecuteFunction, not a result set, so any rows the function produces are not
        /// surfaced here. Being virtual, the method can be overridden by a derived context or a
        /// test double.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PLANNEDPRODUCTION(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, string bARCODE, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, string pACKETBARCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // When lGSETREF is 5, the value is boxed to an int 5 and sent as LGSETREF = 5. When it
            // is null, the parameter still carries the name and the Int32 type but has no value,
            // so the function receives a typed null instead of the parameter being dropped.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            // Strings are tested only against null, so an empty string "" is sent as a real value,
            // while null becomes a typed string parameter with no value.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            // A value such as 2.5 is sent as the double 2.5. A missing one becomes a Double-typed
            // parameter with no value, the same fallback used for the two PARTIALCONVFACT
            // parameters below.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new ObjectParameter("EANSPECODE", eANSPECODE) :
                new ObjectParameter("EANSPECODE", typeof(string));
    
            var pACKETBARCODEParameter = pACKETBARCODE != null ?
                new ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
                new ObjectParameter("PACKETBARCODE", typeof(string));
    
            // The last two parameters follow the same pattern. A null selection is passed on as a
            // typed null, so this wrapper does no lookup or defaulting of its own.
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach ObjectContext. The string must match the function import name in the model,
            // and each ObjectParameter name must match that import's parameter names, or the call
            // fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PLANNEDPRODUCTION", lGSETREFParameter, pPRODORDFICHEREFParameter, bARCODEParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETBARCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Takes only the two reference values, wraps each with the same typed-null fallback, and
        /// returns the int from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int MOB_PLANNEDCONSUME_ORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // No rows are read back here. The caller gets only the int from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDCONSUME_ORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Mixes int and short parameters. The short-typed ones must stay short so their CLR type
        /// lines up with the function import's parameter types.
        /// </summary>
        public virtual int MOB_PLANNEDCONSUME_ORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> pPEGGINGREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            var pPEGGINGREFParameter = pPEGGINGREF.HasValue ?
                new ObjectParameter("PPEGGINGREF", pPEGGINGREF) :
                new ObjectParameter("PPEGGINGREF", typeof(int));
    
            // A missing BRANCH becomes a typed short null, not zero, so zero and "not given" stay
            // distinct for the function.
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));
    
            // All six parameters are passed in the declared order, and the int result is returned
            // unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDCONSUME_ORDERDETAIL_FILL", lGSETREFParameter, pPRODORDREFParameter, pPEGGINGREFParameter, bRANCHParameter, sOURCEINDEXParameter, rECCOUNTParameter);
        }
    
        /// <summary>
        /// Wraps a barcode string, an order reference and two short values, and returns the int
        /// from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int MOB_PLANNEDCONSUME_STLINE_CANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> pPRODORDREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // As elsewhere, only null triggers the typed-null fallback. Whitespace or an empty
            // barcode reaches the function as given.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // The return value is the int from ExecuteFunction, and there is no check of it here,
            // so the caller must interpret it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDCONSUME_STLINE_CANCEL", lGSETREFParameter, bARCODEParameter, pPRODORDREFParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// Uses a three-parameter form taking the barcode and PPRODORDFICHEREF, without the branch
        /// and source index that the consume-side cancel takes.
        /// </summary>
        public virtual int MOB_PLANNEDPRODUCTION_STLINE_CANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> pPRODORDFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            // Returns the int produced by the non-generic ExecuteFunction for this import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDPRODUCTION_STLINE_CANCEL", lGSETREFParameter, bARCODEParameter, pPRODORDFICHEREFParameter);
        }
    
        /// <summary>
        /// Sends a short STATUS together with four int references. Any of them may be null and is
        /// then sent as a typed null.
        /// </summary>
        public virtual int MOB_PPRODORDSTATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, Nullable<short> sTATUS, Nullable<int> cOMPLATEPARAMETERREF, Nullable<int> cANMOREPARAMETERREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            // STATUS is sent as a short. If a wider integer is passed by the caller, it must first
            // fit in short before it can reach this method.
            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));
    
            var cOMPLATEPARAMETERREFParameter = cOMPLATEPARAMETERREF.HasValue ?
                new ObjectParameter("COMPLATEPARAMETERREF", cOMPLATEPARAMETERREF) :
                new ObjectParameter("COMPLATEPARAMETERREF", typeof(int));
    
            var cANMOREPARAMETERREFParameter = cANMOREPARAMETERREF.HasValue ?
                new ObjectParameter("CANMOREPARAMETERREF", cANMOREPARAMETERREF) :
                new ObjectParameter("CANMOREPARAMETERREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Passes the six parameters in declared order and returns the int from
            // ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PPRODORDSTATUS_UPDATE", lGSETREFParameter, pPRODORDFICHEREFParameter, sTATUSParameter, cOMPLATEPARAMETERREFParameter, cANMOREPARAMETERREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Has the same two-parameter shape as MOB_PLANNEDCONSUME_ORDERBROWSER_FILL but calls a
        /// different function import.
        /// </summary>
        public virtual int MOB_QUICKSALESCLIENTBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Returns the int from the non-generic ExecuteFunction, with no result set read back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_QUICKSALESCLIENTBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// This is the first of the methods that return rows. ExecuteFunction&lt;T&gt; runs the
        /// call and returns an ObjectResult&lt;T&gt;, which can be enumerated only once, so callers
        /// needing the rows again should copy them, for example with ToList.
        /// </summary>
        public virtual ObjectResult<LG_ITEMS_VIEW2> EAN_VARIANT_ITEMS_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Each row returned by the function is materialized into an LG_ITEMS_VIEW2 instance as
            // the ObjectResult is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMS_VIEW2>("EAN_VARIANT_ITEMS_VIEW", lGSETREFParameter);
        }
    
        public virtual ObjectResult<LG_VARIANTCHAR_VIEW> LG_VARIANTALLCHAR_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Rows are materialized as LG_VARIANTCHAR_VIEW, whose name differs from the function
            // import name LG_VARIANTALLCHAR_VIEW.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANTCHAR_VIEW>("LG_VARIANTALLCHAR_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Returns the same LG_VARIANT_VIEW row type as LG_ORFICHE_VARIANT_VIEW, so results of both
        /// can be handled by the same code.
        /// </summary>
        public virtual ObjectResult<LG_VARIANT_VIEW> LG_EAN_VARIANT_VIEW(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // A null filter is sent as a typed string null. An empty string is sent as a value.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANT_VIEW>("LG_EAN_VARIANT_VIEW", lGSETREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// The method shares its name with its row type. In the type-argument position below, C#
        /// resolves LG_ITEMIMAGE_VIEW to the type, not to this method.
        /// </summary>
        public virtual ObjectResult<LG_ITEMIMAGE_VIEW> LG_ITEMIMAGE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            // Passes LGSETREF and ITEMREF and materializes each returned row as LG_ITEMIMAGE_VIEW.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMIMAGE_VIEW>("LG_ITEMIMAGE_VIEW", lGSETREFParameter, iTEMREFParameter);
        }
    
        /// <summary>
        /// Adds ORDFICHEREF and ITEMREF to the LGSETREF and FILTER pair used by
        /// LG_EAN_VARIANT_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_VARIANT_VIEW> LG_ORFICHE_VARIANT_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDFICHEREF, Nullable<int> iTEMREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDFICHEREFParameter = oRDFICHEREF.HasValue ?
                new ObjectParameter("ORDFICHEREF", oRDFICHEREF) :
                new ObjectParameter("ORDFICHEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            // The four parameters go in declared order, and the rows come back as LG_VARIANT_VIEW.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANT_VIEW>("LG_ORFICHE_VARIANT_VIEW", lGSETREFParameter, oRDFICHEREFParameter, iTEMREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Here too the method and its row type share a name. The generic argument below refers to
        /// the type.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFICHE_INFOBYREF> TRANS_LGORFICHE_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // The reference is sent under the parameter name STFICHEREF, matching the other TRANS_
            // wrappers in this class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFICHE_INFOBYREF>("TRANS_LGORFICHE_INFOBYREF", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// The element type is nullable bool, so a row whose value is null comes through as null
        /// rather than false. Callers must handle three states.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_EXIST_FICHE_BYLOG(Nullable<int> lGSETREF, string oBJECTNAME, Nullable<int> oBJECTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oBJECTNAMEParameter = oBJECTNAME != null ?
                new ObjectParameter("OBJECTNAME", oBJECTNAME) :
                new ObjectParameter("OBJECTNAME", typeof(string));
    
            var oBJECTREFParameter = oBJECTREF.HasValue ?
                new ObjectParameter("OBJECTREF", oBJECTREF) :
                new ObjectParameter("OBJECTREF", typeof(int));
    
            // An absent OBJECTREF is sent as a typed int null and does not fall back to zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_EXIST_FICHE_BYLOG", lGSETREFParameter, oBJECTNAMEParameter, oBJECTREFParameter);
        }
    
        /// <summary>
        /// Takes the same two arguments as TRANS_LGORFICHE_INFOBYREF but targets a different
        /// function import and row type.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFLINE_GLOBDISCOUNT> TRANS_LGORFLINE_GLOBDISCOUNT(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // Rows are materialized as TRANS_LGORFLINE_GLOBDISCOUNT on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFLINE_GLOBDISCOUNT>("TRANS_LGORFLINE_GLOBDISCOUNT", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Each row yields a nullable double, so a null value reaches the caller as null instead of
        /// 0.
        /// </summary>
        public virtual ObjectResult<Nullable<double>> LG_DAILY_EXCHANGE(Nullable<int> lGSETREF, Nullable<System.DateTime> dATE, Nullable<short> cRTYPE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // A missing date is sent as a DateTime-typed parameter with no value. A present
            // DateTime is passed as is, with no time zone conversion in this method.
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));
    
            var cRTYPEParameter = cRTYPE.HasValue ?
                new ObjectParameter("CRTYPE", cRTYPE) :
                new ObjectParameter("CRTYPE", typeof(short));
    
            // Call LG_DAILY_EXCHANGE once and enumerate the ObjectResult once. A second
            // enumeration of the same result throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<double>>("LG_DAILY_EXCHANGE", lGSETREFParameter, dATEParameter, cRTYPEParameter);
        }
    
        /// <summary>
        /// Has the same two-parameter shape as the other TRANS_ wrappers, with rows materialized as
        /// TRANS_LGDEMAND_INFOBYREF.
        /// </summary>
        public virtual ObjectResult<TRANS_LGDEMAND_INFOBYREF> TRANS_LGDEMAND_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // Passes LGSETREF and STFICHEREF and returns the ObjectResult for lazy enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGDEMAND_INFOBYREF>("TRANS_LGDEMAND_INFOBYREF", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// One of only two methods here that take no LGSETREF. The function receives just
        /// ORDERFICHEREF and PARAMETERREF.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_ORDERTRANSFER_DATE(Nullable<int> oRDERFICHEREF, Nullable<int> pARAMETERREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            // Each row yields a nullable DateTime, and a null from the function stays null for the
            // caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_ORDERTRANSFER_DATE", oRDERFICHEREFParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// Matches PRO_ORDERTRANSFER_DATE in shape but sends QPRODREF and calls a different import.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_QPRODORDTRANSFER_DATE(Nullable<int> qPRODREF, Nullable<int> pARAMETERREF)
        {
            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            // Returns an ObjectResult of nullable DateTime values built from QPRODREF and
            // PARAMETERREF.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_QPRODORDTRANSFER_DATE", qPRODREFParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// Unlike the other cancel wrappers, which return an int from the non-generic call, this
        /// one returns rows of nullable short read from the function's result set.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> PRO_CNTFICHE_CANCEL(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            // The caller must enumerate the result to read the returned short. Discarding the
            // ObjectResult unread leaves that value unseen.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("PRO_CNTFICHE_CANCEL", lGSETREFParameter, cNTFICHEREFParameter);
        }
    }
}
