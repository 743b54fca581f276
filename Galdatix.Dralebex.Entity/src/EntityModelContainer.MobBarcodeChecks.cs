/*
 * Exposes six function imports of the entity model as methods on the EntityModelContainer context,
 * each taking one barcode check's inputs as nullable CLR values. Every method follows the same
 * path. It wraps each argument in a named ObjectParameter, turning an absent value into a typed
 * null, then passes the whole set to ObjectContext.ExecuteFunction under the import's name and
 * returns the integer that call gives back. Nothing is stored between calls; the only shared
 * object is the context itself, reached through IObjectContextAdapter. The methods differ only in
 * which inputs they forward and in what order.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Runs MOB_BARCODE_CHECK_BUYINGRETURN with fifteen inputs and returns the integer
        /// ExecuteFunction yields. That non-generic overload maps no result rows, so anything the
        /// function selects does not come back through this method. Being virtual, it can be
        /// overridden by a derived or test context so that no database is touched.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_BUYINGRETURN(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // An int? with a value becomes a parameter carrying that value. Without one, the
            // name-and-type constructor makes a parameter whose value is null but whose type is
            // int, so the database receives a typed NULL instead of an untyped one. Example:
            // lGSETREF = 5 sends LGSETREF = 5, while lGSETREF = null sends LGSETREF as an int
            // NULL, never 0.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            // The string given to each ObjectParameter is what ties the value to the function
            // import's parameter, so it has to match the name the model declares for that import;
            // renaming the C# argument changes nothing, but editing this string does.
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));
    
            // STFICHEREF is sent independently of ORDERFICHEREF. The method does not require
            // either to be set or check that the two agree, so both, one or neither may reach the
            // function as NULL.
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));
    
            // Strings are tested only against null. An empty or whitespace barcode is passed
            // through as that text, not turned into NULL, so only a null argument reaches the
            // function as NULL.
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            // A bool? keeps three states here: true, false, or NULL when unset. A missing
            // ISPARTIAL is not collapsed to false before it is sent.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));
    
            // PARTIALAMOUNT goes as a double with no rounding, range or sign check. A value such
            // as 2.5 arrives as 2.5, and zero or a negative amount is forwarded as given.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            // PARTIALUOMREF and the two conversion factors travel alongside PARTIALAMOUNT, but
            // this method does not require them to be set as a group. Any subset of them may
            // arrive as NULL while the others carry values.
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));
    
            // Conversion factors are forwarded as raw doubles; no multiplication or division
            // happens in this method, so a factor of zero reaches the function untouched.
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            // PARTIALCONVFACT2 is built after PARTIALCONVFACT1, matching the order in which both
            // appear in the array handed to ExecuteFunction below.
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            // TERMINALREF follows the same rule as the other int? inputs: null yields an int-typed
            // NULL rather than a default of 0.
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            // EANSPECODE uses the same null test as BARCODE, so an empty string is sent as an
            // empty string rather than as NULL.
            var eANSPECODEParameter = eANSPECODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", eANSPECODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", typeof(string));
    
            // ISLOCATION and LOCATIONCODE are built independently. A true flag with a null code,
            // or a code with a false or null flag, is passed on exactly as received.
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", iSLOCATION) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", typeof(bool));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));
    
            // SELECTEDITEMREF and SELECTEDVARIANTREF are separate int? inputs. Either can be set
            // without the other, and each null becomes its own typed NULL.
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Casting to IObjectContextAdapter reaches the ObjectContext that the DbContext wraps,
            // which is where ExecuteFunction is defined. The parameters go in as a params array in
            // declared order, and each one is created fresh per call, so no value carries over
            // into the next call. The method has no try/catch, so anything ExecuteFunction throws
            // reaches the caller unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_BUYINGRETURN", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Follows the same path as MOB_BARCODE_CHECK_BUYINGRETURN with one extra input,
        /// PACKETUNLINK, placed between EANSPECODE and ISLOCATION. Sixteen parameters in all are
        /// sent to MOB_BARCODE_CHECK_CONSUME, and its integer result is returned as-is.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_CONSUME(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // Each parameter below repeats the pattern described for the buying-return check: a
            // value is sent as itself, and null becomes a NULL typed by the second constructor
            // argument.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));
    
            // A null barcode is sent as a string-typed NULL. An empty string is not, since only
            // the null test decides which constructor is used.
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            // ISPARTIAL keeps its three states here as well; the method does not look at it when
            // building PARTIALAMOUNT or the unit inputs.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));
    
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", eANSPECODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", typeof(string));
    
            // PACKETUNLINK is the input this method adds over the buying-return check. Like every
            // bool? here, leaving it unset sends NULL rather than false.
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", typeof(bool));
    
            // ISLOCATION is built after PACKETUNLINK. That order matches the array passed to
            // ExecuteFunction, though values are bound to the import by name.
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", iSLOCATION) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", typeof(bool));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Hands all sixteen parameters to the MOB_BARCODE_CHECK_CONSUME import and returns
            // ExecuteFunction's integer without inspecting it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_CONSUME", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Takes CNTFICHEREF in place of the ORDERFICHEREF and STFICHEREF pair and has no
        /// EANSPECODE, PACKETUNLINK or ISLOCATION inputs. LOCATIONCODE comes right after BARCODE,
        /// ahead of the partial-quantity inputs. Twelve parameters go to MOB_BARCODE_CHECK_COUNT.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_COUNT(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, string bARCODE, string lOCATIONCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            // CNTFICHEREF is the only reference of its kind this method sends; a null value still
            // produces an int-typed NULL, not an omitted parameter.
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CNTFICHEREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            // With no ISLOCATION flag in this method, LOCATIONCODE is sent on its own: null as
            // NULL, any string, including an empty one, as that string.
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));
    
            // ISPARTIAL and PARTIALAMOUNT are not tied together here either. A true flag with a
            // null amount is forwarded exactly as given.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));
    
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Parameters are listed in the same order as the method's signature. Each carries its
            // own name, so the value for CNTFICHEREF cannot be mistaken for another input.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_COUNT", lGSETREFParameter, cNTFICHEREFParameter, bARCODEParameter, lOCATIONCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// The widest check in this class, with eighteen inputs. It extends the consume check with
        /// ISRESERVEDBARCODE and PACKETBARCODE, placed after LOCATIONCODE and before the selected
        /// item and variant references.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_DEPOTTRANSFER(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<bool> iSRESERVEDBARCODE, string pACKETBARCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // The same value-or-typed-NULL pattern applies to every input below; the added inputs
            // follow it in the same way as the shared ones.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));
    
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", eANSPECODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", typeof(string));
    
            // PACKETUNLINK is sent next to PACKETBARCODE further down, but the method does not
            // relate the two: either may be NULL while the other is set.
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", typeof(bool));
    
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", iSLOCATION) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", typeof(bool));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));
    
            // ISRESERVEDBARCODE is a bool? like the other flags. An unset value becomes NULL, so
            // the function can tell "not given" apart from false.
            var iSRESERVEDBARCODEParameter = iSRESERVEDBARCODE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISRESERVEDBARCODE", iSRESERVEDBARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISRESERVEDBARCODE", typeof(bool));
    
            // PACKETBARCODE is a second barcode string, separate from BARCODE. Each gets its own
            // null test, so one may be NULL while the other carries text.
            var pACKETBARCODEParameter = pACKETBARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", typeof(string));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Sends all eighteen parameters to MOB_BARCODE_CHECK_DEPOTTRANSFER in signature order
            // and returns the integer result unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_DEPOTTRANSFER", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, iSRESERVEDBARCODEParameter, pACKETBARCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Checks a barcode against a location with ten inputs. It has no fiche references and no
        /// ISPARTIAL flag, yet still forwards PARTIALAMOUNT with its unit and conversion factors.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_LOCATION(Nullable<int> lGSETREF, string bARCODE, string lOCATIONCODE, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            // LOCATIONCODE comes second after BARCODE here. Its null test works like the other
            // strings, so an empty code is still sent as text.
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));
    
            // Without an ISPARTIAL input, nothing in this method marks whether the amount applies
            // beyond the amount's own value or NULL.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Passes the ten parameters to MOB_BARCODE_CHECK_LOCATION and returns
            // ExecuteFunction's integer directly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_LOCATION", lGSETREFParameter, bARCODEParameter, lOCATIONCODEParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// The smallest check, with five inputs and no partial-quantity, location or selection
        /// values. It still uses the same typed-NULL handling for each argument before calling
        /// MOB_BARCODE_CHECK_MISSINGLABEL.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_MISSINGLABEL(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));
    
            // BARCODE is the only string input here; a null barcode becomes a string-typed NULL
            // instead of being rejected before the call.
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));
    
            // Runs MOB_BARCODE_CHECK_MISSINGLABEL with the five parameters and returns the integer
            // result. As in the other methods, nothing is caught, so any failure from
            // ExecuteFunction reaches the caller unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_MISSINGLABEL", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, tERMINALREFParameter);
        }
    }
}
