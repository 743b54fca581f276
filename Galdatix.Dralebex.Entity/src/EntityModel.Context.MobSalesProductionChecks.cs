/*
 * Exposes a set of database functions as ordinary C# methods on the EntityModelContainer context,
 * one method per function import. Every method follows the same path: it wraps each argument in a
 * named ObjectParameter, passing a present value as-is and a missing one as a typed null, then
 * hands the set to ObjectContext.ExecuteFunction under the function's name. The methods share no
 * state beyond the context itself and need no call order; each call stands alone. Each int
 * returned is the affected-row count reported by Entity Framework, so any rows the database
 * function selects do not reach the caller. The methods are virtual, so a derived context can
 * override them, and since they run on this DbContext, one instance should not be used from
 * several threads at once.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class EntityModelContainer : DbContext
    {

        /// <summary>
        /// Forwards two barcodes with the LGSETREF, ORDERFICHEREF, STFICHEREF and TERMINALREF
        /// references to MOB_BARCODE_CHECK_MULTIBUYING. It is the only method here that takes two
        /// barcodes, sent as BARCODE1 and BARCODE2 in that order; swapping the arguments swaps
        /// which name each value is bound to.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_MULTIBUYING(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE1, string bARCODE2, Nullable<int> tERMINALREF)
        {
            // A null lGSETREF still produces a LGSETREF parameter, typed as int with no value, so
            // the function receives a database NULL instead of a missing parameter; for example
            // lGSETREF = 7 binds 7, while lGSETREF = null binds an int-typed NULL.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // ORDERFICHEREF and STFICHEREF are handled alike, and the method does not require
            // either to be set, so a call with both null is forwarded unchanged and left to the
            // database function to accept or reject.
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            // Strings are tested with != null only, so an empty or blank barcode is bound as a
            // real string value, while null becomes a NULL typed as string.
            var bARCODE1Parameter = bARCODE1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE1", bARCODE1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE1", typeof(string));

            // BARCODE2 follows the same rule independently of BARCODE1, so a call with one barcode
            // set and the other null is forwarded as it is.
            var bARCODE2Parameter = bARCODE2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE2", bARCODE2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE2", typeof(string));

            // TERMINALREF is built last here and passed last in the argument list below.
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));

            // ExecuteFunction looks the name up among the container's function imports and fails
            // at run time if no import of that name exists, so changing this string without
            // changing the model breaks the call. The returned int is the affected-row count, not
            // a pass or fail code from the check.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_MULTIBUYING", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODE1Parameter, bARCODE2Parameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Forwards a barcode and twelve further arguments, thirteen in all and each of them
        /// nullable, to MOB_BARCODE_CHECK_PRODUCTION without validating or combining any of them.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PRODUCTION(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, string pACKETBARCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // Same null-to-typed-NULL rule as in the multibuying method; every parameter in this
            // file is built this way, so null is always bound as a typed NULL and never dropped
            // from the call.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORDERFICHEREF", typeof(int));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", sTFICHEREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("STFICHEREF", typeof(int));

            // Unlike the multibuying method there is a single BARCODE parameter here; the packet
            // barcode travels separately as PACKETBARCODE.
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));

            // The partial amount is a double, so a fractional quantity such as 2.5 passes through
            // exactly as given; this method does no rounding or unit conversion of its own.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALAMOUNT", typeof(double));

            // PARTIALUOMREF is an int reference, typed int when null, unlike the double-typed
            // amount and factors around it.
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALUOMREF", typeof(int));

            // The two conversion factors are bound as separate doubles with no arithmetic between
            // them; for example 1.0 and 12.0 reach the function as PARTIALCONVFACT1 = 1.0 and
            // PARTIALCONVFACT2 = 12.0, and a null in either becomes a double-typed NULL.
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT1", typeof(double));

            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PARTIALCONVFACT2", typeof(double));

            // TERMINALREF comes after the partial fields here, whereas the multibuying method
            // sends it last, so positional callers must follow each method's own signature.
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));

            // EANSPECODE is a string and follows the != null rule, so an empty code is sent as an
            // empty string rather than as NULL.
            var eANSPECODEParameter = eANSPECODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", eANSPECODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", typeof(string));

            // PACKETBARCODE is independent of BARCODE; both may be set, one may be set, or both
            // may be null, and the method forwards whichever combination it gets.
            var pACKETBARCODEParameter = pACKETBARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", typeof(string));

            // SELECTEDITEMREF and SELECTEDVARIANTREF are bound independently, so a variant
            // reference can be sent with no item reference; any rule linking them is left to the
            // database function.
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));

            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));

            // All thirteen parameters go in one call, in the same order as the method's arguments.
            // Any result set the function yields is discarded, and only the affected-row count
            // comes back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PRODUCTION", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETBARCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }

        /// <summary>
        /// Forwards a barcode tied to a QPRODREF reference to MOB_BARCODE_CHECK_QUICKPRODUCTION. It
        /// is the only MOB_BARCODE_CHECK method here with no ORDERFICHEREF or STFICHEREF; QPRODREF
        /// is the single int reference next to LGSETREF.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_QUICKPRODUCTION(Nullable<int> lGSETREF, Nullable<int> qPRODREF, string bARCODE, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, string pACKETBARCODE, Nullable<int> tERMINALREF)
        {
            // Each ObjectParameter is created fresh on every call, so no parameter carries a value
            // from one call into the next.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // QPRODREF is bound as an int, and null sends an int-typed NULL.
            var qPRODREFParameter = qPRODREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("QPRODREF", qPRODREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("QPRODREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));

            // The partial fields use the same types as in the production method: amount and both
            // factors as double, the unit reference as int.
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

            // Here the packet barcode comes before TERMINALREF, the reverse of the production
            // method's order, which matters to any caller passing arguments by position.
            var pACKETBARCODEParameter = pACKETBARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETBARCODE", typeof(string));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));

            // Nine parameters, in the same order as the method's arguments; the return value is
            // again the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_QUICKPRODUCTION", lGSETREFParameter, qPRODREFParameter, bARCODEParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, pACKETBARCODEParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Forwards eighteen arguments to MOB_BARCODE_CHECK_SALES, the widest signature in this
        /// file. Beyond the production arguments without the packet barcode, it adds CLIENTREF, the
        /// bool flags ISPARTIAL, PACKETUNLINK, ISLOCATION and ISRESERVEDBARCODE, and a LOCATIONCODE
        /// string.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_SALES(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<int> cLIENTREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<bool> iSRESERVEDBARCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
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

            // CLIENTREF appears only in this method among the barcode checks; a null client is
            // sent as an int-typed NULL.
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CLIENTREF", cLIENTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CLIENTREF", typeof(int));

            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));

            // ISPARTIAL has three states, true, false or null, and null reaches the function as a
            // bool-typed NULL rather than false. The method does not tie it to the partial fields,
            // so ISPARTIAL = false with PARTIALAMOUNT = 3.0 is forwarded as given.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));

            // A PARTIALAMOUNT of 0.0 has a value, so it is sent as 0 rather than NULL; only a
            // missing amount becomes NULL.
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

            // A TERMINALREF of 0 is bound as 0, not as NULL, because only HasValue decides between
            // the two branches.
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", tERMINALREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TERMINALREF", typeof(int));

            var eANSPECODEParameter = eANSPECODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", eANSPECODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EANSPECODE", typeof(string));

            // PACKETUNLINK follows the same three-state rule as ISPARTIAL.
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", typeof(bool));

            // ISLOCATION and LOCATIONCODE are separate parameters with no check between them here,
            // so ISLOCATION = true with a null LOCATIONCODE is forwarded unchanged.
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", iSLOCATION) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISLOCATION", typeof(bool));

            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));

            // ISRESERVEDBARCODE exists only in the sales check.
            var iSRESERVEDBARCODEParameter = iSRESERVEDBARCODE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISRESERVEDBARCODE", iSRESERVEDBARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISRESERVEDBARCODE", typeof(bool));

            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));

            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));

            // The eighteen parameters are passed in declared order; adding an argument means
            // building its ObjectParameter with the name the function expects and adding it to
            // this list, otherwise the function never receives it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_SALES", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, cLIENTREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, iSRESERVEDBARCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }

        /// <summary>
        /// Forwards fourteen arguments to MOB_BARCODE_CHECK_SALESRETURN. LOCATIONCODE comes right
        /// after BARCODE here, and there is no ISLOCATION flag, no CLIENTREF and no packet
        /// argument.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_SALESRETURN(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, string lOCATIONCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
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

            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));

            // A null LOCATIONCODE becomes a string-typed NULL while an empty one is sent as an
            // empty string, so the method does not treat the two alike.
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LOCATIONCODE", typeof(string));

            // ISPARTIAL keeps the three-state rule, and null is not turned into false.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISPARTIAL", typeof(bool));

            // A negative PARTIALAMOUNT such as -1.5 is bound unchanged; no range check happens
            // before the call.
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

            // A selected item and variant may be sent alongside the barcode, and the method
            // forwards all three without deciding which one takes precedence.
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDITEMREF", typeof(int));

            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SELECTEDVARIANTREF", typeof(int));

            // Parameters go in declared order, with LOCATIONCODE fifth; only the affected-row
            // count is returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_SALESRETURN", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, lOCATIONCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }

        /// <summary>
        /// Forwards sixteen arguments to MOB_BARCODE_CHECK_WASTAGE. Its list matches the sales
        /// check without CLIENTREF and ISRESERVEDBARCODE, keeping PACKETUNLINK, ISLOCATION and
        /// LOCATIONCODE in the same relative order.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_WASTAGE(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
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

            // BARCODE follows the != null rule, so a whitespace-only scan is forwarded as text.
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

            // PACKETUNLINK, ISLOCATION and LOCATIONCODE are built exactly as in the sales check
            // and are independent of each other.
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PACKETUNLINK", typeof(bool));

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

            // Sixteen parameters in declared order; the int returned is the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_WASTAGE", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }

        /// <summary>
        /// Forwards LGSETREF and a barcode to MOB_BARCODE_HISTORY. Despite the name, it returns
        /// only the affected-row count, because ExecuteFunction called without a result type
        /// discards any rows the function yields.
        /// </summary>
        public virtual int MOB_BARCODE_HISTORY(Nullable<int> lGSETREF, string bARCODE)
        {
            // LGSETREF is the first parameter in every method in this file and is handled the same
            // way each time.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // A null barcode is bound as a string-typed NULL; the method does not reject it before
            // the database call.
            var bARCODEParameter = bARCODE != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", bARCODE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BARCODE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_HISTORY", lGSETREFParameter, bARCODEParameter);
        }

        /// <summary>
        /// Forwards LGSETREF, a FILTER string and RECCOUNT to MOB_CLIENTBROWSER_FILL, the only
        /// method here with neither a barcode nor a terminal argument. FILTER is passed as a
        /// parameter value and is not spliced into command text by this method.
        /// </summary>
        public virtual int MOB_CLIENTBROWSER_FILL(Nullable<int> lGSETREF, string fILTER, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", lGSETREF) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LGSETREF", typeof(int));

            // An empty FILTER is sent as an empty string and a null one as a string-typed NULL;
            // how each narrows the result is up to the function.
            var fILTERParameter = fILTER != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", fILTER) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FILTER", typeof(string));

            // RECCOUNT is passed through as given; for example 50 binds 50, and null, zero or a
            // negative number is forwarded without a check.
            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RECCOUNT", rECCOUNT) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RECCOUNT", typeof(int));

            // Three parameters in declared order; as elsewhere, the return value is the
            // affected-row count, so any rows the function produces are not handed back through
            // this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CLIENTBROWSER_FILL", lGSETREFParameter, fILTERParameter, rECCOUNTParameter);
        }
    }
}
