/*
 * Exposes a set of database function imports as typed methods on the Entity Framework context, so
 * callers can run them with plain nullable arguments. Each method turns every argument into an
 * ObjectParameter named after the matching function-import parameter. When the argument has a
 * value, that parameter carries it; when it does not, the parameter is typed but holds a null. The
 * method then reaches the underlying ObjectContext through IObjectContextAdapter and calls
 * ExecuteFunction with the function's name, returning an ObjectResult of either a row type or a
 * nullable scalar. The methods share no state beyond the context itself, and none depends on
 * another being called first.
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
        /// Runs PRO_ESCROW_BARCODE_LIST and maps each returned row onto PRO_FICHE_BARCODE_VIEW.
        /// PRO_ITORDERFICHE_BARCODE_LIST maps onto the same row type, so a change to that type's
        /// columns affects both methods. The method is virtual so a derived context or test double
        /// can replace the database call.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_ESCROW_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> oRDERLINEREF, string lANGUAGE)
        {
            // A null argument still needs a parameter object. The constructor that takes a Type
            // creates one with a declared CLR type and no value, so the function is called with a
            // database null rather than the parameter being left out. For example, lGSETREF = 5
            // yields LGSETREF holding 5, while lGSETREF = null yields LGSETREF typed int with a
            // null value.
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pORDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var pORDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));
    
            // Strings are tested with != null because string has no HasValue. An empty string is
            // not null, so it is sent as an empty value rather than as a database null.
            var pLANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // The name strings given to each ObjectParameter must equal the function import's
            // parameter names in the model; the local variable names play no part. ExecuteFunction
            // runs the command here. The returned ObjectResult reads rows from the open reader and
            // can be enumerated only once, so a caller that needs the rows twice has to copy them,
            // for example into a list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_ESCROW_BARCODE_LIST", pLGSETREFParameter, pORDERFICHEREFParameter, pORDERLINEREFParameter, pLANGUAGEParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable booleans rather than a single bool, so a caller wanting
        /// one flag reads the first element. A row whose value is a database null arrives as null,
        /// not as false.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_ESCROWLINE_CANCEL(Nullable<int> oRDERFICHEREF)
        {
            var pORDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is required to
            // reach the ObjectContext that owns ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_ESCROWLINE_CANCEL", pORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// The element type is a nullable short, so the function's result column must map to a
        /// 16-bit integer in the model for the rows to materialise.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> PRO_ESCROWLINE_SELECT_CANCEL(Nullable<int> oRDERFICHEREF, Nullable<int> iTEMREF)
        {
            var pORDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var pITEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("PRO_ESCROWLINE_SELECT_CANCEL", pORDERFICHEREFParameter, pITEMREFParameter);
        }
    
        /// <summary>
        /// Takes twelve arguments and turns them into twelve parameters in the same order. AMOUNT,
        /// CONVFACT1 and CONVFACT2 are doubles and the other nine are ints. Any argument left null
        /// goes out as a typed database null, and how a missing quantity or factor is treated is
        /// then up to the function.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_TRANSFER_LINE_CALC(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> oRDERLINEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uSREF, Nullable<double> aMOUNT, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<int> tARGETORDERFICHEREF, Nullable<int> uSERREF)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pORDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var pORDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));
    
            var pITEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var pVARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var pUSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));
    
            // The null fallback is typed double to match the argument's underlying type, as the
            // value branch does. Both branches therefore declare the same parameter type whether
            // or not an amount is given.
            var pAMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var pUOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            var pCONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));
    
            var pCONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));
    
            var pTARGETORDERFICHEREFParameter = tARGETORDERFICHEREF.HasValue ?
                new ObjectParameter("TARGETORDERFICHEREF", tARGETORDERFICHEREF) :
                new ObjectParameter("TARGETORDERFICHEREF", typeof(int));
    
            var pUSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            // The parameters are listed in the method's argument order. Each is tied to the
            // function through its name string, so the twelve names must stay in step with the
            // function import's declaration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_TRANSFER_LINE_CALC", pLGSETREFParameter, pORDERFICHEREFParameter, pORDERLINEREFParameter, pITEMREFParameter, pVARIANTREFParameter, pUSREFParameter, pAMOUNTParameter, pUOMREFParameter, pCONVFACT1Parameter, pCONVFACT2Parameter, pTARGETORDERFICHEREFParameter, pUSERREFParameter);
        }
    
        /// <summary>
        /// BRANCH and SOURCEINDEX are short here, so their null fallbacks are typed short.
        /// LABEL_PRODORD_VIEW passes its SOURCEINDEX as int, which shows that each method's
        /// parameter types follow its own function import rather than one shared convention.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_COUNTING_ADDACTIVEITEMS(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pCNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            var pBRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var pSOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_COUNTING_ADDACTIVEITEMS", pLGSETREFParameter, pCNTFICHEREFParameter, pBRANCHParameter, pSOURCEINDEXParameter);
        }
    
        /// <summary>
        /// The method has the same name as the row type it returns, PRO_ITORDERFICHE_VIEW. FILTER
        /// reaches the function as a parameter value rather than as text spliced into a command, so
        /// its content arrives exactly as the caller gave it.
        /// </summary>
        public virtual ObjectResult<PRO_ITORDERFICHE_VIEW> PRO_ITORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pROLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));
    
            var pLANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            var pFILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITORDERFICHE_VIEW>("PRO_ITORDERFICHE_VIEW", pLGSETREFParameter, pROLEREFParameter, pLANGUAGEParameter, pFILTERParameter);
        }
    
        /// <summary>
        /// Takes the same ITORDERFICHEREF key used by LG_ITORD_EXIST_FICHE, IS_ITORD_COMPLETE and
        /// PRO_ITORDERFICHE_STLINE_CANCEL, together with LGSETREF, and maps the returned rows onto
        /// PRO_ITORDERLINE_VIEW.
        /// </summary>
        public virtual ObjectResult<PRO_ITORDERLINE_VIEW> PRO_ITORDERLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTORDERFICHEREF)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITORDERLINE_VIEW>("PRO_ITORDERLINE_VIEW", pLGSETREFParameter, pITORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// The parameter is named ITORDREF rather than ITORDERFICHEREF. The string must equal the
        /// name declared on this function import, so renaming it to match the other methods would
        /// make the call fail to bind.
        /// </summary>
        public virtual ObjectResult<TRANS_ITORDERFICHE_VIEW> TRANS_ITORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTORDREF)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pITORDREFParameter = iTORDREF.HasValue ?
                new ObjectParameter("ITORDREF", iTORDREF) :
                new ObjectParameter("ITORDREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ITORDERFICHE_VIEW>("TRANS_ITORDERFICHE_VIEW", pLGSETREFParameter, pITORDREFParameter);
        }
    
        /// <summary>
        /// LINEUNITPARAMETER is an int passed straight through alongside STFICHEREF. A null for any
        /// of the three arguments sends a database null, and the function alone decides what that
        /// means.
        /// </summary>
        public virtual ObjectResult<TRANS_ITORDERLINE_VIEW> TRANS_ITORDERLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> lINEUNITPARAMETER)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pSTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var pLINEUNITPARAMETERParameter = lINEUNITPARAMETER.HasValue ?
                new ObjectParameter("LINEUNITPARAMETER", lINEUNITPARAMETER) :
                new ObjectParameter("LINEUNITPARAMETER", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ITORDERLINE_VIEW>("TRANS_ITORDERLINE_VIEW", pLGSETREFParameter, pSTFICHEREFParameter, pLINEUNITPARAMETERParameter);
        }
    
        /// <summary>
        /// Sends four int keys to TRANS_CONNECT_LG_ITEM_TRANSFER_ORDERS and returns its boolean
        /// results. Because ExecuteFunction has already run the command when this method returns,
        /// the function's work is done even if the caller never enumerates the flags.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> TRANS_CONNECT_LG_ITEM_TRANSFER_ORDERS(Nullable<int> lGSETREF, Nullable<int> iTORDERFICHEREF, Nullable<int> sOURCELGSTFICHEREF, Nullable<int> tARGETLGSTFICHEREF)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            var pSOURCELGSTFICHEREFParameter = sOURCELGSTFICHEREF.HasValue ?
                new ObjectParameter("SOURCELGSTFICHEREF", sOURCELGSTFICHEREF) :
                new ObjectParameter("SOURCELGSTFICHEREF", typeof(int));
    
            var pTARGETLGSTFICHEREFParameter = tARGETLGSTFICHEREF.HasValue ?
                new ObjectParameter("TARGETLGSTFICHEREF", tARGETLGSTFICHEREF) :
                new ObjectParameter("TARGETLGSTFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("TRANS_CONNECT_LG_ITEM_TRANSFER_ORDERS", pLGSETREFParameter, pITORDERFICHEREFParameter, pSOURCELGSTFICHEREFParameter, pTARGETLGSTFICHEREFParameter);
        }
    
        /// <summary>
        /// Takes LGSETREF and ITORDERFICHEREF and returns the function's flags as nullable
        /// booleans. An empty sequence and a single null element are different outcomes for a
        /// caller that reads the first element.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_ITORD_EXIST_FICHE(Nullable<int> lGSETREF, Nullable<int> iTORDERFICHEREF)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_ITORD_EXIST_FICHE", pLGSETREFParameter, pITORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Unlike LG_ITORD_EXIST_FICHE, this takes only ITORDERFICHEREF with no LGSETREF. A null
        /// argument still calls the function, passing a database null.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> IS_ITORD_COMPLETE(Nullable<int> iTORDERFICHEREF)
        {
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("IS_ITORD_COMPLETE", pITORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// Shares the PRO_FICHE_BARCODE_VIEW row type and the LANGUAGE argument with
        /// PRO_ESCROW_BARCODE_LIST, but is keyed by ITORDERFICHEREF and ITORDERLINEREF.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_ITORDERFICHE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> iTORDERFICHEREF, Nullable<int> iTORDERLINEREF, string lANGUAGE)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            var pITORDERLINEREFParameter = iTORDERLINEREF.HasValue ?
                new ObjectParameter("ITORDERLINEREF", iTORDERLINEREF) :
                new ObjectParameter("ITORDERLINEREF", typeof(int));
    
            var pLANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_ITORDERFICHE_BARCODE_LIST", pLGSETREFParameter, pITORDERFICHEREFParameter, pITORDERLINEREFParameter, pLANGUAGEParameter);
        }
    
        /// <summary>
        /// A single-parameter call shaped like PRO_ESCROWLINE_CANCEL, but keyed by ITORDERFICHEREF.
        /// The returned flags come from the function's result set, not from a count of affected
        /// rows.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_ITORDERFICHE_STLINE_CANCEL(Nullable<int> iTORDERFICHEREF)
        {
            var pITORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_ITORDERFICHE_STLINE_CANCEL", pITORDERFICHEREFParameter);
        }
    
        /// <summary>
        /// AUTOPRODUCE is a nullable bool, so false and null reach the function differently: false
        /// is sent as a value, while null is sent as a typed database null.
        /// </summary>
        public virtual ObjectResult<LABEL_PRODORD_VIEW> LABEL_PRODORD_VIEW(Nullable<int> lGSETREF, Nullable<int> sOURCEINDEX, Nullable<bool> aUTOPRODUCE)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pSOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(int));
    
            var pAUTOPRODUCEParameter = aUTOPRODUCE.HasValue ?
                new ObjectParameter("AUTOPRODUCE", aUTOPRODUCE) :
                new ObjectParameter("AUTOPRODUCE", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_PRODORD_VIEW>("LABEL_PRODORD_VIEW", pLGSETREFParameter, pSOURCEINDEXParameter, pAUTOPRODUCEParameter);
        }
    
        /// <summary>
        /// The parameter is named ORDFICHEREF, not ORDERFICHEREF as in the escrow methods, and each
        /// name must match its own function import exactly. A null FILTER becomes a typed string
        /// null, while an empty FILTER is sent as an empty value.
        /// </summary>
        public virtual ObjectResult<LG_VARIANT_VIEW> LG_EAN_PRODORD_VARIANT_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDFICHEREF, Nullable<int> iTEMREF, string fILTER)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pORDFICHEREFParameter = oRDFICHEREF.HasValue ?
                new ObjectParameter("ORDFICHEREF", oRDFICHEREF) :
                new ObjectParameter("ORDFICHEREF", typeof(int));
    
            var pITEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var pFILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANT_VIEW>("LG_EAN_PRODORD_VARIANT_VIEW", pLGSETREFParameter, pORDFICHEREFParameter, pITEMREFParameter, pFILTERParameter);
        }
    
        /// <summary>
        /// Builds twelve parameters of int, string, double and bool types and returns the
        /// function's integer results. The local variable names add a leading p to names that
        /// already start with P, as in pPPRODORDFICHEREFParameter, but only the string literal
        /// binds the parameter.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_PPRODORDFICHE_BARCODE_CHECK(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, Nullable<int> pPRODLINEREF, string bARCODE, Nullable<int> uSERREF, Nullable<double> pPAMOUNT, Nullable<int> pPUOMREF, Nullable<double> pPCONVFACT1, Nullable<double> pPCONVFACT2, Nullable<int> pPITEMREF, Nullable<int> pPVARIANTREF, Nullable<bool> sTATE)
        {
            var pLGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            var pPPRODLINEREFParameter = pPRODLINEREF.HasValue ?
                new ObjectParameter("PPRODLINEREF", pPRODLINEREF) :
                new ObjectParameter("PPRODLINEREF", typeof(int));
    
            // BARCODE is the only string argument here. An empty barcode is not null, so it is
            // sent as an empty value rather than as a database null.
            var pBARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var pUSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            var pPPAMOUNTParameter = pPAMOUNT.HasValue ?
                new ObjectParameter("PPAMOUNT", pPAMOUNT) :
                new ObjectParameter("PPAMOUNT", typeof(double));
    
            var pPPUOMREFParameter = pPUOMREF.HasValue ?
                new ObjectParameter("PPUOMREF", pPUOMREF) :
                new ObjectParameter("PPUOMREF", typeof(int));
    
            var pPPCONVFACT1Parameter = pPCONVFACT1.HasValue ?
                new ObjectParameter("PPCONVFACT1", pPCONVFACT1) :
                new ObjectParameter("PPCONVFACT1", typeof(double));
    
            var pPPCONVFACT2Parameter = pPCONVFACT2.HasValue ?
                new ObjectParameter("PPCONVFACT2", pPCONVFACT2) :
                new ObjectParameter("PPCONVFACT2", typeof(double));
    
            var pPPITEMREFParameter = pPITEMREF.HasValue ?
                new ObjectParameter("PPITEMREF", pPITEMREF) :
                new ObjectParameter("PPITEMREF", typeof(int));
    
            var pPPVARIANTREFParameter = pPVARIANTREF.HasValue ?
                new ObjectParameter("PPVARIANTREF", pPVARIANTREF) :
                new ObjectParameter("PPVARIANTREF", typeof(int));
    
            // STATE uses typeof(bool) for its null fallback, matching the bool type of the value
            // branch.
            var pSTATEParameter = sTATE.HasValue ?
                new ObjectParameter("STATE", sTATE) :
                new ObjectParameter("STATE", typeof(bool));
    
            // ExecuteFunction takes the parameters as a params array. Each parameter is matched to
            // the function import by its name string, so adding or renaming a parameter means
            // changing both the ObjectParameter name and this argument list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORDFICHE_BARCODE_CHECK", pLGSETREFParameter, pPPRODORDFICHEREFParameter, pPPRODLINEREFParameter, pBARCODEParameter, pUSERREFParameter, pPPAMOUNTParameter, pPPUOMREFParameter, pPPCONVFACT1Parameter, pPPCONVFACT2Parameter, pPPITEMREFParameter, pPPVARIANTREFParameter, pSTATEParameter);
        }
    }
}
