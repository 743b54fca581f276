/*
 * Wraps database function imports as typed C# methods on an Entity Framework context, so callers
 * can run each routine by name with plain nullable arguments. Every method follows the same path.
 * Each scalar input becomes an ObjectParameter that carries either its value or, when absent, only
 * its CLR type. That set, plus any ObjectParameter objects the caller supplied for outputs, goes
 * to ObjectContext.ExecuteFunction. The methods keep no state of their own and share only the
 * context, so no call order is imposed by this code. Results come back through the caller's output
 * objects and the integer ExecuteFunction returns.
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
        /// Runs MOB_STLINE_PACKETCANCEL with three inputs and no outputs. The only result visible
        /// to the caller is the integer from ExecuteFunction, which Entity Framework documents as
        /// the number of rows affected.
        /// </summary>
        public virtual int MOB_STLINE_PACKETCANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> sTFICHEREF)
        {
            // When the argument is null there is no value from which to infer a type, so the typed
            // constructor declares the parameter as int with no value. For example, lGSETREF = 7
            // yields LGSETREF holding 7, while lGSETREF = null yields LGSETREF typed int and left
            // empty.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Strings use a null check rather than HasValue. Any non-null string, including an
            // empty one, is sent as a value, and only null falls back to a typed string parameter.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is what exposes
            // the underlying ObjectContext. The string given here is the function import name
            // looked up in the model, not a C# member name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_STLINE_PACKETCANCEL", lGSETREFParameter, bARCODEParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Same shape as MOB_STLINE_PACKETCANCEL but with three integer inputs. With no output
        /// parameters, nothing flows back to the caller except the integer ExecuteFunction returns.
        /// </summary>
        public virtual int MOB_TOTALAMOUNT(Nullable<int> lGSETREF, Nullable<int> mODULREF, Nullable<int> fICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var mODULREFParameter = mODULREF.HasValue ?
                new ObjectParameter("MODULREF", mODULREF) :
                new ObjectParameter("MODULREF", typeof(int));
    
            var fICHEREFParameter = fICHEREF.HasValue ?
                new ObjectParameter("FICHEREF", fICHEREF) :
                new ObjectParameter("FICHEREF", typeof(int));
    
            // Only parameter objects created inside this method are passed. Each call therefore
            // builds fresh inputs, and nothing is shared between calls.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_TOTALAMOUNT", lGSETREFParameter, mODULREFParameter, fICHEREFParameter);
        }
    
        /// <summary>
        /// The widest wrapper in the class converts eight scalar inputs and forwards nineteen
        /// ObjectParameter arguments, from rESULT to iSEAN, untouched as outputs. The caller
        /// creates each output object with the name the function import expects and reads its Value
        /// after the call. This method neither creates nor checks those objects.
        /// </summary>
        public virtual int MOBPART_BARCODE_CHECK(Nullable<int> lGSETREF, string bARCODE, Nullable<int> sTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<System.DateTime> pROCESSDATE, Nullable<bool> cHECKEAN, Nullable<bool> iSEANSTOCKCONTROL, ObjectParameter rESULT, ObjectParameter bARCODESTATUS, ObjectParameter bARCODEREF, ObjectParameter iTEMREF, ObjectParameter vARIANTREF, ObjectParameter uSREF, ObjectParameter uOMREF, ObjectParameter cONVFACT1, ObjectParameter cONVFACT2, ObjectParameter lAMOUNT, ObjectParameter lSTAMOUNT, ObjectParameter lWHAMOUNT, ObjectParameter pARTIALAMOUNT, ObjectParameter pARTIALUOMREF, ObjectParameter pARTIALCONVFACT1, ObjectParameter pARTIALCONVFACT2, ObjectParameter dEFAULTLOCATION, ObjectParameter bARCODESPECODE, ObjectParameter iSEAN)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // DateTime follows the numeric pattern. A missing date becomes a typed DateTime
            // parameter with no value rather than a default such as DateTime.MinValue, so absence
            // reaches the routine as null.
            var pROCESSDATEParameter = pROCESSDATE.HasValue ?
                new ObjectParameter("PROCESSDATE", pROCESSDATE) :
                new ObjectParameter("PROCESSDATE", typeof(System.DateTime));
    
            var cHECKEANParameter = cHECKEAN.HasValue ?
                new ObjectParameter("CHECKEAN", cHECKEAN) :
                new ObjectParameter("CHECKEAN", typeof(bool));
    
            var iSEANSTOCKCONTROLParameter = iSEANSTOCKCONTROL.HasValue ?
                new ObjectParameter("ISEANSTOCKCONTROL", iSEANSTOCKCONTROL) :
                new ObjectParameter("ISEANSTOCKCONTROL", typeof(bool));
    
            // The eight converted inputs come first, and the caller's output objects follow in
            // declaration order. After the call returns, values are read back from those same
            // objects, which is how this method delivers far more than its integer result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_BARCODE_CHECK", lGSETREFParameter, bARCODEParameter, sTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter, pROCESSDATEParameter, cHECKEANParameter, iSEANSTOCKCONTROLParameter, rESULT, bARCODESTATUS, bARCODEREF, iTEMREF, vARIANTREF, uSREF, uOMREF, cONVFACT1, cONVFACT2, lAMOUNT, lSTAMOUNT, lWHAMOUNT, pARTIALAMOUNT, pARTIALUOMREF, pARTIALCONVFACT1, pARTIALCONVFACT2, dEFAULTLOCATION, bARCODESPECODE, iSEAN);
        }
    
        /// <summary>
        /// Takes eleven inputs and no outputs. The nullable double and the two nullable flags are
        /// converted the same way as the integers, so every argument may be null independently of
        /// the others.
        /// </summary>
        public virtual int MOBPART_BARCODE_RESULTLIST(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> bARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uOMREF, Nullable<double> tRANSAMOUNT, Nullable<bool> iSEAN, Nullable<bool> iSPARTIAL, Nullable<int> oRLCOUNT)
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
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            // A transaction amount of 2.5 is sent as a double parameter holding 2.5. Null becomes
            // a typed double parameter, not zero, so 0 and null reach the routine as different
            // values.
            var tRANSAMOUNTParameter = tRANSAMOUNT.HasValue ?
                new ObjectParameter("TRANSAMOUNT", tRANSAMOUNT) :
                new ObjectParameter("TRANSAMOUNT", typeof(double));
    
            var iSEANParameter = iSEAN.HasValue ?
                new ObjectParameter("ISEAN", iSEAN) :
                new ObjectParameter("ISEAN", typeof(bool));
    
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new ObjectParameter("ISPARTIAL", typeof(bool));
    
            var oRLCOUNTParameter = oRLCOUNT.HasValue ?
                new ObjectParameter("ORLCOUNT", oRLCOUNT) :
                new ObjectParameter("ORLCOUNT", typeof(int));
    
            // All eleven parameters built above are passed in argument order. Since no output
            // object is forwarded, only the returned count reaches the caller from this routine.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_BARCODE_RESULTLIST", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, uOMREFParameter, tRANSAMOUNTParameter, iSEANParameter, iSPARTIALParameter, oRLCOUNTParameter);
        }
    
        /// <summary>
        /// Four integer inputs and one caller-owned output, rESULT. The caller must keep its own
        /// reference to that object to read the outcome, because the method returns only the
        /// ExecuteFunction integer.
        /// </summary>
        public virtual int MOBPART_BARCODESOWNER_CHECK(Nullable<int> bARCODEREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, Nullable<int> pARAMETERREF, ObjectParameter rESULT)
        {
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_BARCODESOWNER_CHECK", bARCODEREFParameter, sTFICHEREFParameter, cLIENTREFParameter, pARAMETERREFParameter, rESULT);
        }
    
        /// <summary>
        /// Like MOBPART_BARCODE_CHECK, but it takes the eANBARCODE string and omits the sTFICHEREF,
        /// pROCESSDATE and cHECKEAN inputs. Fifteen ObjectParameter outputs follow its five inputs.
        /// </summary>
        public virtual int MOBPART_EANBARCODE_CHECK(Nullable<int> lGSETREF, string eANBARCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<bool> iSEANSTOCKCONTROL, ObjectParameter rESULT, ObjectParameter bARCODESTATUS, ObjectParameter iSEAN, ObjectParameter iTEMREF, ObjectParameter vARIANTREF, ObjectParameter uSREF, ObjectParameter uOMREF, ObjectParameter cONVFACT1, ObjectParameter cONVFACT2, ObjectParameter lSTAMOUNT, ObjectParameter lWHAMOUNT, ObjectParameter pARTIALAMOUNT, ObjectParameter pARTIALUOMREF, ObjectParameter pARTIALCONVFACT1, ObjectParameter pARTIALCONVFACT2)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Same null-only test as the other strings. An empty or whitespace barcode is sent as
            // given, so any trimming or validation has to happen before this call.
            var eANBARCODEParameter = eANBARCODE != null ?
                new ObjectParameter("EANBARCODE", eANBARCODE) :
                new ObjectParameter("EANBARCODE", typeof(string));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var iSEANSTOCKCONTROLParameter = iSEANSTOCKCONTROL.HasValue ?
                new ObjectParameter("ISEANSTOCKCONTROL", iSEANSTOCKCONTROL) :
                new ObjectParameter("ISEANSTOCKCONTROL", typeof(bool));
    
            // iSEAN is an output here, whereas MOBPART_BARCODE_RESULTLIST and
            // MOBPART_ORDERAMOUNT_CONTROL take it as a nullable bool input. A caller chaining
            // these calls has to convert this output's Value into that input itself.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_EANBARCODE_CHECK", lGSETREFParameter, eANBARCODEParameter, bRANCHParameter, sOURCEINDEXParameter, iSEANSTOCKCONTROLParameter, rESULT, bARCODESTATUS, iSEAN, iTEMREF, vARIANTREF, uSREF, uOMREF, cONVFACT1, cONVFACT2, lSTAMOUNT, lWHAMOUNT, pARTIALAMOUNT, pARTIALUOMREF, pARTIALCONVFACT1, pARTIALCONVFACT2);
        }
    
        /// <summary>
        /// Two integer inputs and a single rESULT output, the smallest wrapper in the class that
        /// still returns data through an ObjectParameter.
        /// </summary>
        public virtual int MOBPART_EXPIRATIONDATE_CHECK(Nullable<int> bARCODEREF, Nullable<int> pARAMETERREF, ObjectParameter rESULT)
        {
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_EXPIRATIONDATE_CHECK", bARCODEREFParameter, pARAMETERREFParameter, rESULT);
        }
    
        /// <summary>
        /// bRANCH and sOURCEINDEX are nullable short, matching the typeof(short) fallback below. A
        /// caller holding int values needs an explicit cast, since C# never narrows int to short
        /// implicitly.
        /// </summary>
        public virtual int MOBPART_FIFO_CONTROL(Nullable<int> bARCODEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> pARAMETERREF, ObjectParameter rESULT)
        {
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            // pARAMETERREF is also taken by MOBPART_BARCODESOWNER_CHECK and
            // MOBPART_EXPIRATIONDATE_CHECK and is converted identically in each. A null therefore
            // means the same typed null across all three routines.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_FIFO_CONTROL", bARCODEREFParameter, bRANCHParameter, sOURCEINDEXParameter, pARAMETERREFParameter, rESULT);
        }
    
        /// <summary>
        /// Unlike the other check wrappers, its only output is iSCOUNTING rather than rESULT. The
        /// caller's object is expected to be created under that name.
        /// </summary>
        public virtual int MOBPART_ISCOUNTING_CHECK(Nullable<int> bARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, ObjectParameter iSCOUNTING)
        {
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_ISCOUNTING_CHECK", bARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, bRANCHParameter, sOURCEINDEXParameter, iSCOUNTING);
        }
    
        /// <summary>
        /// Mixes a string input with integer and short inputs and returns three outputs. The
        /// dEFAULTLOCATION output of MOBPART_BARCODE_CHECK is an ObjectParameter whose Value is
        /// typed object, so it has to be converted to string before it can be passed here.
        /// </summary>
        public virtual int MOBPART_LOCATION_CONTROL(Nullable<int> uSELOCPARAMETERREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, string dEFAULTLOCATION, ObjectParameter rESULT, ObjectParameter lOCATIONCODE, ObjectParameter lOCATIONREF)
        {
            var uSELOCPARAMETERREFParameter = uSELOCPARAMETERREF.HasValue ?
                new ObjectParameter("USELOCPARAMETERREF", uSELOCPARAMETERREF) :
                new ObjectParameter("USELOCPARAMETERREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            // A null dEFAULTLOCATION becomes a typed string parameter without a value. The typed
            // constructor gives Entity Framework the parameter type when no value exists to infer
            // it from.
            var dEFAULTLOCATIONParameter = dEFAULTLOCATION != null ?
                new ObjectParameter("DEFAULTLOCATION", dEFAULTLOCATION) :
                new ObjectParameter("DEFAULTLOCATION", typeof(string));
    
            // The outputs rESULT, lOCATIONCODE and lOCATIONREF are appended after the five
            // converted inputs, and their values are read from those objects once the call
            // returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_LOCATION_CONTROL", uSELOCPARAMETERREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, dEFAULTLOCATIONParameter, rESULT, lOCATIONCODE, lOCATIONREF);
        }
    
        /// <summary>
        /// Ten inputs, two of them doubles, and two outputs. oRLCOUNT is an output here but an
        /// input of MOBPART_BARCODE_RESULTLIST, so its Value must be unwrapped to a nullable int
        /// before it can be passed there.
        /// </summary>
        public virtual int MOBPART_ORDERAMOUNT_CONTROL(Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> bARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uSREF, Nullable<double> tRANSAMOUNT, Nullable<double> pARTIALAMOUNT, Nullable<bool> iSEAN, Nullable<int> oASUPASSPARAMETERREF, ObjectParameter rESULT, ObjectParameter oRLCOUNT)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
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
    
            // Both amounts use the same pattern: 0 is sent as a real zero value, and only null
            // becomes a typed null with no value.
            var tRANSAMOUNTParameter = tRANSAMOUNT.HasValue ?
                new ObjectParameter("TRANSAMOUNT", tRANSAMOUNT) :
                new ObjectParameter("TRANSAMOUNT", typeof(double));
    
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var iSEANParameter = iSEAN.HasValue ?
                new ObjectParameter("ISEAN", iSEAN) :
                new ObjectParameter("ISEAN", typeof(bool));
    
            var oASUPASSPARAMETERREFParameter = oASUPASSPARAMETERREF.HasValue ?
                new ObjectParameter("OASUPASSPARAMETERREF", oASUPASSPARAMETERREF) :
                new ObjectParameter("OASUPASSPARAMETERREF", typeof(int));
    
            // rESULT and oRLCOUNT follow the ten inputs. Their values are filled in by
            // ExecuteFunction, so reading them before this line runs gives whatever Value the
            // caller set.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_ORDERAMOUNT_CONTROL", oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, uSREFParameter, tRANSAMOUNTParameter, pARTIALAMOUNTParameter, iSEANParameter, oASUPASSPARAMETERREFParameter, rESULT, oRLCOUNT);
        }
    
        /// <summary>
        /// Three integer inputs and six outputs. bRANCH and sOURCEINDEX come back here as outputs,
        /// while MOBPART_FIFO_CONTROL, MOBPART_LOCATION_CONTROL and others take them as nullable
        /// short inputs, so the output Values must be converted to short before reuse.
        /// </summary>
        public virtual int MOBPART_ORDERFICHE_STATUS_CHECK(Nullable<int> oRDERFICHEREF, Nullable<int> tERMINALREF, Nullable<int> mODULEREF, ObjectParameter rESULT, ObjectParameter cLIENTREF, ObjectParameter bRANCH, ObjectParameter sOURCEINDEX, ObjectParameter dESTBRANCH, ObjectParameter dESTINDEX)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));
    
            // The six caller-supplied outputs are forwarded after the three inputs. As in every
            // method of this class, no exception handling surrounds the call, so errors raised by
            // ExecuteFunction propagate directly to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOBPART_ORDERFICHE_STATUS_CHECK", oRDERFICHEREFParameter, tERMINALREFParameter, mODULEREFParameter, rESULT, cLIENTREF, bRANCH, sOURCEINDEX, dESTBRANCH, dESTINDEX);
        }
    }
}
