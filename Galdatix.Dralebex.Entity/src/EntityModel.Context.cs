/*
 * Exposes database functions as typed methods on the Entity Framework context. Each method turns
 * its nullable arguments into ObjectParameter objects and hands them, under a fixed function name,
 * to the underlying ObjectContext's ExecuteFunction. A present value is sent as it is, while a
 * missing value becomes a parameter that carries only its type, so the function receives a
 * database null instead of a default such as 0. Methods returning ObjectResult<T> yield rows
 * materialized into result types declared elsewhere in the model, and the int-returning ones pass
 * back the count that ExecuteFunction reports. The methods share no state beyond the context
 * itself and need no particular call order.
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
        /// Runs LG_ITEM_INFO with two int parameters and returns its rows as LG_ITEM_INFO objects.
        /// The ObjectResult can be enumerated only once, so a caller that needs the rows twice
        /// should copy them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<LG_ITEM_INFO> LG_ITEM_INFO(Nullable<int> lGSETREF, Nullable<int> iTEMREF)
        {
            // A null lGSETREF yields an ObjectParameter built from typeof(int) with no value,
            // which reaches the function as a database null. The type argument must stay int so it
            // agrees with the Nullable<int> argument and with the import's declared parameter
            // type.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Same rule as above: iTEMREF = 5 sends 5, while iTEMREF = null sends a typed null
            // rather than 0.
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            // The context is cast to IObjectContextAdapter because ExecuteFunction lives on the
            // underlying ObjectContext. The string names the function import, and the
            // ObjectParameter names tie each value to a parameter of that import, so renaming only
            // one side makes the call fail.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEM_INFO>("LG_ITEM_INFO", lGSETREFParameter, iTEMREFParameter);
        }
    
        /// <summary>
        /// Takes seven values for LG_ORFLINE_VIEW, four int and three short. Any of them may be
        /// null, and each null is passed through as a database null rather than left out.
        /// </summary>
        public virtual ObjectResult<LG_ORFLINE_VIEW> LG_ORFLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, Nullable<int> sHIPINFOREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> tRCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // For example, sTFICHEREF = 120 becomes a STFICHEREF parameter holding 120, and null
            // becomes an empty STFICHEREF parameter typed int.
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var sHIPINFOREFParameter = sHIPINFOREF.HasValue ?
                new ObjectParameter("SHIPINFOREF", sHIPINFOREF) :
                new ObjectParameter("SHIPINFOREF", typeof(int));

            // BRANCH, SOURCEINDEX and TRCODE are short in the signature, so their typed-null
            // branches use typeof(short). If one side is changed, the other must change with it.
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            // All seven parameters go in one call, and rows are materialized as LG_ORFLINE_VIEW
            // objects as the caller enumerates the result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ORFLINE_VIEW>("LG_ORFLINE_VIEW", lGSETREFParameter, sTFICHEREFParameter, cLIENTREFParameter, sHIPINFOREFParameter, bRANCHParameter, sOURCEINDEXParameter, tRCODEParameter);
        }
    
        /// <summary>
        /// Returns LG_ITEMS_VIEW rows for a set reference, a source index and a text filter. The
        /// same result type is shared with LG_QPROD_ITEMS_VIEW further down.
        /// </summary>
        public virtual ObjectResult<LG_ITEMS_VIEW> LG_ITEMS_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            // Strings are tested with != null rather than HasValue. An empty string is a real
            // value and is sent as such, and only a null reference becomes a typed database null.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMS_VIEW>("LG_ITEMS_VIEW", lGSETREFParameter, sOURCEINDEXParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Returns a sequence of strings rather than objects, so each row of the PRO_LABEL_CREATE
        /// result is read as a single string value.
        /// </summary>
        public virtual ObjectResult<string> PRO_LABEL_CREATE(Nullable<int> yEAR, Nullable<int> iTEMREF)
        {
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("PRO_LABEL_CREATE", yEARParameter, iTEMREFParameter);
        }
    
        /// <summary>
        /// Unlike the other wrappers, this one also takes a caller-built ObjectParameter.
        /// lASTNUMBER must carry the name the function import uses for that parameter, and after
        /// the call its Value holds whatever the function wrote to it as an output.
        /// </summary>
        public virtual int PRO_LABEL_SERIAL(Nullable<int> yEAR, Nullable<int> iTEMREF, ObjectParameter lASTNUMBER)
        {
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            // The non-generic ExecuteFunction overload returns an int, the affected-row count
            // reported by the store, instead of rows, so no ObjectResult is produced here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_LABEL_SERIAL", yEARParameter, iTEMREFParameter, lASTNUMBER);
        }
    
        /// <summary>
        /// Sends fifteen values to PRO_LOCLINE_INSERT and returns the affected-row count. The
        /// parameters mix short, int and double, and each typed-null branch must use the same CLR
        /// type as its Nullable argument.
        /// </summary>
        public virtual int PRO_LOCLINE_INSERT(Nullable<short> iOCODE, Nullable<int> lOCATIONREF, Nullable<int> bARCODEKIND, Nullable<int> bARCODETYPE, Nullable<int> bARCODEREF, Nullable<int> sLREF, Nullable<int> uNITBARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<double> aMOUNT, Nullable<int> uSREF, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<int> uSERREF)
        {
            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));

            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new ObjectParameter("LOCATIONREF", typeof(int));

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

            var uNITBARCODEREFParameter = uNITBARCODEREF.HasValue ?
                new ObjectParameter("UNITBARCODEREF", uNITBARCODEREF) :
                new ObjectParameter("UNITBARCODEREF", typeof(int));

            // ITEMREF here uses the same name and int type as in LG_ITEM_INFO, PRO_LABEL_CREATE
            // and PRO_LABEL_SERIAL, but each import declares its own parameters.
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            // AMOUNT and the two conversion factors are double. A missing amount arrives as a
            // database null, not 0.0, so the function alone decides how an absent amount is
            // treated.
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));

            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));

            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));

            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));

            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));

            // USERREF is the last of the fifteen; like the others, a null value still produces a
            // parameter, so the function always receives all fifteen names.
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            // Every parameter built above is passed here. A parameter built but left out of this
            // call would never reach the function.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_LOCLINE_INSERT", iOCODEParameter, lOCATIONREFParameter, bARCODEKINDParameter, bARCODETYPEParameter, bARCODEREFParameter, sLREFParameter, uNITBARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, aMOUNTParameter, uSREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, uSERREFParameter);
        }
    
        /// <summary>
        /// The method runs LABEL_ORDER_CLIENTS_VIEW but materializes rows as LG_CLIENTS_VIEW, so
        /// that type's properties must line up with the columns this function returns.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LABEL_ORDER_CLIENTS_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // TRCODE, BRANCH and SOURCEINDEX are short here as in LG_ORFLINE_VIEW, so their nulls
            // are typed with typeof(short).
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LABEL_ORDER_CLIENTS_VIEW", lGSETREFParameter, tRCODEParameter, bRANCHParameter, sOURCEINDEXParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Takes a single argument. A null lGSETREF still runs the function, with a typed null for
        /// LGSETREF.
        /// </summary>
        public virtual ObjectResult<PRO_FIFOITEMS_VIEW> PRO_FIFOITEMS_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FIFOITEMS_VIEW>("PRO_FIFOITEMS_VIEW", lGSETREFParameter);
        }

        /// <summary>
        /// Passes a barcode string. An empty barcode is sent as an empty string, while a null one
        /// becomes a database null.
        /// </summary>
        public virtual ObjectResult<PRO_LABEL_STATE> PRO_LABEL_STATE(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LABEL_STATE>("PRO_LABEL_STATE", lGSETREFParameter, bARCODEParameter);
        }

        /// <summary>
        /// DATE is a Nullable&lt;DateTime&gt;, and its typed-null branch uses
        /// typeof(System.DateTime), so a missing date is sent as a null of that type rather than
        /// DateTime.MinValue.
        /// </summary>
        public virtual ObjectResult<DASH_DAILY_ORDER_VIEW> DASH_DAILY_ORDER_VIEW(Nullable<System.DateTime> dATE, string lANGUAGE)
        {
            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_DAILY_ORDER_VIEW>("DASH_DAILY_ORDER_VIEW", dATEParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// This and several dashboard wrappers below take only LANGUAGE. Each builds one parameter
        /// and differs only in the function name and result type.
        /// </summary>
        public virtual ObjectResult<DASH_INSTANT_STATISTICAL_RESULTS_VIEW> DASH_INSTANT_STATISTICAL_RESULTS_VIEW(string lANGUAGE)
        {
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_INSTANT_STATISTICAL_RESULTS_VIEW>("DASH_INSTANT_STATISTICAL_RESULTS_VIEW", lANGUAGEParameter);
        }

        /// <summary>
        /// Combines the set reference with the language string. Both are nullable, and each is
        /// passed as a typed null when absent.
        /// </summary>
        public virtual ObjectResult<DASH_MOST_STATISTICAL_RESULTS_VIEW> DASH_MOST_STATISTICAL_RESULTS_VIEW(Nullable<int> lGSETREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_MOST_STATISTICAL_RESULTS_VIEW>("DASH_MOST_STATISTICAL_RESULTS_VIEW", lGSETREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// One string parameter, using the same null rule; rows come back as DASH_ORDER_COUNT_VIEW.
        /// </summary>
        public virtual ObjectResult<DASH_ORDER_COUNT_VIEW> DASH_ORDER_COUNT_VIEW(string lANGUAGE)
        {
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_ORDER_COUNT_VIEW>("DASH_ORDER_COUNT_VIEW", lANGUAGEParameter);
        }

        /// <summary>
        /// Same shape as the wrapper above, with rows returned as
        /// DASH_TOTAL_STATISTICAL_RESULTS_VIEW.
        /// </summary>
        public virtual ObjectResult<DASH_TOTAL_STATISTICAL_RESULTS_VIEW> DASH_TOTAL_STATISTICAL_RESULTS_VIEW(string lANGUAGE)
        {
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_TOTAL_STATISTICAL_RESULTS_VIEW>("DASH_TOTAL_STATISTICAL_RESULTS_VIEW", lANGUAGEParameter);
        }

        /// <summary>
        /// Passes two int keys, LGSETREF and ORFLINEREF, to TRANS_LGORFLINE_DISCOUNT and returns
        /// rows typed as TRANS_LGORFLINE_DISCOUNT.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFLINE_DISCOUNT> TRANS_LGORFLINE_DISCOUNT(Nullable<int> lGSETREF, Nullable<int> oRFLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRFLINEREFParameter = oRFLINEREF.HasValue ?
                new ObjectParameter("ORFLINEREF", oRFLINEREF) :
                new ObjectParameter("ORFLINEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFLINE_DISCOUNT>("TRANS_LGORFLINE_DISCOUNT", lGSETREFParameter, oRFLINEREFParameter);
        }

        /// <summary>
        /// Runs PRO_ORDERLINE_STLINE_VIEW but materializes rows as PRO_ORDERLINE_VIEW. The function
        /// name string, not the method or result type name, decides which function executes.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_ORDERLINE_STLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_ORDERLINE_STLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }

        /// <summary>
        /// Result elements are Nullable&lt;bool&gt;, so each row can read as true, false or null.
        /// Neither a null row nor an empty result is turned into false here, so the caller must
        /// decide how to treat them.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> IS_ORDER_COMPLETE(Nullable<int> oRDERFICHEREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("IS_ORDER_COMPLETE", oRDERFICHEREFParameter);
        }

        /// <summary>
        /// LG_ROLEBRANCH_VIEW and LG_ROLEWHOUSE_VIEW below take the same two int parameters and
        /// differ only in function name and result type.
        /// </summary>
        public virtual ObjectResult<LG_ROLEBRANCH_VIEW> LG_ROLEBRANCH_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ROLEBRANCH_VIEW>("LG_ROLEBRANCH_VIEW", lGSETREFParameter, rOLEREFParameter);
        }

        public virtual ObjectResult<LG_ROLEWHOUSE_VIEW> LG_ROLEWHOUSE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ROLEWHOUSE_VIEW>("LG_ROLEWHOUSE_VIEW", lGSETREFParameter, rOLEREFParameter);
        }

        /// <summary>
        /// Takes two int references and two strings. LANGUAGE and FILTER follow the string null
        /// rule, so an empty filter is sent as an empty string, not as a null.
        /// </summary>
        public virtual ObjectResult<PRO_QPRODORD_VIEW> PRO_QPRODORD_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_QPRODORD_VIEW>("PRO_QPRODORD_VIEW", lGSETREFParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs LG_QPROD_ITEMS_VIEW with the same parameter list as LG_ITEMS_VIEW and shares its
        /// result type, so both functions must return columns that map onto LG_ITEMS_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_ITEMS_VIEW> LG_QPROD_ITEMS_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, string fILTER)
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

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_ITEMS_VIEW>("LG_QPROD_ITEMS_VIEW", lGSETREFParameter, sOURCEINDEXParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs the PRO_BARCODE_LOCATION function but returns PRO_BARCODE_LOCATION_VIEW rows. The
        /// barcode and language strings follow the same null rule as the other string parameters.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_LOCATION_VIEW> PRO_BARCODE_LOCATION(Nullable<int> lGSETREF, string bARCODE, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_LOCATION_VIEW>("PRO_BARCODE_LOCATION", lGSETREFParameter, bARCODEParameter, lANGUAGEParameter);
        }

    }
}
