/*
 * Exposes database stored procedures as typed methods on the Entity Framework 6 context. Each
 * method turns its nullable or string arguments into named ObjectParameter objects and hands them
 * to ExecuteFunction on the underlying ObjectContext. Methods returning ObjectResult<T> give back
 * rows of a scalar or complex type. Methods returning int report only the provider's affected-row
 * count. No state is kept between calls, and each call reaches the ObjectContext through the
 * IObjectContextAdapter cast on the same context instance, so all calls share that context's
 * connection.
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
        /// Calls PRO_PPRODORDFICHETRANSFER_DATE with two int keys and reads each result value as a
        /// nullable DateTime, so a NULL date in a row comes back as null instead of failing to
        /// materialize.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_PPRODORDFICHETRANSFER_DATE(Nullable<int> pPRODORDFICHEREF, Nullable<int> pARAMETERREF)
        {
            // A missing value is not dropped: the type-only constructor still creates the
            // parameter with no value, so the procedure receives SQL NULL. For example, passing
            // null sends PPRODORDFICHEREF = NULL, while passing 0 sends the value 0. The
            // typeof(int) is needed because EF cannot infer a parameter type from a null value.
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            // The first argument names the function import in the model, and each ObjectParameter
            // name must match one of that import's parameters. Renaming the C# argument is
            // harmless, but changing these strings so they no longer match breaks the call. The
            // query runs here, and the returned ObjectResult can be enumerated only once, so a
            // caller who needs the rows twice should copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_PPRODORDFICHETRANSFER_DATE", pPRODORDFICHEREFParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// Calls PRO_PPRODORDFICHE_CANCEL with three int keys and reads its results as nullable
        /// ints. Nothing here checks for an empty sequence or a NULL value, so the caller must
        /// decide what each case means.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_PPRODORDFICHE_CANCEL(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> pPRODORDFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORDFICHE_CANCEL", lGSETREFParameter, pPRODORDREFParameter, pPRODORDFICHEREFParameter);
        }
    
        /// <summary>
        /// Reads LG_PPRODORD_FICHENOS rows into the complex type of the same name. The second key
        /// is named PRODORDREF here, not PPRODORDREF as in the cancel call, and the third is
        /// LGPRODORDREF. Parameter names copied between these wrappers must therefore keep each
        /// procedure's own spelling.
        /// </summary>
        public virtual ObjectResult<LG_PPRODORD_FICHENOS> LG_PPRODORD_FICHENOS(Nullable<int> lGSETREF, Nullable<int> pRODORDREF, Nullable<int> lGPRODORDREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));
    
            var lGPRODORDREFParameter = lGPRODORDREF.HasValue ?
                new ObjectParameter("LGPRODORDREF", lGPRODORDREF) :
                new ObjectParameter("LGPRODORDREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_PPRODORD_FICHENOS>("LG_PPRODORD_FICHENOS", lGSETREFParameter, pRODORDREFParameter, lGPRODORDREFParameter);
        }
    
        /// <summary>
        /// Returns nullable doubles from TRANS_PPRODLINE_RATE for one set key and one line key. A
        /// NULL row value becomes null, not 0, so callers must handle both null and an empty
        /// sequence.
        /// </summary>
        public virtual ObjectResult<Nullable<double>> TRANS_PPRODLINE_RATE(Nullable<int> lGSETREF, Nullable<int> pRODLINEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pRODLINEREFParameter = pRODLINEREF.HasValue ?
                new ObjectParameter("PRODLINEREF", pRODLINEREF) :
                new ObjectParameter("PRODLINEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<double>>("TRANS_PPRODLINE_RATE", lGSETREFParameter, pRODLINEREFParameter);
        }
    
        /// <summary>
        /// Reads TRANS_CNTFICHE_VIEW rows for the LGSETREF and CNTFICHEREF pair. Each row is
        /// materialized into the TRANS_CNTFICHE_VIEW type through the model's mapping, not by code
        /// in this class.
        /// </summary>
        public virtual ObjectResult<TRANS_CNTFICHE_VIEW> TRANS_CNTFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_CNTFICHE_VIEW>("TRANS_CNTFICHE_VIEW", lGSETREFParameter, cNTFICHEREFParameter);
        }
    
        /// <summary>
        /// Returns TRANS_CNTFICHE_STFICHES rows. Two of its four inputs are shorts rather than
        /// ints, so they are built differently from the keys around them.
        /// </summary>
        public virtual ObjectResult<TRANS_CNTFICHE_STFICHES> TRANS_CNTFICHE_STFICHES(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            // BRANCH and SOURCEINDEX are Nullable<short>, and their null case uses typeof(short),
            // so the parameter stays Int16 whether or not a value is given. Changing only one
            // branch of the conditional would send different types for the same parameter
            // depending on whether the value is null.
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_CNTFICHE_STFICHES>("TRANS_CNTFICHE_STFICHES", lGSETREFParameter, cNTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// Calls PRO_PACKET_CREATE with a year and a packet type and returns its results as
        /// strings. If yEAR is null the procedure receives YEAR = NULL; no default such as the
        /// current year is filled in here.
        /// </summary>
        public virtual ObjectResult<string> PRO_PACKET_CREATE(Nullable<int> yEAR, Nullable<int> pACKETTYPE)
        {
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));
    
            var pACKETTYPEParameter = pACKETTYPE.HasValue ?
                new ObjectParameter("PACKETTYPE", pACKETTYPE) :
                new ObjectParameter("PACKETTYPE", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("PRO_PACKET_CREATE", yEARParameter, pACKETTYPEParameter);
        }
    
        /// <summary>
        /// Unlike the other wrappers, LASTNUMBER arrives as a ready-made ObjectParameter and is
        /// passed through untouched. The caller keeps the reference and can read its Value once the
        /// call has run. The caller must create it with the name the function import expects,
        /// because nothing here sets or checks that name.
        /// </summary>
        public virtual int PRO_PACKET_SERIAL(Nullable<int> yEAR, Nullable<int> pACKETTYPE, ObjectParameter lASTNUMBER)
        {
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));
    
            var pACKETTYPEParameter = pACKETTYPE.HasValue ?
                new ObjectParameter("PACKETTYPE", pACKETTYPE) :
                new ObjectParameter("PACKETTYPE", typeof(int));
    
            // The int returned is the affected-row count from ExecuteFunction, not the serial. Any
            // value the procedure writes back appears only on lASTNUMBER.Value after this line
            // returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_PACKET_SERIAL", yEARParameter, pACKETTYPEParameter, lASTNUMBER);
        }
    
        /// <summary>
        /// A single-argument call: only LGSETREF is sent, and each row comes back as an
        /// LG_CAPIFIRM_VIEW object.
        /// </summary>
        public virtual ObjectResult<LG_CAPIFIRM_VIEW> LG_CAPIFIRM_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CAPIFIRM_VIEW>("LG_CAPIFIRM_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Sends three string arguments and three int keys to LLOAD_DEMAND_CREATE and returns only
        /// the affected-row count.
        /// </summary>
        public virtual int LLOAD_DEMAND_CREATE(string dATABASE, string cOMPANY, string pERIOAD, Nullable<int> dEMANDFICHEREF, Nullable<int> lGSTFICHEREF, Nullable<int> lOGOUSERREF)
        {
            // String arguments use a null test instead of HasValue. A null string sends SQL NULL
            // through a string-typed parameter, while an empty string is a real value and is sent
            // as is.
            var dATABASEParameter = dATABASE != null ?
                new ObjectParameter("DATABASE", dATABASE) :
                new ObjectParameter("DATABASE", typeof(string));
    
            var cOMPANYParameter = cOMPANY != null ?
                new ObjectParameter("COMPANY", cOMPANY) :
                new ObjectParameter("COMPANY", typeof(string));
    
            // The parameter string "PERIOAD" must keep matching the function import's parameter
            // name exactly, whatever the C# argument is called.
            var pERIOADParameter = pERIOAD != null ?
                new ObjectParameter("PERIOAD", pERIOAD) :
                new ObjectParameter("PERIOAD", typeof(string));
    
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
    
            var lGSTFICHEREFParameter = lGSTFICHEREF.HasValue ?
                new ObjectParameter("LGSTFICHEREF", lGSTFICHEREF) :
                new ObjectParameter("LGSTFICHEREF", typeof(int));
    
            var lOGOUSERREFParameter = lOGOUSERREF.HasValue ?
                new ObjectParameter("LOGOUSERREF", lOGOUSERREF) :
                new ObjectParameter("LOGOUSERREF", typeof(int));
    
            // Only the int from ExecuteFunction is returned, so any rows the procedure selects are
            // not surfaced to the caller by this wrapper.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("LLOAD_DEMAND_CREATE", dATABASEParameter, cOMPANYParameter, pERIOADParameter, dEMANDFICHEREFParameter, lGSTFICHEREFParameter, lOGOUSERREFParameter);
        }
    
        /// <summary>
        /// Sends a barcode and a location code together with the set and terminal keys. The int
        /// result is the affected-row count from ExecuteFunction, not a value chosen or interpreted
        /// by this method.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_LOCATION2(Nullable<int> lGSETREF, string bARCODE, string lOCATIONCODE, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new ObjectParameter("LOCATIONCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_LOCATION2", lGSETREFParameter, bARCODEParameter, lOCATIONCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// This wrapper and the three packet checks after it build the same LGSETREF,
        /// ORDERFICHEREF, STFICHEREF, BARCODE and TERMINALREF parameters in the same order. The
        /// sales check differs by adding CLIENTREF, and the procedure name differs in each.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PACKETCONSUME(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<int> tERMINALREF)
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
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PACKETCONSUME", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Identical in shape to the consume check above. Only the procedure name passed to
        /// ExecuteFunction differs, so a change to a shared parameter must be repeated in every
        /// packet wrapper.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PACKETDEPOTTRANSFER(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<int> tERMINALREF)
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
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PACKETDEPOTTRANSFER", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// CLIENTREF sits between STFICHEREF and BARCODE in both the C# signature and the parameter
        /// list. A positional caller adapted from the other packet checks must insert the client
        /// key before the barcode, or the barcode string lands in the wrong slot and the code will
        /// not compile.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PACKETSALES(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, string bARCODE, Nullable<int> tERMINALREF)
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
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PACKETSALES", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, cLIENTREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Same shape as the consume and depot-transfer checks. As with those, the int result is
        /// the provider's affected-row count.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PACKETWASTAGE(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<int> tERMINALREF)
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
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PACKETWASTAGE", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Packing check with eleven inputs. The nullable bool REPACKING is sent as a typed Boolean
        /// parameter. The four PARTIAL values and the selected item and variant keys are each sent
        /// as NULL when absent, so a caller that omits the partial quantity sends PARTIALAMOUNT =
        /// NULL, not 0.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PACKING(Nullable<int> lGSETREF, Nullable<int> pACKETREF, string bARCODE, Nullable<bool> rEPACKING, Nullable<int> tERMINALREF, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pACKETREFParameter = pACKETREF.HasValue ?
                new ObjectParameter("PACKETREF", pACKETREF) :
                new ObjectParameter("PACKETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            // typeof(bool) keeps the parameter Boolean when rEPACKING is null. Passing false sends
            // false, which the procedure sees differently from NULL.
            var rEPACKINGParameter = rEPACKING.HasValue ?
                new ObjectParameter("REPACKING", rEPACKING) :
                new ObjectParameter("REPACKING", typeof(bool));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // PARTIALAMOUNT is a double. Passing 2.5 sends 2.5, and passing null sends a NULL
            // double-typed parameter; no rounding or conversion happens here.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new ObjectParameter("PARTIALUOMREF", typeof(int));
    
            // The two conversion factors are also doubles, typed with typeof(double) in the null
            // case so that both branches give the same parameter type.
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // All eleven parameters are passed in the order they are built above. The int result
            // is the affected-row count from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PACKING", lGSETREFParameter, pACKETREFParameter, bARCODEParameter, rEPACKINGParameter, tERMINALREFParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    }
}
