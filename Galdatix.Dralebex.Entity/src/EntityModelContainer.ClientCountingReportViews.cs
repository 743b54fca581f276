/*
 * Exposes database functions through the Entity Framework context so callers get typed rows or
 * scalar values without building commands themselves. Every method follows the same path: each
 * nullable argument becomes an ObjectParameter, the context is cast to IObjectContextAdapter to
 * reach the underlying ObjectContext, and ExecuteFunction runs the function import with that name
 * and those parameters. The methods share no state and need no call order; they rely only on the
 * model mapping each function import name and parameter name. Several methods share one result
 * type, so their functions must return columns that map onto the same shape.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Galdatix.Dralebex.Entity
{
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Runs LG_CLIENTS_VIEW and maps each row to the entity type of the same name. In the
        /// generic argument, the identifier resolves to the type rather than to this method. The
        /// returned ObjectResult can be enumerated only once, so callers that need the rows twice
        /// must copy them into a list first.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LG_CLIENTS_VIEW(Nullable<int> lGSETREF, string fILTER)
        {
            // A null argument still needs a typed parameter. The (name, Type) overload creates one
            // with no value, which the provider sends as database NULL, so the function receives
            // NULL rather than a missing argument.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Only null takes the typed-NULL branch. An empty string is a value and is passed
            // through unchanged, so "" and null can reach the function as different inputs.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            // The string given to ExecuteFunction has to match a function import declared in the
            // model. The ObjectParameter names have to match that import's parameter names, or
            // execution fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LG_CLIENTS_VIEW", lGSETREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Asks LG_EXIST_FICHE for a single nullable boolean. The result is still a sequence, so
        /// callers read its first element, and that element may itself be null.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_EXIST_FICHE(Nullable<int> lGSETREF, Nullable<int> lGFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var lGFICHEREFParameter = lGFICHEREF.HasValue ?
                new ObjectParameter("LGFICHEREF", lGFICHEREF) :
                new ObjectParameter("LGFICHEREF", typeof(int));

            // A scalar function import uses Nullable<bool> as its element type so that a NULL
            // column value comes back as null instead of throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_EXIST_FICHE", lGSETREFParameter, lGFICHEREFParameter);
        }

        /// <summary>
        /// Returns rows with the same LG_CLIENTS_VIEW shape as LG_CLIENTS_VIEW and
        /// PRO_ORDER_CLIENTS_VIEW, but filters by three short codes instead of a filter string.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> LG_ORDER_CLIENTS_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // The placeholder type for a null short is typeof(short), not int, so it stays
            // consistent with the value branch and with the parameter type the import declares.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            // The four parameters are passed by name. Any change to a parameter name here has to
            // be mirrored in the model's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("LG_ORDER_CLIENTS_VIEW", lGSETREFParameter, tRCODEParameter, bRANCHParameter, sOURCEINDEXParameter);
        }

        /// <summary>
        /// Calls PRO_BARCODE_HISTORY with a numeric reference and two strings. Each argument is
        /// converted independently, so any subset of them can be NULL.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_HISTORY_VIEW> PRO_BARCODE_HISTORY(Nullable<int> lGSETREF, string bARCODE, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Because BARCODE and LANGUAGE are separate branches, a null barcode with a non-null
            // language sends NULL for one parameter and the text for the other.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_HISTORY_VIEW>("PRO_BARCODE_HISTORY", lGSETREFParameter, bARCODEParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Runs PRO_CNTDETAIL_VIEW for one CNTFICHEREF value. A null reference is sent as NULL, and
        /// how the function treats that decides what rows come back.
        /// </summary>
        public virtual ObjectResult<PRO_CNTDETAIL_VIEW> PRO_CNTDETAIL_VIEW(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CNTDETAIL_VIEW>("PRO_CNTDETAIL_VIEW", lGSETREFParameter, cNTFICHEREFParameter);
        }

        /// <summary>
        /// Returns PRO_FICHE_BARCODE_VIEW rows. This is the same element type used by
        /// PRO_CNTFICHE_UNREAD_BARCODE_LIST and PRO_FICHE_BARCODE_LIST, so a column change in any
        /// of the three functions affects the shared mapping.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_CNTFICHE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> cNTDETAILREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            var cNTDETAILREFParameter = cNTDETAILREF.HasValue ?
                new ObjectParameter("CNTDETAILREF", cNTDETAILREF) :
                new ObjectParameter("CNTDETAILREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_CNTFICHE_BARCODE_LIST", lGSETREFParameter, cNTFICHEREFParameter, cNTDETAILREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Like PRO_CNTFICHE_BARCODE_LIST, but it sends an extra short SOURCEINDEX. It calls a
        /// different function import while sharing the PRO_FICHE_BARCODE_VIEW result type.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_CNTFICHE_UNREAD_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<int> cNTFICHEREF, Nullable<int> cNTDETAILREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            var cNTDETAILREFParameter = cNTDETAILREF.HasValue ?
                new ObjectParameter("CNTDETAILREF", cNTDETAILREF) :
                new ObjectParameter("CNTDETAILREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_CNTFICHE_UNREAD_BARCODE_LIST", lGSETREFParameter, sOURCEINDEXParameter, cNTFICHEREFParameter, cNTDETAILREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Combines two int references with LANGUAGE and FILTER strings. The result is lazily read,
        /// so the database reader stays open until the sequence is fully enumerated or disposed.
        /// </summary>
        public virtual ObjectResult<PRO_CNTFICHE_VIEW> PRO_CNTFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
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

            // FILTER is sent as plain parameter text, not concatenated into SQL here. Whatever the
            // function does with it happens on the database side.
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CNTFICHE_VIEW>("PRO_CNTFICHE_VIEW", lGSETREFParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs PRO_CNTRESULT_VIEW with a count-fiche reference and an optional filter string. A
        /// null filter is sent as NULL, which is distinct from an empty filter.
        /// </summary>
        public virtual ObjectResult<PRO_CNTRESULT_VIEW> PRO_CNTRESULT_VIEW(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CNTRESULT_VIEW>("PRO_CNTRESULT_VIEW", lGSETREFParameter, cNTFICHEREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Sends three int references to PRO_COUNTING_SYNC and gets back a sequence of nullable
        /// booleans. Callers typically take the first element as the outcome.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_COUNTING_SYNC(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            // The call goes through ExecuteFunction like the read-only views. Any data changes the
            // function makes are not tracked by this context's change tracker.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_COUNTING_SYNC", lGSETREFParameter, cNTFICHEREFParameter, uSERREFParameter);
        }

        /// <summary>
        /// Has the longest parameter list in the file: six int references and a language string.
        /// Each one is independently null-able, so for example only ITEMREF and UOMREF can be given
        /// with the others sent as NULL.
        /// </summary>
        public virtual ObjectResult<PRO_FICHE_BARCODE_VIEW> PRO_FICHE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> oRDERLINEREF, Nullable<int> iTEMREF, Nullable<int> uOMREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            var oRDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            // The arguments follow the method's parameter order. Matching to the function import
            // is by the names given in each ObjectParameter, so those names must stay in sync with
            // the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FICHE_BARCODE_VIEW>("PRO_FICHE_BARCODE_LIST", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, oRDERLINEREFParameter, iTEMREFParameter, uOMREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Takes only MODULEID and returns a sequence of strings. A NULL column value in the result
        /// surfaces as a null string element.
        /// </summary>
        public virtual ObjectResult<string> PRO_FICHENO_VIEW(Nullable<int> mODULEID)
        {
            var mODULEIDParameter = mODULEID.HasValue ?
                new ObjectParameter("MODULEID", mODULEID) :
                new ObjectParameter("MODULEID", typeof(int));

            // With string as the element type, each result row contributes its single column
            // value. No entity mapping is involved.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("PRO_FICHENO_VIEW", mODULEIDParameter);
        }

        /// <summary>
        /// Uses the PRO_ORDER_CLIENTS_VIEW function but maps rows to LG_CLIENTS_VIEW, so that
        /// function's columns must line up with the same entity shape.
        /// </summary>
        public virtual ObjectResult<LG_CLIENTS_VIEW> PRO_ORDER_CLIENTS_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CLIENTS_VIEW>("PRO_ORDER_CLIENTS_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }

        /// <summary>
        /// Runs PRO_ORDERLINE_VIEW for one ORDERFICHEREF. PRO_STLINE_VIEW maps into the same
        /// PRO_ORDERLINE_VIEW type.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_ORDERLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_ORDERLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }

        /// <summary>
        /// Looks up report parameters by a numeric REPORTREF. PRO_REPORTPARAMETERS_VIEW returns the
        /// same element type but keys by procedure name.
        /// </summary>
        public virtual ObjectResult<PRO_REPORTPARAMETERS_VIEW> PRO_REPORTDESIGNPARAMETERS_VIEW(Nullable<int> rEPORTREF)
        {
            var rEPORTREFParameter = rEPORTREF.HasValue ?
                new ObjectParameter("REPORTREF", rEPORTREF) :
                new ObjectParameter("REPORTREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_REPORTPARAMETERS_VIEW>("PRO_REPORTDESIGNPARAMETERS_VIEW", rEPORTREFParameter);
        }

        /// <summary>
        /// Takes a procedure name instead of a numeric reference and shares its
        /// PRO_REPORTPARAMETERS_VIEW result type with PRO_REPORTDESIGNPARAMETERS_VIEW.
        /// </summary>
        public virtual ObjectResult<PRO_REPORTPARAMETERS_VIEW> PRO_REPORTPARAMETERS_VIEW(string pROCEDURENAME)
        {
            // A null name is sent as a typed string NULL. An empty name is sent as an empty
            // string.
            var pROCEDURENAMEParameter = pROCEDURENAME != null ?
                new ObjectParameter("PROCEDURENAME", pROCEDURENAME) :
                new ObjectParameter("PROCEDURENAME", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_REPORTPARAMETERS_VIEW>("PRO_REPORTPARAMETERS_VIEW", pROCEDURENAMEParameter);
        }

        /// <summary>
        /// Has the same four-parameter pattern as PRO_CNTFICHE_VIEW (LGSETREF, ROLEREF, LANGUAGE,
        /// FILTER) but calls PRO_SALES_ORDERFICHE_VIEW and maps to PRO_ORDERFICHE_VIEW.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERFICHE_VIEW> PRO_SALES_ORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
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

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERFICHE_VIEW>("PRO_SALES_ORDERFICHE_VIEW", lGSETREFParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }

        /// <summary>
        /// Maps PRO_STLINE_VIEW rows to PRO_ORDERLINE_VIEW, the same type PRO_ORDERLINE_VIEW
        /// returns. Both functions must produce compatible columns.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERLINE_VIEW> PRO_STLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // The parameter is sent under the name ORDERFICHEREF, so the PRO_STLINE_VIEW function
            // import must declare a parameter with exactly that name.
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERLINE_VIEW>("PRO_STLINE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }

        /// <summary>
        /// Runs TRANS_STFICHE_VIEW with the same LGSETREF and ORDERFICHEREF pair used by
        /// PRO_ORDERLINE_VIEW and PRO_STLINE_VIEW, but maps to its own TRANS_STFICHE_VIEW type.
        /// </summary>
        public virtual ObjectResult<TRANS_STFICHE_VIEW> TRANS_STFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_STFICHE_VIEW>("TRANS_STFICHE_VIEW", lGSETREFParameter, oRDERFICHEREFParameter);
        }

        /// <summary>
        /// The only method here with no arguments. ExecuteFunction is called with the name alone,
        /// and the function import must declare no parameters.
        /// </summary>
        public virtual ObjectResult<PRO_REPORTPROCEDURES_VIEW> PRO_REPORTPROCEDURES_VIEW()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_REPORTPROCEDURES_VIEW>("PRO_REPORTPROCEDURES_VIEW");
        }

        /// <summary>
        /// Pairs LGSETREF with TERMINALROLEREF. LG_TERMINALWHOUSE_VIEW uses the identical parameter
        /// pair and differs only in the function and result type.
        /// </summary>
        public virtual ObjectResult<LG_TERMINALBRANCH_VIEW> LG_TERMINALBRANCH_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_TERMINALBRANCH_VIEW>("LG_TERMINALBRANCH_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }

        /// <summary>
        /// Built the same way as LG_TERMINALBRANCH_VIEW. A null TERMINALROLEREF is sent as a typed
        /// int NULL.
        /// </summary>
        public virtual ObjectResult<LG_TERMINALWHOUSE_VIEW> LG_TERMINALWHOUSE_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_TERMINALWHOUSE_VIEW>("LG_TERMINALWHOUSE_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }

        /// <summary>
        /// Sends four int references to LG_UNITS_VIEW. Any of them can be null, for example ITEMREF
        /// with VARIANTREF left null.
        /// </summary>
        public virtual ObjectResult<LG_UNITS_VIEW> LG_UNITS_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uNITSETREF)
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

            var uNITSETREFParameter = uNITSETREF.HasValue ?
                new ObjectParameter("UNITSETREF", uNITSETREF) :
                new ObjectParameter("UNITSETREF", typeof(int));

            // Being virtual, this method and the others in the class can be overridden by a
            // subclass, for example to return fixed results without a database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_UNITS_VIEW>("LG_UNITS_VIEW", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter, uNITSETREFParameter);
        }
    }
}
