/*
 * Extends the Entity Framework context with one entity set and a series of thin wrappers that run
 * database functions mapped as function imports. Every wrapper follows the same path: each
 * argument becomes a named ObjectParameter, carrying its value when present or only its CLR type
 * when the argument is null, and the set is passed to ObjectContext.ExecuteFunction, reached
 * through IObjectContextAdapter. One wrapper returns an integer from the call; the rest return an
 * ObjectResult of scalars or of a row type, read by enumerating it. The wrappers keep no state and
 * need no call order among themselves; they share only the context and its connection.
 */
using Galdatix.Dralebex.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Galdatix.Dralebex.Entity
{
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Entity set for GROUPCODE rows, queried through LINQ; entities added or changed through
        /// it are written only when SaveChanges runs on this context.
        /// </summary>
        public DbSet<GROUPCODE> GROUPCODE { get; set; }
        /// <summary>
        /// Returns the integer from the non-generic ExecuteFunction, which yields no rows, only the
        /// affected-row count the provider reports, so any data the database routine selects is not
        /// available to the caller here. Virtual, like every wrapper in this class, so a derived
        /// context or test double can override it.
        /// </summary>
        public virtual int LLOAD_ORDER_CREATE(string dATABASE, string cOMPANY, string pERIOAD, Nullable<int> oRDFICHEREF, Nullable<int> iNVOICEREF, Nullable<int> dISPATCHREF, Nullable<int> lOGOUSERREF)
        {
            // Strings are tested against null only: an empty string still goes through the value
            // branch and reaches the database as an empty string, not as NULL.
            var dATABASEParameter = dATABASE != null ?
                new ObjectParameter("DATABASE", dATABASE) :
                new ObjectParameter("DATABASE", typeof(string));

            var cOMPANYParameter = cOMPANY != null ?
                new ObjectParameter("COMPANY", cOMPANY) :
                new ObjectParameter("COMPANY", typeof(string));

            var pERIOADParameter = pERIOAD != null ?
                new ObjectParameter("PERIOAD", pERIOAD) :
                new ObjectParameter("PERIOAD", typeof(string));

            // The value constructor takes its type from the boxed value, so a null argument leaves
            // nothing to infer; the type-only constructor is used instead, so the parameter is
            // still sent, as a NULL typed int. Example: oRDFICHEREF = 42 sends ORDFICHEREF = 42,
            // while null sends ORDFICHEREF as an int NULL.
            var oRDFICHEREFParameter = oRDFICHEREF.HasValue ?
                new ObjectParameter("ORDFICHEREF", oRDFICHEREF) :
                new ObjectParameter("ORDFICHEREF", typeof(int));

            var iNVOICEREFParameter = iNVOICEREF.HasValue ?
                new ObjectParameter("INVOICEREF", iNVOICEREF) :
                new ObjectParameter("INVOICEREF", typeof(int));

            var dISPATCHREFParameter = dISPATCHREF.HasValue ?
                new ObjectParameter("DISPATCHREF", dISPATCHREF) :
                new ObjectParameter("DISPATCHREF", typeof(int));

            var lOGOUSERREFParameter = lOGOUSERREF.HasValue ?
                new ObjectParameter("LOGOUSERREF", lOGOUSERREF) :
                new ObjectParameter("LOGOUSERREF", typeof(int));

            // Parameter names must match those declared for the function import in the model; the
            // argument order here follows the method signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("LLOAD_ORDER_CREATE", dATABASEParameter, cOMPANYParameter, pERIOADParameter, oRDFICHEREFParameter, iNVOICEREFParameter, dISPATCHREFParameter, lOGOUSERREFParameter);
        }
        /// <summary>
        /// Result is a sequence of nullable booleans, one per row the function returns; a single
        /// answer arrives as a one-element sequence, and a database NULL comes back as null rather
        /// than false.
        /// </summary>
        public virtual ObjectResult<bool?> LG_ISACTUAL_DISPATCH(Nullable<int> lGSETREF, Nullable<int> dISPATCHREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var dISPATCHREFParameter = dISPATCHREF.HasValue ?
                new ObjectParameter("DISPATCHREF", dISPATCHREF) :
                new ObjectParameter("DISPATCHREF", typeof(int));

            // ObjectResult can be enumerated only once; callers that need the value twice must
            // copy it first, for example with ToList or FirstOrDefault.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<bool?>("LG_ISACTUAL_DISPATCH", lGSETREFParameter, dISPATCHREFParameter);
        }

        /// <summary>
        /// Mixes int, string and short arguments; each keeps its own CLR type in the null branch so
        /// the typed NULL matches what the function import declares.
        /// </summary>
        public virtual ObjectResult<TRANS_ERP_BARCODE_SOURCE_LINE_VIEW> TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(Nullable<int> lGSETREF, string bARCODE, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, string tRANSFERMAINAMOUNT, Nullable<short> sOURCEINDEX, string uSEDSLTRANS)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            var tRANSFERMAINAMOUNTParameter = tRANSFERMAINAMOUNT != null ?
                new ObjectParameter("TRANSFERMAINAMOUNT", tRANSFERMAINAMOUNT) :
                new ObjectParameter("TRANSFERMAINAMOUNT", typeof(string));

            // Declared as short, so a present value is sent as Int16 and a null one as an Int16
            // NULL; passing an int cannot happen here because the signature narrows it at the call
            // site.
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var uSEDSLTRANSParameter = uSEDSLTRANS != null ?
                new ObjectParameter("USEDSLTRANS", uSEDSLTRANS) :
                new ObjectParameter("USEDSLTRANS", typeof(string));

            // Each returned row is materialized into a TRANS_ERP_BARCODE_SOURCE_LINE_VIEW object
            // as the result is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ERP_BARCODE_SOURCE_LINE_VIEW>("TRANS_ERP_BARCODE_SOURCE_LINE_VIEW", lGSETREFParameter, bARCODEParameter, iTEMREFParameter, vARIANTREFParameter, tRANSFERMAINAMOUNTParameter, sOURCEINDEXParameter, uSEDSLTRANSParameter);
        }

        /// <summary>
        /// Four int filters and one string; any combination may be null, and each null is forwarded
        /// as a typed NULL rather than dropped.
        /// </summary>
        public virtual ObjectResult<PRO_PRINTEDBARCODE_INFO> PRO_PRINTEDBARCODE_INFO(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> pRODORDREF, Nullable<int> oRFLINEREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));

            var oRFLINEREFParameter = oRFLINEREF.HasValue ?
                new ObjectParameter("ORFLINEREF", oRFLINEREF) :
                new ObjectParameter("ORFLINEREF", typeof(int));

            // The same null test applies as for the other strings, so a language argument of ""
            // reaches the function as an empty string.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            // Rows map onto PRO_PRINTEDBARCODE_INFO, the same row type the range query below
            // returns, so results from both calls can be handled alike.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PRINTEDBARCODE_INFO>("PRO_PRINTEDBARCODE_INFO", lGSETREFParameter, iTEMREFParameter, pRODORDREFParameter, oRFLINEREFParameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Takes two barcode strings and a language; unlike the single-item query it has no item,
        /// production-order or line arguments.
        /// </summary>
        public virtual ObjectResult<PRO_PRINTEDBARCODE_INFO> PRO_PRINTEDBARCODE_RANGE(Nullable<int> lGSETREF, string bARCODE1, string bARCODE2, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODE1Parameter = bARCODE1 != null ?
                new ObjectParameter("BARCODE1", bARCODE1) :
                new ObjectParameter("BARCODE1", typeof(string));

            var bARCODE2Parameter = bARCODE2 != null ?
                new ObjectParameter("BARCODE2", bARCODE2) :
                new ObjectParameter("BARCODE2", typeof(string));

            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            // Calls a different function import from the one above but materializes into the same
            // PRO_PRINTEDBARCODE_INFO type, so both imports must keep matching result columns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PRINTEDBARCODE_INFO>("PRO_PRINTEDBARCODE_RANGE", lGSETREFParameter, bARCODE1Parameter, bARCODE2Parameter, lANGUAGEParameter);
        }

        /// <summary>
        /// Two int arguments only; when both are null the function still runs, receiving two int
        /// NULLs.
        /// </summary>
        public virtual ObjectResult<TRANS_ORFICHE_GLOBDISCOUNT> TRANS_ORFICHE_GLOBDISCOUNT(Nullable<int> lGSETREF, Nullable<int> oRFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRFICHEREFParameter = oRFICHEREF.HasValue ?
                new ObjectParameter("ORFICHEREF", oRFICHEREF) :
                new ObjectParameter("ORFICHEREF", typeof(int));

            // Rows are materialized into TRANS_ORFICHE_GLOBDISCOUNT objects on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ORFICHE_GLOBDISCOUNT>("TRANS_ORFICHE_GLOBDISCOUNT", lGSETREFParameter, oRFICHEREFParameter);
        }

        /// <summary>
        /// Same barcode, item and variant arguments as the barcode source-line query, plus a short
        /// check-type value, and returns nullable booleans instead of rows.
        /// </summary>
        public virtual ObjectResult<bool?> LG_BARCODE_IS_UNIQUE_CONTROL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<short> cHECKTYPE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            // A null check type becomes an Int16 NULL, not zero; what the function does with NULL
            // is decided in the database.
            var cHECKTYPEParameter = cHECKTYPE.HasValue ?
                new ObjectParameter("CHECKTYPE", cHECKTYPE) :
                new ObjectParameter("CHECKTYPE", typeof(short));

            // The answer is read from the first element of the sequence; an empty sequence and a
            // null element are different outcomes the caller must tell apart.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<bool?>("LG_BARCODE_IS_UNIQUE_CONTROL", lGSETREFParameter, bARCODEParameter, iTEMREFParameter, vARIANTREFParameter, cHECKTYPEParameter);
        }

        /// <summary>
        /// Result is a sequence of nullable ints, so an integer the function returns is read by
        /// enumeration, not from the method's return value directly.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_PPRODORD_AUTOFICHE_GENERATE(Nullable<int> pPRODORDREF, Nullable<int> pPRODORDFICHEREF, Nullable<short> tRCODE)
        {
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            // Three arguments, passed under the names PPRODORDREF, PPRODORDFICHEREF and TRCODE,
            // which must match the import's declared names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORD_AUTOFICHE_GENERATE", pPRODORDREFParameter, pPRODORDFICHEREFParameter, tRCODEParameter);
        }

        /// <summary>
        /// This and the three view wrappers that follow all end with a nullable int
        /// LINEUNITPARAMETER and begin with LGSETREF; this one also takes a nullable bool and a
        /// second reference.
        /// </summary>
        public virtual ObjectResult<TRANS_STLINE_VIEW> TRANS_STLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<bool> iSMAINITEM, Nullable<int> mAINORDERLINEREF, Nullable<int> lINEUNITPARAMETER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            // A bool argument gets typeof(bool) in the null branch, so a null flag is sent as a
            // boolean NULL rather than false.
            var iSMAINITEMParameter = iSMAINITEM.HasValue ?
                new ObjectParameter("ISMAINITEM", iSMAINITEM) :
                new ObjectParameter("ISMAINITEM", typeof(bool));

            var mAINORDERLINEREFParameter = mAINORDERLINEREF.HasValue ?
                new ObjectParameter("MAINORDERLINEREF", mAINORDERLINEREF) :
                new ObjectParameter("MAINORDERLINEREF", typeof(int));

            var lINEUNITPARAMETERParameter = lINEUNITPARAMETER.HasValue ?
                new ObjectParameter("LINEUNITPARAMETER", lINEUNITPARAMETER) :
                new ObjectParameter("LINEUNITPARAMETER", typeof(int));

            // Rows are materialized into TRANS_STLINE_VIEW objects; the result stays tied to the
            // open command until it is fully enumerated or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_STLINE_VIEW>("TRANS_STLINE_VIEW", lGSETREFParameter, sTFICHEREFParameter, iSMAINITEMParameter, mAINORDERLINEREFParameter, lINEUNITPARAMETERParameter);
        }

        /// <summary>
        /// Same parameter shape as the next two wrappers: LGSETREF, one int reference and
        /// LINEUNITPARAMETER.
        /// </summary>
        public virtual ObjectResult<TRANS_ESCROWLINE_VIEW> TRANS_ESCROWLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> sTFICHEREF, Nullable<int> lINEUNITPARAMETER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            var lINEUNITPARAMETERParameter = lINEUNITPARAMETER.HasValue ?
                new ObjectParameter("LINEUNITPARAMETER", lINEUNITPARAMETER) :
                new ObjectParameter("LINEUNITPARAMETER", typeof(int));

            // Materializes rows into TRANS_ESCROWLINE_VIEW; reading it twice requires calling the
            // method again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_ESCROWLINE_VIEW>("TRANS_ESCROWLINE_VIEW", lGSETREFParameter, sTFICHEREFParameter, lINEUNITPARAMETERParameter);
        }

        /// <summary>
        /// The middle argument is passed as QPRODREF; otherwise the parameters are built exactly as
        /// in the escrow-line wrapper above.
        /// </summary>
        public virtual ObjectResult<TRANS_QPRODLINE_VIEW> TRANS_QPRODLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> qPRODREF, Nullable<int> lINEUNITPARAMETER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));

            var lINEUNITPARAMETERParameter = lINEUNITPARAMETER.HasValue ?
                new ObjectParameter("LINEUNITPARAMETER", lINEUNITPARAMETER) :
                new ObjectParameter("LINEUNITPARAMETER", typeof(int));

            // Rows are materialized into TRANS_QPRODLINE_VIEW objects on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_QPRODLINE_VIEW>("TRANS_QPRODLINE_VIEW", lGSETREFParameter, qPRODREFParameter, lINEUNITPARAMETERParameter);
        }

        /// <summary>
        /// The middle argument is passed as PPRODORDFICHEREF, the same name used by the
        /// fiche-generation wrapper above.
        /// </summary>
        public virtual ObjectResult<TRANS_PPRODLINE_VIEW> TRANS_PPRODLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, Nullable<int> lINEUNITPARAMETER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));

            var lINEUNITPARAMETERParameter = lINEUNITPARAMETER.HasValue ?
                new ObjectParameter("LINEUNITPARAMETER", lINEUNITPARAMETER) :
                new ObjectParameter("LINEUNITPARAMETER", typeof(int));

            // Rows are materialized into TRANS_PPRODLINE_VIEW objects on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_PPRODLINE_VIEW>("TRANS_PPRODLINE_VIEW", lGSETREFParameter, pPRODORDFICHEREFParameter, lINEUNITPARAMETERParameter);
        }

        /// <summary>
        /// The only wrapper taking dates; both may be null, and a null date is sent as a NULL typed
        /// DateTime, so an open-ended range is expressed by passing null.
        /// </summary>
        public virtual ObjectResult<LG_PPRODORDPLANNING_VIEW> LG_PPRODORDPLANNING_VIEW(Nullable<int> lGSETREF, Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE, Nullable<bool> iSITEM, Nullable<bool> iSVARIANT, Nullable<short> fACTORYNR, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Dates are passed as DateTime values including any time part; no truncation to the
            // day happens here.
            var sTARTDATEParameter = sTARTDATE.HasValue ?
                new ObjectParameter("STARTDATE", sTARTDATE) :
                new ObjectParameter("STARTDATE", typeof(System.DateTime));

            var eNDDATEParameter = eNDDATE.HasValue ?
                new ObjectParameter("ENDDATE", eNDDATE) :
                new ObjectParameter("ENDDATE", typeof(System.DateTime));

            var iSITEMParameter = iSITEM.HasValue ?
                new ObjectParameter("ISITEM", iSITEM) :
                new ObjectParameter("ISITEM", typeof(bool));

            var iSVARIANTParameter = iSVARIANT.HasValue ?
                new ObjectParameter("ISVARIANT", iSVARIANT) :
                new ObjectParameter("ISVARIANT", typeof(bool));

            var fACTORYNRParameter = fACTORYNR.HasValue ?
                new ObjectParameter("FACTORYNR", fACTORYNR) :
                new ObjectParameter("FACTORYNR", typeof(short));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            // Seven parameters in the same order as the signature; rows become
            // LG_PPRODORDPLANNING_VIEW objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_PPRODORDPLANNING_VIEW>("LG_PPRODORDPLANNING_VIEW", lGSETREFParameter, sTARTDATEParameter, eNDDATEParameter, iSITEMParameter, iSVARIANTParameter, fACTORYNRParameter, fILTERParameter);
        }

        /// <summary>
        /// Returns nullable booleans rather than a row count, so the outcome is read from the first
        /// element of the sequence.
        /// </summary>
        public virtual ObjectResult<bool?> PRO_PPRODORD_CREATE(Nullable<int> lGSETREF, Nullable<int> lGPRODORDREF, Nullable<System.DateTime> dATE, string dISPATCHNO, string gROUPCODE, Nullable<bool> aUTOTRANSFER, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var lGPRODORDREFParameter = lGPRODORDREF.HasValue ?
                new ObjectParameter("LGPRODORDREF", lGPRODORDREF) :
                new ObjectParameter("LGPRODORDREF", typeof(int));

            var dATEParameter = dATE.HasValue ?
                new ObjectParameter("DATE", dATE) :
                new ObjectParameter("DATE", typeof(System.DateTime));

            var dISPATCHNOParameter = dISPATCHNO != null ?
                new ObjectParameter("DISPATCHNO", dISPATCHNO) :
                new ObjectParameter("DISPATCHNO", typeof(string));

            var gROUPCODEParameter = gROUPCODE != null ?
                new ObjectParameter("GROUPCODE", gROUPCODE) :
                new ObjectParameter("GROUPCODE", typeof(string));

            var aUTOTRANSFERParameter = aUTOTRANSFER.HasValue ?
                new ObjectParameter("AUTOTRANSFER", aUTOTRANSFER) :
                new ObjectParameter("AUTOTRANSFER", typeof(bool));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            // All seven arguments are always sent, nulls included, so a database default declared
            // for any of them is not applied.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<bool?>("PRO_PPRODORD_CREATE", lGSETREFParameter, lGPRODORDREFParameter, dATEParameter, dISPATCHNOParameter, gROUPCODEParameter, aUTOTRANSFERParameter, uSERREFParameter);
        }

        /// <summary>
        /// A null production number is sent as a string NULL, while an empty string is sent as is;
        /// the two reach the function as different inputs.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> LG_PPRODORDPLANNING_VALIDATE(Nullable<int> lGSETREF, string pRODUCTIONNUMBER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var pRODUCTIONNUMBERParameter = pRODUCTIONNUMBER != null ?
                new ObjectParameter("PRODUCTIONNUMBER", pRODUCTIONNUMBER) :
                new ObjectParameter("PRODUCTIONNUMBER", typeof(string));

            // Nullable int results: a returned NULL arrives as null, distinct from zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("LG_PPRODORDPLANNING_VALIDATE", lGSETREFParameter, pRODUCTIONNUMBERParameter);
        }

        /// <summary>
        /// Three int arguments named LGSETREF, ORDERFICHEREF and ORDERLINEREF; each null becomes an
        /// int NULL.
        /// </summary>
        public virtual ObjectResult<PRO_TRANSFER_LINE_ORDER_ITEM_VIEW> PRO_TRANSFER_LINE_ORDER_ITEM_VIEW(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> oRDERLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var oRDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));

            // Rows are materialized into PRO_TRANSFER_LINE_ORDER_ITEM_VIEW objects as the result
            // is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_TRANSFER_LINE_ORDER_ITEM_VIEW>("PRO_TRANSFER_LINE_ORDER_ITEM_VIEW", lGSETREFParameter, oRDERFICHEREFParameter, oRDERLINEREFParameter);
        }
    }
}
