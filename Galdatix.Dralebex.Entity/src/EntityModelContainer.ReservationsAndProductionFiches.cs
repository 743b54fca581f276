/*
 * Calls stored database functions through Entity Framework and hands their results back to
 * callers, as part of the EntityModelContainer context. Each method follows the same path: it
 * wraps every argument in an ObjectParameter, using a typed null parameter when the argument is
 * null, and then passes all of them with a fixed function name to ObjectContext.ExecuteFunction.
 * Most methods return an ObjectResult of either a complex type or a nullable scalar.
 * PRO_BARCODE_ORDER_REZERVATION_VIEW instead returns an int through the non-generic overload. The
 * methods share no state beyond the context itself, and none of them depends on another having
 * been called first.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Galdatix.Dralebex.Entity
{
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Runs PRO_CNTLINE_CANCEL with three Int32 keys and yields one nullable Int16 per result
        /// row, where a database NULL becomes null. An ObjectResult can be enumerated only once, so
        /// callers that need the value more than once should materialize it first, for example with
        /// FirstOrDefault or ToList. The method is virtual so that a derived context can override
        /// it.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<Nullable<global::System.Int16>> PRO_CNTLINE_CANCEL(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> cNTFICHEREF, Nullable<global::System.Int32> cNTLINEREF)
        {
            // A null argument still needs a parameter that carries its type, so that it reaches
            // the database as a typed NULL. For example, lGSETREF = 5 builds
            // ObjectParameter("LGSETREF", 5), while lGSETREF = null builds
            // ObjectParameter("LGSETREF", typeof(Int32)), whose value is null.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // The name "CNTFICHEREF" must match the parameter name of the function import in the
            // model exactly, or the call fails at run time. The same rule holds for every
            // parameter name string in this class.
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(global::System.Int32));

            var cNTLINEREFParameter = cNTLINEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTLINEREF", cNTLINEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTLINEREF", typeof(global::System.Int32));

            // DbContext has no ExecuteFunction of its own, so the cast to IObjectContextAdapter
            // exposes the underlying ObjectContext. The string "PRO_CNTLINE_CANCEL" names the
            // function import and must match the model's entry.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<global::System.Nullable<global::System.Int16>>("PRO_CNTLINE_CANCEL", lGSETREFParameter, cNTFICHEREFParameter, cNTLINEREFParameter);
        }

        /// <summary>
        /// Runs PRO_COUNTING_UNDO with a single key and yields nullable Boolean values, one per
        /// result row. A caller usually reads the first element to get the outcome.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<global::System.Nullable<global::System.Boolean>> PRO_COUNTING_UNDO(Nullable<global::System.Int32> cNTFICHEREF)
        {
            // A null cNTFICHEREF is sent as a typed Int32 NULL rather than being left out, so the
            // function always receives its one parameter.
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(global::System.Int32));

            // The generic argument Nullable<Boolean> fixes how each returned scalar is
            // materialized. If it does not match the column the function returns, reading the
            // result fails.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<global::System.Nullable<global::System.Boolean>>("PRO_COUNTING_UNDO", cNTFICHEREFParameter);
        }

        /// <summary>
        /// Looks up rows by an Int32 key and a barcode string and materializes them as
        /// PRO_LABEL_CARD_UNITA_INFO objects. The method shares its name with its result type.
        /// Where a type is expected, as in the return type and the generic argument, the name
        /// resolves to the type.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_LABEL_CARD_UNITA_INFO> PRO_LABEL_CARD_UNITA_INFO(Nullable<global::System.Int32> lGSETREF, global::System.String bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // Strings are reference types, so the test is against null rather than HasValue. Only
            // a null reference takes the typed-NULL path; any other string is passed as given.
            var bARCODEParameter = bARCODE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(global::System.String));

            // Each result row is mapped onto PRO_LABEL_CARD_UNITA_INFO by column name, so the
            // function's columns must match that complex type's properties.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LABEL_CARD_UNITA_INFO>("PRO_LABEL_CARD_UNITA_INFO", lGSETREFParameter, bARCODEParameter);
        }

        /// <summary>
        /// Runs LG_QITEM_INFO for an Int32 key and an item key and yields LG_QITEM_INFO rows. As
        /// with every method here, the database call happens when the method is invoked, and
        /// reading the rows happens when the result is enumerated.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<LG_QITEM_INFO> LG_QITEM_INFO(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> iTEMREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // A null iTEMREF becomes a typed Int32 NULL. What the function does with a NULL item
            // key is decided on the database side.
            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            // The function name and the result type are the same string here, but they are looked
            // up separately: one in the function imports and one in the complex types.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_QITEM_INFO>("LG_QITEM_INFO", lGSETREFParameter, iTEMREFParameter);
        }

        /// <summary>
        /// Fetches PRO_BARCODE_CLIENT_REZERVATION_VIEW rows for an Int32 key and a barcode string.
        /// It has the same parameter shape as PRO_LABEL_CARD_UNITA_INFO but calls a different
        /// function and returns a different row type.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_BARCODE_CLIENT_REZERVATION_VIEW> PRO_BARCODE_CLIENT_REZERVATION_VIEW(Nullable<global::System.Int32> lGSETREF, global::System.String bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // A null bARCODE is sent as a typed String NULL under the name "BARCODE".
            var bARCODEParameter = bARCODE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(global::System.String));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_CLIENT_REZERVATION_VIEW>("PRO_BARCODE_CLIENT_REZERVATION_VIEW", lGSETREFParameter, bARCODEParameter);
        }

        /// <summary>
        /// Same pattern as the barcode variant, but the string argument is sent under the parameter
        /// name "CLIENTCODE". Rows come back as PRO_CLIENT_REZERVATION_VIEW.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_CLIENT_REZERVATION_VIEW> PRO_CLIENT_REZERVATION_VIEW(Nullable<global::System.Int32> lGSETREF, global::System.String cLIENTCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // A null cLIENTCODE becomes a typed String NULL. Any non-null value is passed
            // unchanged.
            var cLIENTCODEParameter = cLIENTCODE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CLIENTCODE", cLIENTCODE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CLIENTCODE", typeof(global::System.String));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_CLIENT_REZERVATION_VIEW>("PRO_CLIENT_REZERVATION_VIEW", lGSETREFParameter, cLIENTCODEParameter);
        }

        /// <summary>
        /// Same pattern again, keyed by an item code string, returning
        /// PRO_ITEM_CLIENT_REZERVATION_VIEW rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_ITEM_CLIENT_REZERVATION_VIEW> PRO_ITEM_CLIENT_REZERVATION_VIEW(Nullable<global::System.Int32> lGSETREF, global::System.String iTEMCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var iTEMCODEParameter = iTEMCODE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMCODE", iTEMCODE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMCODE", typeof(global::System.String));

            // The three reservation-view methods above differ only in the function name, the
            // string parameter's name and the result type. A change to one of them does not carry
            // over to the others.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITEM_CLIENT_REZERVATION_VIEW>("PRO_ITEM_CLIENT_REZERVATION_VIEW", lGSETREFParameter, iTEMCODEParameter);
        }

        /// <summary>
        /// Takes the same three arguments as LG_BARCODE_ORDER_REZERVATION_VIEW below but returns an
        /// int instead of an ObjectResult.
        /// </summary>
        public virtual int PRO_BARCODE_ORDER_REZERVATION_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> iTEMREF, global::System.String fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            // A null fILTER is sent as a typed String NULL. A non-null filter is passed through as
            // given, with no processing on this side.
            var fILTERParameter = fILTER != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(global::System.String));

            // The non-generic ExecuteFunction overload returns the store-reported count of
            // affected rows and materializes no result rows. Callers that need the rows use
            // LG_BARCODE_ORDER_REZERVATION_VIEW, which takes the same arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_BARCODE_ORDER_REZERVATION_VIEW", lGSETREFParameter, iTEMREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs LG_BARCODE_ORDER_REZERVATION_VIEW with an Int32 key, an item key and a filter
        /// string, and yields typed LG_BARCODE_ORDER_REZERVATION_VIEW rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<LG_BARCODE_ORDER_REZERVATION_VIEW> LG_BARCODE_ORDER_REZERVATION_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> iTEMREF, global::System.String fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            var fILTERParameter = fILTER != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(global::System.String));

            // The parameter names LGSETREF, ITEMREF and FILTER are the same as in
            // PRO_BARCODE_ORDER_REZERVATION_VIEW, but each must still match this function import's
            // own definition.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_BARCODE_ORDER_REZERVATION_VIEW>("LG_BARCODE_ORDER_REZERVATION_VIEW", lGSETREFParameter, iTEMREFParameter, fILTERParameter);
        }

        /// <summary>
        /// Runs TRANS_STCOMPLN_VIEW with three Int32 keys and yields TRANS_STCOMPLN_VIEW rows. Any
        /// of the three keys may be null and is then sent as a typed NULL.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<TRANS_STCOMPLN_VIEW> TRANS_STCOMPLN_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> iTEMREF, Nullable<global::System.Int32> oRFLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            // A null oRFLINEREF is sent as a typed Int32 NULL under the name "ORFLINEREF".
            var oRFLINEREFParameter = oRFLINEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ORFLINEREF", oRFLINEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ORFLINEREF", typeof(global::System.Int32));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_STCOMPLN_VIEW>("TRANS_STCOMPLN_VIEW", lGSETREFParameter, iTEMREFParameter, oRFLINEREFParameter);
        }

        /// <summary>
        /// Runs PRO_LABEL_CARD_CANCEL with an Int32 key and a barcode reference, and yields
        /// nullable Int16 results in the same way as PRO_CNTLINE_CANCEL.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<Nullable<global::System.Int16>> PRO_LABEL_CARD_CANCEL(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> bARCODEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // This barcode argument is an Int32 reference, not the barcode string the view methods
            // take. A null value therefore becomes a typed Int32 NULL.
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODEREF", bARCODEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BARCODEREF", typeof(global::System.Int32));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<global::System.Nullable<global::System.Int16>>("PRO_LABEL_CARD_CANCEL", lGSETREFParameter, bARCODEREFParameter);
        }

        /// <summary>
        /// Calls the store function LG_PPRODORD_FICHES but materializes its rows as
        /// PRO_PPRODORDFICHE_VIEW. This is the same row type returned by PRO_PPRODORDFICHE_VIEW and
        /// LG_PPRODORD_WITHMATERIALSLIPS_FICHES, so all three functions must return columns
        /// matching that type.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODORDFICHE_VIEW> LG_PPRODORD_FICHES(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF, global::System.String lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            // The language string is passed through unchanged. Only a null reference becomes a
            // typed String NULL.
            var lANGUAGEParameter = lANGUAGE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(global::System.String));

            // The function name in the string, not the C# method name, decides which database
            // function runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORDFICHE_VIEW>("LG_PPRODORD_FICHES", lGSETREFParameter, pRODORDREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Calls LG_PPRODORD_FICHELINES and maps its rows to PRO_PPRODLINE_VIEW. That row type is
        /// shared with PRO_PPRODLINE_VIEW and LG_PPRODORD_WITHMATERIALSLIPS_FICHELINES.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODLINE_VIEW> LG_PPRODORD_FICHELINES(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            // If the function's columns change, the shared PRO_PPRODLINE_VIEW complex type has to
            // stay compatible with every function that returns it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODLINE_VIEW>("LG_PPRODORD_FICHELINES", lGSETREFParameter, pRODORDREFParameter);
        }

        /// <summary>
        /// Same arguments and row type as LG_PPRODORD_FICHELINES, but it calls the function
        /// PRO_PPRODLINE_VIEW.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODLINE_VIEW> PRO_PPRODLINE_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODLINE_VIEW>("PRO_PPRODLINE_VIEW", lGSETREFParameter, pRODORDREFParameter);
        }

        /// <summary>
        /// Same arguments and row type as LG_PPRODORD_FICHES, but it calls the function
        /// PRO_PPRODORDFICHE_VIEW.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODORDFICHE_VIEW> PRO_PPRODORDFICHE_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF, global::System.String lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            var lANGUAGEParameter = lANGUAGE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(global::System.String));

            // The method name, the result type and the function name are the same string here.
            // Each is resolved in its own namespace: a C# member, a model complex type and a
            // function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORDFICHE_VIEW>("PRO_PPRODORDFICHE_VIEW", lGSETREFParameter, pRODORDREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Line-level counterpart of LG_PPRODORD_WITHMATERIALSLIPS_FICHES. It calls its own
        /// function but returns the shared PRO_PPRODLINE_VIEW rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODLINE_VIEW> LG_PPRODORD_WITHMATERIALSLIPS_FICHELINES(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODLINE_VIEW>("LG_PPRODORD_WITHMATERIALSLIPS_FICHELINES", lGSETREFParameter, pRODORDREFParameter);
        }

        /// <summary>
        /// Fiche-level function that takes the same arguments as LG_PPRODORD_FICHES and yields
        /// PRO_PPRODORDFICHE_VIEW rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_PPRODORDFICHE_VIEW> LG_PPRODORD_WITHMATERIALSLIPS_FICHES(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pRODORDREF, global::System.String lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", pRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PRODORDREF", typeof(global::System.Int32));

            var lANGUAGEParameter = lANGUAGE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(global::System.String));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORDFICHE_VIEW>("LG_PPRODORD_WITHMATERIALSLIPS_FICHES", lGSETREFParameter, pRODORDREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Builds nine parameters: three Int32 keys, two Int16 values, an Int32 unit reference, two
        /// Double conversion factors and a language string. It yields PRO_IO_BARCODE_LIST rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_IO_BARCODE_LIST> PRO_PPRODORDFICHE_OUTABLE_BARCODE_LIST(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int16> bRANCH, Nullable<global::System.Int16> sOURCEINDEX, Nullable<global::System.Int32> iTEMREF, Nullable<global::System.Int32> vARIANTREF, Nullable<global::System.Int32> uOMREF, Nullable<global::System.Double> cONVFACT1, Nullable<global::System.Double> cONVFACT2, global::System.String lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            // Short arguments carry typeof(Int16) on their null path, so the parameter type stays
            // Int16 even when no value is given.
            var bRANCHParameter = bRANCH.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", bRANCH) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("BRANCH", typeof(global::System.Int16));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("SOURCEINDEX", typeof(global::System.Int16));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("VARIANTREF", vARIANTREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("VARIANTREF", typeof(global::System.Int32));

            var uOMREFParameter = uOMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("UOMREF", uOMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("UOMREF", typeof(global::System.Int32));

            // Conversion factors are Double. A null factor is sent as a typed Double NULL and is
            // not replaced by any default on this side.
            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CONVFACT1", cONVFACT1) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CONVFACT1", typeof(global::System.Double));

            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CONVFACT2", cONVFACT2) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("CONVFACT2", typeof(global::System.Double));

            var lANGUAGEParameter = lANGUAGE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(global::System.String));

            // All nine parameters are passed together. Each is identified by its name string, so
            // every name must match the function import's definition.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_IO_BARCODE_LIST>("PRO_PPRODORDFICHE_OUTABLE_BARCODE_LIST", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, vARIANTREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Shares the PRO_IO_BARCODE_LIST row type with PRO_PPRODORDFICHE_OUTABLE_BARCODE_LIST but
        /// takes only five arguments. There are no branch, source index or conversion factor
        /// arguments here.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<PRO_IO_BARCODE_LIST> PRO_PPRODORDFICHE_PRODUCIBLE_BARCODE_LIST(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> iTEMREF, Nullable<global::System.Int32> vARIANTREF, Nullable<global::System.Int32> uOMREF, global::System.String lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", iTEMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ITEMREF", typeof(global::System.Int32));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("VARIANTREF", vARIANTREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("VARIANTREF", typeof(global::System.Int32));

            var uOMREFParameter = uOMREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("UOMREF", uOMREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("UOMREF", typeof(global::System.Int32));

            var lANGUAGEParameter = lANGUAGE != null ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", lANGUAGE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LANGUAGE", typeof(global::System.String));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_IO_BARCODE_LIST>("PRO_PPRODORDFICHE_PRODUCIBLE_BARCODE_LIST", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter, uOMREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Runs PRO_PPRODORDFICHE_PRODUCIBLE_CALC with six arguments, including an Int16 code, a
        /// Boolean flag and a user reference. It yields nullable Int32 results, one per returned
        /// row.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<Nullable<global::System.Int32>> PRO_PPRODORDFICHE_PRODUCIBLE_CALC(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pPRODORDREF, Nullable<global::System.Int32> pPRODORDFICHEREF, Nullable<global::System.Int16> tRCODE, Nullable<global::System.Boolean> iSORDERED, Nullable<global::System.Int32> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", typeof(global::System.Int32));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDFICHEREF", typeof(global::System.Int32));

            var tRCODEParameter = tRCODE.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", tRCODE) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("TRCODE", typeof(global::System.Int16));

            // A null iSORDERED is sent as a typed Boolean NULL, which stays distinct from false.
            var iSORDEREDParameter = iSORDERED.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ISORDERED", iSORDERED) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("ISORDERED", typeof(global::System.Boolean));

            var uSERREFParameter = uSERREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("USERREF", uSERREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("USERREF", typeof(global::System.Int32));

            // The scalar type Nullable<Int32> must match the column the function returns, or
            // materialization fails when the result is read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<global::System.Nullable<global::System.Int32>>("PRO_PPRODORDFICHE_PRODUCIBLE_CALC", lGSETREFParameter, pPRODORDREFParameter, pPRODORDFICHEREFParameter, tRCODEParameter, iSORDEREDParameter, uSERREFParameter);
        }

        /// <summary>
        /// Runs TRANS_PPRODORDFICHE_VIEW with three Int32 keys and yields TRANS_PPRODORDFICHE_VIEW
        /// rows.
        /// </summary>
        public virtual global::System.Data.Entity.Core.Objects.ObjectResult<TRANS_PPRODORDFICHE_VIEW> TRANS_PPRODORDFICHE_VIEW(Nullable<global::System.Int32> lGSETREF, Nullable<global::System.Int32> pPRODORDREF, Nullable<global::System.Int32> pPRODORFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(global::System.Int32));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORDREF", typeof(global::System.Int32));

            // The name string here is spelled "PPRODORFICHEREF", unlike "PPRODORDFICHEREF" in
            // PRO_PPRODORDFICHE_PRODUCIBLE_CALC. It must match this function import's parameter
            // name, so the string and the model have to be changed together.
            var pPRODORFICHEREFParameter = pPRODORFICHEREF.HasValue ?
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORFICHEREF", pPRODORFICHEREF) :
                new global::System.Data.Entity.Core.Objects.ObjectParameter("PPRODORFICHEREF", typeof(global::System.Int32));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_PPRODORDFICHE_VIEW>("TRANS_PPRODORDFICHE_VIEW", lGSETREFParameter, pPRODORDREFParameter, pPRODORFICHEREFParameter);
        }
    }
}
