/*
 * Wraps a set of database functions, which the model declares as function imports, so that callers
 * can run them through this Entity Framework context with ordinary typed C# arguments. Each method
 * follows the same two steps. First it turns each argument into a named ObjectParameter, and a
 * missing value becomes a typed null. Then it passes the function name and the parameters to
 * ObjectContext.ExecuteFunction. Four methods use the non-generic overload and return the int that
 * EF reports. The other seven return an ObjectResult whose rows are materialized as the named
 * result type. The methods share no state beyond the context they run on.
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
        /// Builds twenty-six parameters, one per argument, and runs the function import of the same
        /// name. It returns the int from the non-generic ExecuteFunction overload, not any rows.
        /// The method is virtual, so a subclass can override it, for example to stand in for the
        /// database call.
        /// </summary>
        public virtual int MOB_STLINE_INSERT(Nullable<int> sTFICHEREF, Nullable<short> tRCODE, Nullable<short> iOCODE, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> bARCODEREF, Nullable<double> aMOUNT, Nullable<int> uOMREF, Nullable<int> uSREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<int> cLIENTREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> dESTBRANCH, Nullable<short> dESTINDEX, Nullable<System.DateTime> pROCESSDATE, Nullable<int> oRDERFICHEREF, Nullable<int> oRDERLINEREF, Nullable<int> cNTFICHEREF, Nullable<int> cNTDETAILREF, Nullable<int> uSERREF, Nullable<int> tERMINALREF, string sPECODE, Nullable<int> mORDERLINEREF, Nullable<int> sTCOMPLNREF)
        {
            // Each nullable argument maps to one of two constructors. With a value, such as
            // sTFICHEREF = 42, the result is ObjectParameter("STFICHEREF", 42), whose type comes
            // from the value. With null, the value-less constructor still gives EF the CLR type
            // int, so the parameter can be sent as a typed database null. The name string must
            // match the parameter name declared for the function import.
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));

            // The double arguments (AMOUNT and both CONVFACT values) pass through as given.
            // Nothing here rounds, range-checks or relates them to each other, so a zero or
            // negative value reaches the function unchanged.
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));

            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));

            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));

            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));

            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTBRANCHParameter = dESTBRANCH.HasValue ?
                new ObjectParameter("DESTBRANCH", dESTBRANCH) :
                new ObjectParameter("DESTBRANCH", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            // A null date still carries the System.DateTime type, so the parameter stays typed as
            // a date even though it has no value.
            var pROCESSDATEParameter = pROCESSDATE.HasValue ?
                new ObjectParameter("PROCESSDATE", pROCESSDATE) :
                new ObjectParameter("PROCESSDATE", typeof(System.DateTime));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var oRDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            var cNTDETAILREFParameter = cNTDETAILREF.HasValue ?
                new ObjectParameter("CNTDETAILREF", cNTDETAILREF) :
                new ObjectParameter("CNTDETAILREF", typeof(int));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            // A string is a reference type, so this checks for null instead of using HasValue.
            // Only a null reference becomes a typed null string parameter. Any other string,
            // including a zero-length one, is passed as given.
            var sPECODEParameter = sPECODE != null ?
                new ObjectParameter("SPECODE", sPECODE) :
                new ObjectParameter("SPECODE", typeof(string));

            var mORDERLINEREFParameter = mORDERLINEREF.HasValue ?
                new ObjectParameter("MORDERLINEREF", mORDERLINEREF) :
                new ObjectParameter("MORDERLINEREF", typeof(int));

            var sTCOMPLNREFParameter = sTCOMPLNREF.HasValue ?
                new ObjectParameter("STCOMPLNREF", sTCOMPLNREF) :
                new ObjectParameter("STCOMPLNREF", typeof(int));

            // The cast is needed because DbContext implements IObjectContextAdapter explicitly,
            // and ObjectContext is only reachable through that interface. The order of the
            // parameters here is the order in which they are handed to EF. Each parameter is
            // matched by the name it was given above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_STLINE_INSERT", sTFICHEREFParameter, tRCODEParameter, iOCODEParameter, iTEMREFParameter, vARIANTREFParameter, bARCODEREFParameter, aMOUNTParameter, uOMREFParameter, uSREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, cLIENTREFParameter, bRANCHParameter, sOURCEINDEXParameter, dESTBRANCHParameter, dESTINDEXParameter, pROCESSDATEParameter, oRDERFICHEREFParameter, oRDERLINEREFParameter, cNTFICHEREFParameter, cNTDETAILREFParameter, uSERREFParameter, tERMINALREFParameter, sPECODEParameter, mORDERLINEREFParameter, sTCOMPLNREFParameter);
        }

        /// <summary>
        /// Sends two int parameters to the function import and returns the int from the non-generic
        /// overload. Two null arguments are allowed; both are sent as typed int nulls.
        /// </summary>
        public virtual int MOB_USERSOURCEINDEX_DEFAULT(Nullable<int> tERMINALREF, Nullable<int> mODULEREF)
        {
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_USERSOURCEINDEX_DEFAULT", tERMINALREFParameter, mODULEREFParameter);
        }

        /// <summary>
        /// Runs a function that takes a LGSETREF, a FILTER string and a RECCOUNT int. Every
        /// parameter is created from an input argument, and the method returns only the int result.
        /// Nothing is read back from the ObjectParameter objects after the call.
        /// </summary>
        public virtual int MOB_VEHICLEBROWSER_FILL(Nullable<int> lGSETREF, string fILTER, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // A null filter becomes a typed string null. A non-null filter goes through as the
            // text the caller supplied, and nothing in this method trims or escapes it.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_VEHICLEBROWSER_FILL", lGSETREFParameter, fILTERParameter, rECCOUNTParameter);
        }

        /// <summary>
        /// Materializes the rows into LG_CLIENTS_VIEW, so callers get that type even though the
        /// method and function are named differently. All three reference arguments are optional in
        /// the same null-to-typed-null way used throughout.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LG_CLIENT_SHIPINFO_VIEW(Nullable<int> lGSETREF, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));

            // The generic ExecuteFunction runs the function right away and returns an ObjectResult
            // backed by a data reader. That result can be enumerated only once, so callers should
            // either materialize it (for example with ToList) or dispose of it. Enumerating it a
            // second time throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LG_CLIENT_SHIPINFO_VIEW", lGSETREFParameter, cLIENTREFParameter, sHIPINFOREFParameter);
        }

        /// <summary>
        /// Same pattern with two int parameters, with rows returned as LG_SHIPINFO_VIEW. Passing
        /// null for CLIENTREF sends a typed int null. How the function treats that null is up to
        /// the database side.
        /// </summary>
        public virtual ObjectResult<LG_SHIPINFO_VIEW> LG_SHIPINFO_VIEW(Nullable<int> lGSETREF, Nullable<int> cLIENTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_SHIPINFO_VIEW>("LG_SHIPINFO_VIEW", lGSETREFParameter, cLIENTREFParameter);
        }

        /// <summary>
        /// Both index arguments are Nullable&lt;short&gt;, not int. Their fallback parameters are
        /// typed as short, so a null keeps the same type as a supplied value.
        /// </summary>
        public virtual ObjectResult<LG_DEMANDLINE_VIEW> LG_DEMANDLINE_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<short> dESTINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DEMANDLINE_VIEW>("LG_DEMANDLINE_VIEW", lGSETREFParameter, sOURCEINDEXParameter, dESTINDEXParameter);
        }

        /// <summary>
        /// Takes three int references, each optional, and returns rows typed as
        /// TRANS_STLINE_DEMANDLINEREF. The result type has the same name as the method. The
        /// ObjectResult follows the same single-enumeration rule as the other generic calls.
        /// </summary>
        public virtual ObjectResult<TRANS_STLINE_DEMANDLINEREF> TRANS_STLINE_DEMANDLINEREF(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> lGSTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            var lGSTFICHEREFParameter = lGSTFICHEREF.HasValue ?
                new ObjectParameter("LGSTFICHEREF", lGSTFICHEREF) :
                new ObjectParameter("LGSTFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_STLINE_DEMANDLINEREF>("TRANS_STLINE_DEMANDLINEREF", lGSETREFParameter, sTFICHEREFParameter, lGSTFICHEREFParameter);
        }

        /// <summary>
        /// Combines a short SOURCEINDEX with a string FILTER. The short and the string each use
        /// their own null check, HasValue for the short and a reference comparison for the string.
        /// The rows are returned as LG_ITEMS_VIEW2.
        /// </summary>
        public virtual ObjectResult<LG_ITEMS_VIEW2> LG_ITEMS_VIEW2(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMS_VIEW2>("LG_ITEMS_VIEW2", lGSETREFParameter, sOURCEINDEXParameter, fILTERParameter);
        }

        /// <summary>
        /// Uses the two-parameter form of the LGSETREF-plus-FILTER pattern, with rows returned as
        /// LG_VARIANT_VIEW. The filter string is passed as given when it is not null.
        /// </summary>
        public virtual ObjectResult<LG_VARIANT_VIEW> LG_VARIANT_VIEW(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANT_VIEW>("LG_VARIANT_VIEW", lGSETREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Takes three optional int references: LGSETREF, ITEMREF and VARIANTREF. Rows come back as
        /// LG_VARIANTCHAR_VIEW. If a reference is null, that parameter is still sent, as a typed
        /// int null, so the function always receives three parameters.
        /// </summary>
        public virtual ObjectResult<LG_VARIANTCHAR_VIEW> LG_VARIANTCHAR_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANTCHAR_VIEW>("LG_VARIANTCHAR_VIEW", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter);
        }

        /// <summary>
        /// Takes a single parameter. Even with a null LGSETREF, the parameter is still created and
        /// sent, so the function always receives exactly one argument. Rows come back as
        /// LG_UNITS_ALL_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_UNITS_ALL_VIEW> LG_UNITS_ALL_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_UNITS_ALL_VIEW>("LG_UNITS_ALL_VIEW", lGSETREFParameter);
        }

        /// <summary>
        /// Builds the fifteen parameters of this function in the same way: nullable value types use
        /// HasValue, strings use a null check. It returns the int from the non-generic overload.
        /// Each argument is optional on its own; nothing here checks how they depend on each other.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PLANNEDCONSUME(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            // Nullable<bool> arguments follow the same rule. Only null becomes a typed bool null,
            // and false counts as a value, so it is sent as false.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new ObjectParameter("ISPARTIAL", typeof(bool));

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

            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new ObjectParameter("PACKETUNLINK", typeof(bool));

            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new ObjectParameter("ISLOCATION", iSLOCATION) :
                new ObjectParameter("ISLOCATION", typeof(bool));

            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new ObjectParameter("LOCATIONCODE", typeof(string));

            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));

            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));

            // Every parameter is passed, whether it holds a value or a typed null. So the function
            // always receives all fifteen named parameters, no matter which arguments the caller
            // left null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PLANNEDCONSUME", lGSETREFParameter, pPRODORDFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    }
}
