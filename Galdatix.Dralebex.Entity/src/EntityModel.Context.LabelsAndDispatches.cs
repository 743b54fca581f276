/*
 * Calls named database functions through Entity Framework 6 and hands back their results as typed
 * values or rows, one method per function. Each method takes the same path: every argument becomes
 * a named ObjectParameter, carrying the value when one is given or only a CLR type when the
 * argument is null, and the context's underlying ObjectContext then runs the function with those
 * parameters. Most methods return an ObjectResult<T> from which the caller reads rows of the given
 * type, while one uses the untyped ExecuteFunction overload and returns an int. The methods shown
 * keep no fields and share only the context's ObjectContext, so they can be called in any order.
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
        /// Runs PRO_QPROD_STLINE_UPDATE with four parameters and returns its rows as nullable
        /// booleans. The caller reads the single value by enumerating the result, for example with
        /// FirstOrDefault. The method is virtual, so a subclass or mock can replace it without
        /// touching the database.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_QPROD_STLINE_UPDATE(Nullable<int> lGSETREF, Nullable<int> sTLINEREF, Nullable<double> aMOUNT, Nullable<int> uSERREF)
        {
            // A null lGSETREF still produces a parameter, typed as int but with no value, so the
            // function receives all four of its parameters with this one set to database NULL.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sTLINEREFParameter = sTLINEREF.HasValue ?
                new ObjectParameter("STLINEREF", sTLINEREF) :
                new ObjectParameter("STLINEREF", typeof(int));

            // AMOUNT goes through as a double unchanged, so 12.5 arrives as 12.5; a null amount
            // becomes a valueless parameter typed as double.
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            // The function name and every parameter name are plain strings that must match the
            // function import in the model, so a misspelling is only detected at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_QPROD_STLINE_UPDATE", lGSETREFParameter, sTLINEREFParameter, aMOUNTParameter, uSERREFParameter);
        }

        /// <summary>
        /// Runs EAN_LABEL_ITEMS_VIEW for one LGSETREF and maps each row onto LABEL_ITEMS_VIEW.
        /// </summary>
        public virtual ObjectResult<LABEL_ITEMS_VIEW> EAN_LABEL_ITEMS_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // The ObjectResult can be enumerated only once; a caller that needs the rows twice
            // should copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_ITEMS_VIEW>("EAN_LABEL_ITEMS_VIEW", lGSETREFParameter);
        }

        /// <summary>
        /// Same shape as EAN_LABEL_ITEMS_VIEW and the same row type, but it calls the function
        /// named EAN_LABEL_ITEMS_VIEW2, so any difference in the rows comes from the database side.
        /// </summary>
        public virtual ObjectResult<LABEL_ITEMS_VIEW> EAN_LABEL_ITEMS_VIEW2(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_ITEMS_VIEW>("EAN_LABEL_ITEMS_VIEW2", lGSETREFParameter);
        }

        /// <summary>
        /// Runs LABEL_ITEMS_VIEW with a set reference and a filter string, returning
        /// LABEL_ITEMS_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LABEL_ITEMS_VIEW> LABEL_ITEMS_VIEW(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Only a null filter, tested with != null, yields the valueless string parameter; any
            // other string, however short, is sent as given.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_ITEMS_VIEW>("LABEL_ITEMS_VIEW", lGSETREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Identical to LABEL_ITEMS_VIEW in parameters and row type, but it calls
        /// LABEL_ITEMS_VIEW2.
        /// </summary>
        public virtual ObjectResult<LABEL_ITEMS_VIEW> LABEL_ITEMS_VIEW2(Nullable<int> lGSETREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_ITEMS_VIEW>("LABEL_ITEMS_VIEW2", lGSETREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs LABEL_ORFLINE_VIEW with six parameters and returns LABEL_ORFLINE_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LABEL_ORFLINE_VIEW> LABEL_ORFLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> cLIENTREF, Nullable<short> tRCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            // TRCODE, BRANCH and SOURCEINDEX are shorts here, and each null branch declares
            // typeof(short), so the parameter type stays the same whether a value is given or not.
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

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_ORFLINE_VIEW>("LABEL_ORFLINE_VIEW", lGSETREFParameter, cLIENTREFParameter, tRCODEParameter, bRANCHParameter, sOURCEINDEXParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs LABEL_QPRODORD_VIEW and returns LABEL_QPRODORD_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LABEL_QPRODORD_VIEW> LABEL_QPRODORD_VIEW(Nullable<int> lGSETREF, Nullable<int> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // SOURCEINDEX is an int in this method, unlike the short used by LABEL_ORFLINE_VIEW,
            // so the two are not interchangeable; the typeof on the null branch follows this
            // method's declared type.
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LABEL_QPRODORD_VIEW>("LABEL_QPRODORD_VIEW", lGSETREFParameter, sOURCEINDEXParameter);
        }

        /// <summary>
        /// Runs LG_ITEM_LAST_BARCODE and returns each row as a single string; the result may hold
        /// no rows, so a caller using FirstOrDefault gets null in that case.
        /// </summary>
        public virtual ObjectResult<string> LG_ITEM_LAST_BARCODE(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<short> iTEMBARCODETYPE)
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

            // ITEMBARCODETYPE is a short, and the null branch keeps that type.
            var iTEMBARCODETYPEParameter = iTEMBARCODETYPE.HasValue ?
                new ObjectParameter("ITEMBARCODETYPE", iTEMBARCODETYPE) :
                new ObjectParameter("ITEMBARCODETYPE", typeof(short));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("LG_ITEM_LAST_BARCODE", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter, iTEMBARCODETYPEParameter);
        }

        /// <summary>
        /// Runs LG_BARCODE_CHECK with a barcode string and item and variant references, returning
        /// rows of nullable int; a database NULL in a row comes back as a null element.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> LG_BARCODE_CHECK(Nullable<int> lGSETREF, string bARCODE, Nullable<int> iTEMREF, Nullable<int> vARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // A null barcode is sent as a valueless string parameter rather than being rejected
            // here.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("LG_BARCODE_CHECK", lGSETREFParameter, bARCODEParameter, iTEMREFParameter, vARIANTREFParameter);
        }

        /// <summary>
        /// Runs PRO_BARCODE_RESERVATION_BARCODE_LIST with a set reference, a language string and a
        /// WHERECONDITION string, returning rows of the type of the same name.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_RESERVATION_BARCODE_LIST> PRO_BARCODE_RESERVATION_BARCODE_LIST(Nullable<int> lGSETREF, string lANGUAGE, string wHERECONDITION)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            // WHERECONDITION is passed to the function as a parameter value, unchanged.
            var wHERECONDITIONParameter = wHERECONDITION != null ?
                new ObjectParameter("WHERECONDITION", wHERECONDITION) :
                new ObjectParameter("WHERECONDITION", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_RESERVATION_BARCODE_LIST>("PRO_BARCODE_RESERVATION_BARCODE_LIST", lGSETREFParameter, lANGUAGEParameter, wHERECONDITIONParameter);
        }

        /// <summary>
        /// Runs PRO_BARCODE_RESERVATION_CANCEL with five references and a group code, and returns
        /// rows of nullable int.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_BARCODE_RESERVATION_CANCEL(Nullable<int> rESERVATIONREF, Nullable<int> oRDERFICHEREF, Nullable<int> lOCORDERFICHEREF, Nullable<int> pPRODORDFICHEREF, string gROUPCODE, Nullable<int> uSERREF)
        {
            // Any of the references may be null; each null becomes a typed parameter with no
            // value, so the function always receives all six parameters.
            var rESERVATIONREFParameter = rESERVATIONREF.HasValue ?
                new ObjectParameter("RESERVATIONREF", rESERVATIONREF) :
                new ObjectParameter("RESERVATIONREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var lOCORDERFICHEREFParameter = lOCORDERFICHEREF.HasValue ?
                new ObjectParameter("LOCORDERFICHEREF", lOCORDERFICHEREF) :
                new ObjectParameter("LOCORDERFICHEREF", typeof(int));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));

            var gROUPCODEParameter = gROUPCODE != null ?
                new ObjectParameter("GROUPCODE", gROUPCODE) :
                new ObjectParameter("GROUPCODE", typeof(string));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_BARCODE_RESERVATION_CANCEL", rESERVATIONREFParameter, oRDERFICHEREFParameter, lOCORDERFICHEREFParameter, pPRODORDFICHEREFParameter, gROUPCODEParameter, uSERREFParameter);
        }

        /// <summary>
        /// Runs PRO_BARCODE_INFO for one barcode string under a set reference and user reference,
        /// returning PRO_BARCODE_INFO rows.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_INFO> PRO_BARCODE_INFO(Nullable<int> lGSETREF, string bARCODE, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_INFO>("PRO_BARCODE_INFO", lGSETREFParameter, bARCODEParameter, uSERREFParameter);
        }

        /// <summary>
        /// Unlike the other methods, this one uses the non-generic ExecuteFunction, which returns
        /// an int, the affected-row count the provider reports, instead of an ObjectResult, so no
        /// rows are read back.
        /// </summary>
        public virtual int LLOAD_PLANNED_PRODUCTION_ORDER_CREATE(string dATABASE, string cOMPANY, string pERIOAD, Nullable<int> pPRODORDREF, Nullable<int> lOGOUSERREF)
        {
            var dATABASEParameter = dATABASE != null ?
                new ObjectParameter("DATABASE", dATABASE) :
                new ObjectParameter("DATABASE", typeof(string));

            var cOMPANYParameter = cOMPANY != null ?
                new ObjectParameter("COMPANY", cOMPANY) :
                new ObjectParameter("COMPANY", typeof(string));

            // The parameter name PERIOAD is kept exactly as spelled, because it has to match the
            // name in the function import.
            var pERIOADParameter = pERIOAD != null ?
                new ObjectParameter("PERIOAD", pERIOAD) :
                new ObjectParameter("PERIOAD", typeof(string));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));

            var lOGOUSERREFParameter = lOGOUSERREF.HasValue ?
                new ObjectParameter("LOGOUSERREF", lOGOUSERREF) :
                new ObjectParameter("LOGOUSERREF", typeof(int));

            // The int is returned directly; callers get no data rows from this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("LLOAD_PLANNED_PRODUCTION_ORDER_CREATE", dATABASEParameter, cOMPANYParameter, pERIOADParameter, pPRODORDREFParameter, lOGOUSERREFParameter);
        }

        /// <summary>
        /// Runs PRO_COUNTING_DELETE_EQUAL_DATA with a set reference and a counting reference,
        /// returning rows of the type of the same name.
        /// </summary>
        public virtual ObjectResult<PRO_COUNTING_DELETE_EQUAL_DATA> PRO_COUNTING_DELETE_EQUAL_DATA(Nullable<int> lGSETREF, Nullable<int> cntficheref)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // This parameter's name is the lowercase cntficheref, unlike the uppercase names
            // elsewhere, and it has to stay written the same way as in the model.
            var cntficherefParameter = cntficheref.HasValue ?
                new ObjectParameter("cntficheref", cntficheref) :
                new ObjectParameter("cntficheref", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_COUNTING_DELETE_EQUAL_DATA>("PRO_COUNTING_DELETE_EQUAL_DATA", lGSETREFParameter, cntficherefParameter);
        }

        /// <summary>
        /// Runs PRO_CLIENT_BARCODE_TEMPLATE_VIEW with a set reference and a language string.
        /// </summary>
        public virtual ObjectResult<PRO_CLIENT_BARCODE_TEMPLATE_VIEW> PRO_CLIENT_BARCODE_TEMPLATE_VIEW(Nullable<int> lGSETREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CLIENT_BARCODE_TEMPLATE_VIEW>("PRO_CLIENT_BARCODE_TEMPLATE_VIEW", lGSETREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Runs PRO_CLIENT_BARCODE_FIELD_VIEW with only a language string; no set reference is
        /// passed.
        /// </summary>
        public virtual ObjectResult<PRO_CLIENT_BARCODE_FIELD_VIEW> PRO_CLIENT_BARCODE_FIELD_VIEW(string lANGUAGE)
        {
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CLIENT_BARCODE_FIELD_VIEW>("PRO_CLIENT_BARCODE_FIELD_VIEW", lANGUAGEParameter);
        }

        /// <summary>
        /// Calls the function LG_LABEL_INFO, but its rows map onto PRINT_LABEL_INFO, so the row
        /// type has a different name from the function.
        /// </summary>
        public virtual ObjectResult<PRINT_LABEL_INFO> LG_LABEL_INFO(Nullable<int> lGSETREF, Nullable<int> sLREF, Nullable<int> uOMREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sLREFParameter = sLREF.HasValue ?
                new ObjectParameter("SLREF", sLREF) :
                new ObjectParameter("SLREF", typeof(int));

            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRINT_LABEL_INFO>("LG_LABEL_INFO", lGSETREFParameter, sLREFParameter, uOMREFParameter);
        }

        /// <summary>
        /// Runs LG_BARCODE_INSERT with item, variant, barcode type, barcode and name, returning
        /// rows of nullable bool.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_BARCODE_INSERT(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<short> iTEMBARCODETYPE, string bARCODE, string nAME)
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

            var iTEMBARCODETYPEParameter = iTEMBARCODETYPE.HasValue ?
                new ObjectParameter("ITEMBARCODETYPE", iTEMBARCODETYPE) :
                new ObjectParameter("ITEMBARCODETYPE", typeof(short));

            // A null BARCODE or NAME is sent as a valueless string parameter, so the function
            // receives NULL for that field.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var nAMEParameter = nAME != null ?
                new ObjectParameter("NAME", nAME) :
                new ObjectParameter("NAME", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_BARCODE_INSERT", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter, iTEMBARCODETYPEParameter, bARCODEParameter, nAMEParameter);
        }

        /// <summary>
        /// Runs LG_DISPATCHLINE_VIEW for one DISPATCHREF and returns LG_DISPATCHLINE_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LG_DISPATCHLINE_VIEW> LG_DISPATCHLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> dISPATCHREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var dISPATCHREFParameter = dISPATCHREF.HasValue ?
                new ObjectParameter("DISPATCHREF", dISPATCHREF) :
                new ObjectParameter("DISPATCHREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DISPATCHLINE_VIEW>("LG_DISPATCHLINE_VIEW", lGSETREFParameter, dISPATCHREFParameter);
        }

        /// <summary>
        /// Runs LG_DISPATCH_VIEW with a set reference, a short TRCODE, a dispatch reference and an
        /// int STATUS, returning LG_DISPATCH_VIEW rows.
        /// </summary>
        public virtual ObjectResult<LG_DISPATCH_VIEW> LG_DISPATCH_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> dISPATCHREF, Nullable<int> sTATUS)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var dISPATCHREFParameter = dISPATCHREF.HasValue ?
                new ObjectParameter("DISPATCHREF", dISPATCHREF) :
                new ObjectParameter("DISPATCHREF", typeof(int));

            // STATUS is an int, while TRCODE in the same call is a short; each null branch uses
            // its own parameter's type.
            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DISPATCH_VIEW>("LG_DISPATCH_VIEW", lGSETREFParameter, tRCODEParameter, dISPATCHREFParameter, sTATUSParameter);
        }

        /// <summary>
        /// Runs LG_DISPATCHSETSTATUS for one dispatch and returns rows of nullable short, which the
        /// caller reads by enumerating the result.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> LG_DISPATCHSETSTATUS(Nullable<int> lGSETREF, Nullable<int> dISPATCHREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var dISPATCHREFParameter = dISPATCHREF.HasValue ?
                new ObjectParameter("DISPATCHREF", dISPATCHREF) :
                new ObjectParameter("DISPATCHREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("LG_DISPATCHSETSTATUS", lGSETREFParameter, dISPATCHREFParameter);
        }
    }
}
