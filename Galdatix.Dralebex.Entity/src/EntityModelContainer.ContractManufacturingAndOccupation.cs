/*
 * Exposes database stored functions as typed methods on the Entity Framework 6 context, one method
 * per function import. Each method wraps every argument in an ObjectParameter and passes them to
 * ObjectContext.ExecuteFunction under the import's name. A null argument is not dropped: it
 * becomes a parameter that carries only its CLR type, so the function receives a database NULL.
 * Methods that name a row type return an ObjectResult that fills that type as the caller
 * enumerates it. Methods returning int use the non-generic overload, which hands back an
 * affected-row count instead of data. The methods share only the context's connection and can be
 * called in any order, but PRO_FICHENO_CREATE's caller must keep its own parameter object to read
 * after the call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Galdatix.Dralebex.Entity
{
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Every wrapper is virtual, so a subclass or test double can override it and never touch
        /// the database. The string given to ExecuteFunction must equal the function import's name,
        /// and each ObjectParameter name, such as LGSETREF, must equal the import's parameter name.
        /// A mismatch compiles fine and fails only when the method runs.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PRO_LTRANSFER_DEFAULTUNIT> PRO_LTRANSFER_DEFAULTUNIT(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> iTEMREF, Nullable<int> uSREF)
        {
            // A null argument still produces a parameter: the typeof(int) overload declares the
            // type with no value, so the function gets a typed NULL instead of losing the
            // argument. For example, lGSETREF = 5 sends 5, while lGSETREF = null sends NULL
            // declared as int.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // TRCODE is declared short, so its null branch uses typeof(short) rather than int.
            // This keeps the declared parameter type in line with the import's signature.
            var tRCODEParameter = tRCODE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", tRCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", typeof(short));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(int));

            var uSREFParameter = uSREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("USREF", uSREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("USREF", typeof(int));

            // ExecuteFunction runs the command at once, but rows are read only as the caller
            // enumerates the ObjectResult. The result can be enumerated only once, so a caller
            // needing several passes must copy it first, for example with ToList. The connection
            // stays busy until enumeration finishes or the result is disposed.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LTRANSFER_DEFAULTUNIT>("PRO_LTRANSFER_DEFAULTUNIT", lGSETREFParameter, tRCODEParameter, iTEMREFParameter, uSREFParameter);
        }
        /// <summary>
        /// Each row of this import maps to one int? element. A database NULL in that column comes
        /// back as null, not as 0.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> PRO_LOCATION_ITEM_COUNT(Nullable<int> lOCATIONREF)
        {
            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONREF", typeof(int));

            // Reading the value means enumerating the result, for example with FirstOrDefault. An
            // empty result set gives no element at all, which the caller must tell apart from an
            // element that is null.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_LOCATION_ITEM_COUNT", lOCATIONREFParameter);
        }
        /// <summary>
        /// Both keys follow the same null rule. If one of them is null, both parameters are still
        /// sent, one carrying a value and the other a typed NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TRANS_LGSTLINE_INFOBYREF> TRANS_LGSTLINE_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> lOGICALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var lOGICALREFParameter = lOGICALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOGICALREF", lOGICALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOGICALREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGSTLINE_INFOBYREF>("TRANS_LGSTLINE_INFOBYREF", lGSETREFParameter, lOGICALREFParameter);
        }
        /// <summary>
        /// Four value-typed keys and one string filter go to the function, and the result is a
        /// sequence of bool? values, one per returned row.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<bool>> PRO_COUNTING_ADDALLITEMS(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", bRANCH) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", typeof(short));

            // Strings are reference types, so the test is != null rather than HasValue. Only null
            // becomes a database NULL; an empty string is sent as an empty string value, not
            // converted to NULL.
            var fILTERParameter = fILTER != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(string));

            // The bool? rows are passed through as they are. The caller decides how to treat a
            // null element versus an empty sequence, because this method maps neither case to
            // false.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_COUNTING_ADDALLITEMS", lGSETREFParameter, cNTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter, fILTERParameter);
        }
        /// <summary>
        /// Rows are materialized into LG_BRANCH_VIEW. The columns the function returns must match
        /// that type's properties, or materialization throws while the caller enumerates.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<LG_BRANCH_VIEW> LG_BRANCH_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_BRANCH_VIEW>("LG_BRANCH_VIEW", lGSETREFParameter);
        }
        /// <summary>
        /// This method uses the non-generic ExecuteFunction, so any rows the function selects never
        /// reach the caller. The int returned is only the affected-row count the command reports.
        /// </summary>
        public virtual int DASH_AVARAGE_STATISTICAL_RESULTS_VIEW(string lANGUAGE)
        {
            var lANGUAGEParameter = lANGUAGE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DASH_AVARAGE_STATISTICAL_RESULTS_VIEW", lANGUAGEParameter);
        }
        /// <summary>
        /// A null date becomes a parameter typed as DateTime with no value. A non-null date is
        /// passed with its time part intact, because this wrapper does not truncate or convert it.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<DASH_DAILY_BARCODE_VIEW> DASH_DAILY_BARCODE_VIEW(Nullable<System.DateTime> dATE, string lANGUAGE)
        {
            var dATEParameter = dATE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DATE", dATE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DATE", typeof(System.DateTime));

            var lANGUAGEParameter = lANGUAGE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DASH_DAILY_BARCODE_VIEW>("DASH_DAILY_BARCODE_VIEW", dATEParameter, lANGUAGEParameter);
        }
        /// <summary>
        /// This is the only wrapper that takes a caller-built ObjectParameter. lASTLREF is passed
        /// to ExecuteFunction as it is, so the caller must create it with the name the import
        /// expects and can read its Value after the call returns. The int return is the
        /// affected-row count, not that value.
        /// </summary>
        public virtual int PRO_FICHENO_CREATE(Nullable<int> mODULEID, System.Data.Entity.Core.Objects.ObjectParameter lASTLREF)
        {
            // A null module id is sent as a NULL typed as int, not left out of the call.
            var mODULEIDParameter = mODULEID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MODULEID", mODULEID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MODULEID", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_FICHENO_CREATE", mODULEIDParameter, lASTLREF);
        }
        /// <summary>
        /// With the non-generic call, the result is only the affected-row count, so 0 can mean the
        /// function ran but changed nothing. Database errors surface as exceptions thrown from
        /// ExecuteFunction, not as a return value.
        /// </summary>
        public virtual int PRO_LOCATION_SYNC(Nullable<int> cNTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> uSERREF)
        {
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", bRANCH) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", typeof(short));

            var uSERREFParameter = uSERREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("USERREF", uSERREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("USERREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_LOCATION_SYNC", cNTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter, uSERREFParameter);
        }
        /// <summary>
        /// This method takes language and filter strings but uses the non-generic call. Any result
        /// set is discarded and only the affected-row count comes back.
        /// </summary>
        public virtual int PRO_QPRODORD_VIEW_TEST_EX(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var rOLEREFParameter = rOLEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ROLEREF", rOLEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ROLEREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(string));

            var fILTERParameter = fILTER != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_QPRODORD_VIEW_TEST_EX", lGSETREFParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }
        /// <summary>
        /// Rows are materialized into PRO_CNTDETAIL_VIEW, not into a type named after this method.
        /// The function's columns must fit that type's properties.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PRO_CNTDETAIL_VIEW> PRO_CNTDETAIL_SEARCHITEM(Nullable<int> lGSETREF, string cODE, Nullable<int> cNTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // A null code becomes a NULL typed as string. A non-null code is sent unchanged, with
            // its case and spacing as given.
            var cODEParameter = cODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CODE", cODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CODE", typeof(string));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", bRANCH) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", typeof(short));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CNTDETAIL_VIEW>("PRO_CNTDETAIL_SEARCHITEM", lGSETREFParameter, cODEParameter, cNTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
        /// <summary>
        /// Six parameters are built here, each under the same rule: a value when present, and a
        /// NULL of the declared type when absent.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> PRO_PPRODORDFICHE_OUTABLE_CALC(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> pPRODORDFICHEREF, Nullable<short> tRCODE, Nullable<bool> iSORDERED, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", typeof(int));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDFICHEREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", tRCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", typeof(short));

            // ISORDERED is a bool?, so three states can reach the function: true, false, or NULL
            // when the caller passes null.
            var iSORDEREDParameter = iSORDERED.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISORDERED", iSORDERED) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISORDERED", typeof(bool));

            var uSERREFParameter = uSERREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("USERREF", uSERREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("USERREF", typeof(int));

            // Elements are int?. The caller must handle both an empty sequence and a null element,
            // because this method returns neither a default nor an error for them.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORDFICHE_OUTABLE_CALC", lGSETREFParameter, pPRODORDREFParameter, pPRODORDFICHEREFParameter, tRCODEParameter, iSORDEREDParameter, uSERREFParameter);
        }
        /// <summary>
        /// Both arguments are int keys and are sent as typed NULLs when absent. Each row of the
        /// result becomes one short? element.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<short>> PRO_STLINE_SELECT_CANCEL(Nullable<int> oRDERFICHEREF, Nullable<int> iTEMREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("PRO_STLINE_SELECT_CANCEL", oRDERFICHEREFParameter, iTEMREFParameter);
        }
        /// <summary>
        /// SOURCEINDEX and DESTINDEX are separate short? values, so a call can fix one index and
        /// leave the other as NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<LG_CONTRACTMANUFACTURING_VIEW> LG_CONTRACTMANUFACTURING_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<short> dESTINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DESTINDEX", dESTINDEX) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DESTINDEX", typeof(short));

            // The ObjectResult is materialized into LG_CONTRACTMANUFACTURING_VIEW and, like the
            // other typed results, can be enumerated only once.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CONTRACTMANUFACTURING_VIEW>("LG_CONTRACTMANUFACTURING_VIEW", lGSETREFParameter, sOURCEINDEXParameter, dESTINDEXParameter);
        }
        /// <summary>
        /// This is a two-key lookup whose rows fill TRANS_CONTRACTMANUFACTURING_INFOBYREF. A null
        /// STFICHEREF is still sent as a typed NULL, not skipped.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TRANS_CONTRACTMANUFACTURING_INFOBYREF> TRANS_CONTRACTMANUFACTURING_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_CONTRACTMANUFACTURING_INFOBYREF>("TRANS_CONTRACTMANUFACTURING_INFOBYREF", lGSETREFParameter, sTFICHEREFParameter);
        }
        /// <summary>
        /// Three int keys go to a non-generic call. The caller gets back the affected-row count and
        /// can compare it with zero to see whether any row was touched.
        /// </summary>
        public virtual int TRANS_STLINE_CONTRACTMANUFACTURINGLINEREF(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> lGSTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            var lGSTFICHEREFParameter = lGSTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSTFICHEREF", lGSTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSTFICHEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("TRANS_STLINE_CONTRACTMANUFACTURINGLINEREF", lGSETREFParameter, sTFICHEREFParameter, lGSTFICHEREFParameter);
        }
        /// <summary>
        /// Each returned row becomes one int? element. An empty sequence and a null element are
        /// different outcomes that the caller must tell apart.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> TRANS_LGSTFICHE_REFERENCE(Nullable<int> lGSETREF, Nullable<int> iNVOICEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("INVOICEREF", iNVOICEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("INVOICEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("TRANS_LGSTFICHE_REFERENCE", lGSETREFParameter, iNVOICEREFParameter);
        }
        /// <summary>
        /// The import name TRANS_ORFLINE_SVR_VIEW differs from the row type TRANS_STLINE_VIEW it
        /// fills. Changing that type's properties therefore affects this call, even though the
        /// names do not match.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TRANS_STLINE_VIEW> TRANS_ORFLINE_SVR_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_STLINE_VIEW>("TRANS_ORFLINE_SVR_VIEW", lGSETREFParameter, sTFICHEREFParameter);
        }
        /// <summary>
        /// This method takes the same key pair as TRANS_ORFLINE_SVR_VIEW but runs a different
        /// import and fills TRANS_ORDER_PPROD_VIEW.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TRANS_ORDER_PPROD_VIEW> TRANS_ORDER_PPROD_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ORDER_PPROD_VIEW>("TRANS_ORDER_PPROD_VIEW", lGSETREFParameter, sTFICHEREFParameter);
        }
        /// <summary>
        /// A null language becomes a NULL typed as string. The returned rows fill
        /// PRO_ITEMBARCODETYPE_VIEW.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PRO_ITEMBARCODETYPE_VIEW> PRO_ITEMBARCODETYPE_VIEW(Nullable<int> lGSETREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITEMBARCODETYPE_VIEW>("PRO_ITEMBARCODETYPE_VIEW", lGSETREFParameter, lANGUAGEParameter);
        }
        /// <summary>
        /// Two int keys are combined with a free-form filter string. This method passes the filter
        /// unchanged as a parameter value and does not inspect it.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PRO_PPOCCUPATION_VIEW> PRO_PPOCCUPATION_VIEW(Nullable<int> lGSETREF, Nullable<int> pRODORDREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(int));

            var fILTERParameter = fILTER != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(string));

            // The rows fill PRO_PPOCCUPATION_VIEW and are read as the caller enumerates them.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPOCCUPATION_VIEW>("PRO_PPOCCUPATION_VIEW", lGSETREFParameter, pRODORDREFParameter, fILTERParameter);
        }
        /// <summary>
        /// Three int keys follow the same rule, so a caller may pass null for any of them and the
        /// function still receives all three parameters.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TRANS_PPOCCUPATION_VIEW> TRANS_PPOCCUPATION_VIEW(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> lGDISPLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", typeof(int));

            var lGDISPLINEREFParameter = lGDISPLINEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGDISPLINEREF", lGDISPLINEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGDISPLINEREF", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_PPOCCUPATION_VIEW>("TRANS_PPOCCUPATION_VIEW", lGSETREFParameter, pPRODORDREFParameter, lGDISPLINEREFParameter);
        }
        /// <summary>
        /// The method name is plural while its row type is singular. The string given to
        /// ExecuteFunction must stay the plural import name, so renaming either side breaks the
        /// call only at run time.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PRO_DEFAULT_OPERATION_TERMINAL> PRO_DEFAULT_OPERATION_TERMINALS(Nullable<int> wSREF, Nullable<int> oPERATIONREF, Nullable<short> tRCODE)
        {
            var wSREFParameter = wSREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WSREF", wSREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WSREF", typeof(int));

            var oPERATIONREFParameter = oPERATIONREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OPERATIONREF", oPERATIONREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OPERATIONREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", tRCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", typeof(short));

            // If WSREF, OPERATIONREF and TRCODE are all null, the function still runs with three
            // typed NULL arguments, and the rows fill PRO_DEFAULT_OPERATION_TERMINAL.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_DEFAULT_OPERATION_TERMINAL>("PRO_DEFAULT_OPERATION_TERMINALS", wSREFParameter, oPERATIONREFParameter, tRCODEParameter);
        }
    }
}
