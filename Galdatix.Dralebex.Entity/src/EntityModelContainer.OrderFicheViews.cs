#pragma warning disable 1591

namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Runs the order-line insert procedure with 24 inputs and returns the int that the
        /// non-generic ExecuteFunction reports, so no rows come back. The method is virtual, so a
        /// derived context can override it, for example to intercept the insert. Each nullable
        /// argument is checked on its own, so any mix of supplied and missing values is allowed at
        /// this layer, and the procedure decides what a NULL means.
        /// </summary>
        public virtual int MOBPART_ORDERSTLINE_INSERT(Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> tRCODE, Nullable<int> iOCODE, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF, Nullable<int> tERMINALREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> dESTBRANCH, Nullable<short> dESTINDEX, Nullable<int> bARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uSREF, Nullable<int> tRANSUOMREF, Nullable<double> tRANSCONVFACT1, Nullable<double> tRANSCONVFACT2, Nullable<double> tRANSAMOUNT, Nullable<bool> iSEAN, Nullable<bool> iSPARTIAL, string sPECODE, Nullable<int> oRLCOUNT, Nullable<int> lOCATIONREF)
        {
            // With oRDERFICHEREF = 5 this builds a parameter named ORDERFICHEREF with value 5.
            // With null it uses the Type overload, which leaves Value null but still declares the
            // parameter as int, so the database receives a typed NULL rather than an untyped one.
            // The name string must match the function import's parameter name exactly, not the C#
            // argument name.
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(int));
    
            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Branch and index arguments are declared as short, so the typed-null fallback uses
            // typeof(short). A caller passing an int value has to narrow it first, because the
            // method signature only accepts Nullable<short>.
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
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));
    
            var tRANSUOMREFParameter = tRANSUOMREF.HasValue ?
                new ObjectParameter("TRANSUOMREF", tRANSUOMREF) :
                new ObjectParameter("TRANSUOMREF", typeof(int));
    
            // The conversion factors and the amount travel as double. A null here sends a typed
            // NULL, not 0, so the procedure can tell a missing factor apart from a zero one.
            var tRANSCONVFACT1Parameter = tRANSCONVFACT1.HasValue ?
                new ObjectParameter("TRANSCONVFACT1", tRANSCONVFACT1) :
                new ObjectParameter("TRANSCONVFACT1", typeof(double));
    
            var tRANSCONVFACT2Parameter = tRANSCONVFACT2.HasValue ?
                new ObjectParameter("TRANSCONVFACT2", tRANSCONVFACT2) :
                new ObjectParameter("TRANSCONVFACT2", typeof(double));
    
            var tRANSAMOUNTParameter = tRANSAMOUNT.HasValue ?
                new ObjectParameter("TRANSAMOUNT", tRANSAMOUNT) :
                new ObjectParameter("TRANSAMOUNT", typeof(double));
    
            // The two flags use Nullable<bool>, so there are three states: true, false, and a NULL
            // typed as bool.
            var iSEANParameter = iSEAN.HasValue ?
                new ObjectParameter("ISEAN", iSEAN) :
                new ObjectParameter("ISEAN", typeof(bool));
    
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new ObjectParameter("ISPARTIAL", typeof(bool));
    
            // Strings have no HasValue, so the test is a plain null check. Only null is turned
            // into a typed NULL, and any non-null string, whatever its content or length, is
            // passed through unchanged.
            var sPECODEParameter = sPECODE != null ?
                new ObjectParameter("SPECODE", sPECODE) :
                new ObjectParameter("SPECODE", typeof(string));
    
            var oRLCOUNTParameter = oRLCOUNT.HasValue ?
                new ObjectParameter("ORLCOUNT", oRLCOUNT) :
                new ObjectParameter("ORLCOUNT", typeof(int));
    
            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new ObjectParameter("LOCATIONREF", typeof(int));
    
            // The non-generic ExecuteFunction runs the procedure at once and returns the
            // provider's affected-count result as an int. The lookup uses the string
            // "MOBPART_ORDERSTLINE_INSERT", so renaming the C# method would not change which
            // function is called.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_ORDERSTLINE_INSERT", oRDERFICHEREFParameter, sTFICHEREFParameter, tRCODEParameter, iOCODEParameter, cLIENTREFParameter, sHIPINFOREFParameter, tERMINALREFParameter, bRANCHParameter, sOURCEINDEXParameter, dESTBRANCHParameter, dESTINDEXParameter, bARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, uSREFParameter, tRANSUOMREFParameter, tRANSCONVFACT1Parameter, tRANSCONVFACT2Parameter, tRANSAMOUNTParameter, iSEANParameter, iSPARTIALParameter, sPECODEParameter, oRLCOUNTParameter, lOCATIONREFParameter);
        }
    
        /// <summary>
        /// Sends two specode strings, a flag and a parameter reference, and receives a value back
        /// through sPECODE. That argument is created by the caller, who must give it the name the
        /// function import expects and a type. The caller then reads its Value after this method
        /// returns.
        /// </summary>
        public virtual int MOBPART_SPECODE_CONTROL(string bARCODESPECODE, string eANSPECODE, Nullable<bool> iSEAN, Nullable<int> pARAMETERREF, ObjectParameter sPECODE)
        {
            // Null strings become typed string NULLs, following the same pattern as the insert
            // method, so the two specode inputs can each be omitted on their own.
            var bARCODESPECODEParameter = bARCODESPECODE != null ?
                new ObjectParameter("BARCODESPECODE", bARCODESPECODE) :
                new ObjectParameter("BARCODESPECODE", typeof(string));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new ObjectParameter("EANSPECODE", eANSPECODE) :
                new ObjectParameter("EANSPECODE", typeof(string));
    
            // ISEAN is the same three-state flag as in the insert call, which lets a caller pass
            // through the value it already used there.
            var iSEANParameter = iSEAN.HasValue ?
                new ObjectParameter("ISEAN", iSEAN) :
                new ObjectParameter("ISEAN", typeof(bool));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            // sPECODE is passed as given, with no null check or wrapping. Because the non-generic
            // call completes before returning, its Value is filled in by the time control reaches
            // the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_SPECODE_CONTROL", bARCODESPECODEParameter, eANSPECODEParameter, iSEANParameter, pARAMETERREFParameter, sPECODE);
        }
    
        /// <summary>
        /// Returns variant rows materialized as LG_VARIANT_VIEW for a given set, order fiche and
        /// item, narrowed further by the fILTER string. A null filter is sent as a typed NULL.
        /// </summary>
        public virtual ObjectResult<LG_VARIANT_VIEW> LG_PRODORD_VARIANT_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDFICHEREF, Nullable<int> iTEMREF, string fILTER)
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
    
            // FILTER is a free string passed to the procedure as is. Any interpretation of its
            // content happens on the database side, not here.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            // The generic ExecuteFunction returns an ObjectResult that reads rows from the
            // database as it is enumerated. It can be enumerated only once, and it needs the
            // context to stay undisposed until reading is done. Callers that need the rows twice
            // should copy them into a list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_VARIANT_VIEW>("LG_PRODORD_VARIANT_VIEW", lGSETREFParameter, oRDFICHEREFParameter, iTEMREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Returns order-line and stock-line rows as PRO_STC_ORDERLINE_STLINE_VIEW, filtered by
        /// set, order fiche, client and item. All four inputs are optional at this layer.
        /// </summary>
        public virtual ObjectResult<PRO_STC_ORDERLINE_STLINE_VIEW> PRO_STC_ORDERLINE_STLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> cLIENTREF, Nullable<int> iTEMREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_STC_ORDERLINE_STLINE_VIEW>("PRO_STC_ORDERLINE_STLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter, cLIENTREFParameter, iTEMREFParameter);
        }
    
        /// <summary>
        /// Looks up fiche-number rows for one stock fiche within a set. The result type has the
        /// same name as the procedure, so each row maps onto TRANS_LGSTFICHE_FICHENO.
        /// </summary>
        public virtual ObjectResult<TRANS_LGSTFICHE_FICHENO> TRANS_LGSTFICHE_FICHENO(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGSTFICHE_FICHENO>("TRANS_LGSTFICHE_FICHENO", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Takes the same two inputs as the fiche-number lookup, but runs a different procedure
        /// whose rows are materialized as TRANS_ORDER_QPROD_VIEW.
        /// </summary>
        public virtual ObjectResult<TRANS_ORDER_QPROD_VIEW> TRANS_ORDER_QPROD_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ORDER_QPROD_VIEW>("TRANS_ORDER_QPROD_VIEW", lGSETREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Each result row is a single nullable int rather than an entity, so a NULL column value
        /// from the procedure arrives as null. A caller wanting one answer has to read the first
        /// element, and an empty result yields no value at all.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> IS_ORDER_STC_COMPLETE(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<short> sTATUS, Nullable<int> pARAMETERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            // STATUS is declared short, so a missing status is sent as a typed short NULL.
            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("IS_ORDER_STC_COMPLETE", lGSETREFParameter, oRDERFICHEREFParameter, sTATUSParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// Returns order fiche rows as PRO_ORFICHE_VIEW. Here TRCODE is declared short, while the
        /// insert method uses int for a parameter of the same name, so each typed NULL follows its
        /// own procedure's declaration.
        /// </summary>
        public virtual ObjectResult<PRO_ORFICHE_VIEW> PRO_ORFICHE_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));
    
            // LANGUAGE and FILTER are separate optional strings, and either one may be null
            // without affecting the other.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORFICHE_VIEW>("PRO_ORFICHE_VIEW", lGSETREFParameter, tRCODEParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Lists the lines of one order fiche within a set. Note the parameter name ORFICHEREF,
        /// which is spelled differently from the ORDERFICHEREF and ORDFICHEREF used by the other
        /// procedures.
        /// </summary>
        public virtual ObjectResult<PRO_ORFLINE_VIEW> PRO_ORFLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORFLINE_VIEW>("PRO_ORFLINE_VIEW", lGSETREFParameter, oRFICHEREFParameter);
        }
    
        /// <summary>
        /// Takes only an order fiche reference and yields rows of nullable bool. A caller reads the
        /// first element to learn the procedure's outcome, and a NULL or missing row has to be
        /// handled separately from false.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_ORFLINE_CANCEL(Nullable<int> oRFICHEREF)
        {
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_ORFLINE_CANCEL", oRFICHEREFParameter);
        }
    
        /// <summary>
        /// Returns price rows for one item in a set, materialized as LG_ITEMPRICE_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_ITEMPRICE_VIEW> LG_ITEMPRICE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMPRICE_VIEW>("LG_ITEMPRICE_VIEW", lGSETREFParameter, iTEMREFParameter);
        }
    
        /// <summary>
        /// Has the same inputs as PRO_ORFLINE_VIEW, but reads the header-level TRANS_ORFICHE_VIEW
        /// procedure.
        /// </summary>
        public virtual ObjectResult<TRANS_ORFICHE_VIEW> TRANS_ORFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ORFICHE_VIEW>("TRANS_ORFICHE_VIEW", lGSETREFParameter, oRFICHEREFParameter);
        }
    
        /// <summary>
        /// The line-level counterpart of TRANS_ORFICHE_VIEW, which takes the same set and order
        /// fiche references.
        /// </summary>
        public virtual ObjectResult<TRANS_ORFLINE_VIEW> TRANS_ORFLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ORFLINE_VIEW>("TRANS_ORFLINE_VIEW", lGSETREFParameter, oRFICHEREFParameter);
        }
    
        /// <summary>
        /// Each row carries a nullable DateTime, so a NULL date from the procedure arrives as null
        /// rather than as DateTime.MinValue.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_ORFICHETRANSFER_DATE(Nullable<int> oRFICHEREF, Nullable<int> pARAMETERREF)
        {
            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_ORFICHETRANSFER_DATE", oRFICHEREFParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// The C# method, the function-import string and the result type do not all share one name:
        /// it runs "LG_ORDERQPROD_ITEMS_VIEW" but materializes rows as LG_ORDERITEMS_VIEW. Renaming
        /// the type or the string must therefore be kept in step with the model.
        /// </summary>
        public virtual ObjectResult<LG_ORDERITEMS_VIEW> LG_ORDERQPROD_ITEMS_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<short> bRANCH, Nullable<short> tRCODE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            // The parameters are passed in the order set, source index, branch, code, filter. Each
            // one carries its own name, so the procedure receives values by name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ORDERITEMS_VIEW>("LG_ORDERQPROD_ITEMS_VIEW", lGSETREFParameter, sOURCEINDEXParameter, bRANCHParameter, tRCODEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Looks up order information for one order-line reference and returns rows typed as
        /// ORDER_QPROD_VIEW, under the function name "LG_QITEM_ORDER_INFO".
        /// </summary>
        public virtual ObjectResult<ORDER_QPROD_VIEW> LG_QITEM_ORDER_INFO(Nullable<int> lGSETREF, Nullable<int> oRFLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRFLINEREFParameter = oRFLINEREF.HasValue ?
                new ObjectParameter("ORFLINEREF", oRFLINEREF) :
                new ObjectParameter("ORFLINEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ORDER_QPROD_VIEW>("LG_QITEM_ORDER_INFO", lGSETREFParameter, oRFLINEREFParameter);
        }
    
        /// <summary>
        /// Returns link rows for one reference within a set, scoped by role and language. A null
        /// language is sent as a typed string NULL.
        /// </summary>
        public virtual ObjectResult<PRO_QPRODORD_LINK_VIEW> PRO_QPRODORD_LINK_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, Nullable<int> qPRODREF, string lANGUAGE)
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
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // Like the other row-returning wrappers, the ObjectResult is read lazily and only
            // once, so it should be consumed before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_QPRODORD_LINK_VIEW>("PRO_QPRODORD_LINK_VIEW", lGSETREFParameter, rOLEREFParameter, qPRODREFParameter, lANGUAGEParameter);
        }
    }
}
