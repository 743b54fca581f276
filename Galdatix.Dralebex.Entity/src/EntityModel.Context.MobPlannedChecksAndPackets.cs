/*
 * Exposes database routines as typed C# methods on this Entity Framework 6 context, one method per
 * function import. Each method turns every argument into an ObjectParameter. The parameter holds
 * the value when there is one, or is an empty parameter of a known type when the argument is null.
 * The method then passes these parameters, with the import's name, to
 * ObjectContext.ExecuteFunction and returns its int result. The methods share no state other than
 * the context and its connection, and none of them reads anything another one produces.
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
        /// Passes all fifteen arguments to the MOB_BARCODE_CHECK_PLANNEDWASTAGE import and returns
        /// the int from this non-generic ExecuteFunction overload. That int is the affected-row
        /// count the provider reports, not any row or value the routine selects. Because the method
        /// is virtual, a subclass can override it, for example with a test double that never
        /// reaches the database.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PLANNEDWASTAGE(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // If the argument has a value, the parameter carries it. If it is null, the (name,
            // Type) constructor builds a parameter with no value but a declared int type, because
            // a bare null has no type for EF to map. For example, lGSETREF = 7 gives LGSETREF = 7,
            // and lGSETREF = null gives LGSETREF typed int with no value.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            // Strings are reference types, so the test is != null instead of HasValue. An empty
            // string is not null, so it is sent as an empty value. Only a null reference becomes a
            // typed string NULL.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            // A false flag counts as a value and is sent as false. Only a null flag becomes a
            // typed bool NULL, so "flag off" and "no flag" produce different parameters.
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new ObjectParameter("ISPARTIAL", typeof(bool));
    
            // The amount and both conversion factors pass through as double without change.
            // Nothing here rounds, range-checks or converts units, so a zero or negative amount
            // reaches the routine exactly as given.
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new ObjectParameter("EANSPECODE", eANSPECODE) :
                new ObjectParameter("EANSPECODE", typeof(string));
    
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new ObjectParameter("PACKETUNLINK", typeof(bool));
    
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new ObjectParameter("ISLOCATION", iSLOCATION) :
                new ObjectParameter("ISLOCATION", typeof(bool));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new ObjectParameter("LOCATIONCODE", typeof(string));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // The cast is required because DbContext implements IObjectContextAdapter explicitly,
            // so ObjectContext is reachable only through the interface. The first argument must
            // match the import name in the model, and the name strings above link each value to
            // that import's parameters. Renaming one side without the other breaks the link at run
            // time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PLANNEDWASTAGE", lGSETREFParameter, pPRODORDFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Takes the same fifteen parameters, built the same way, as
        /// MOB_BARCODE_CHECK_PLANNEDWASTAGE. The only difference in this C# code is the import name
        /// passed to ExecuteFunction, so any difference in behavior between the two comes from the
        /// database routines.
        /// </summary>
        public virtual int MOB_BARCODE_CHECK_PLANNEDWHOUSETRANSFER(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, string bARCODE, Nullable<bool> iSPARTIAL, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, Nullable<bool> pACKETUNLINK, Nullable<bool> iSLOCATION, string lOCATIONCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var iSPARTIALParameter = iSPARTIAL.HasValue ?
                new ObjectParameter("ISPARTIAL", iSPARTIAL) :
                new ObjectParameter("ISPARTIAL", typeof(bool));
    
            var pARTIALAMOUNTParameter = pARTIALAMOUNT.HasValue ?
                new ObjectParameter("PARTIALAMOUNT", pARTIALAMOUNT) :
                new ObjectParameter("PARTIALAMOUNT", typeof(double));
    
            var pARTIALUOMREFParameter = pARTIALUOMREF.HasValue ?
                new ObjectParameter("PARTIALUOMREF", pARTIALUOMREF) :
                new ObjectParameter("PARTIALUOMREF", typeof(int));
    
            var pARTIALCONVFACT1Parameter = pARTIALCONVFACT1.HasValue ?
                new ObjectParameter("PARTIALCONVFACT1", pARTIALCONVFACT1) :
                new ObjectParameter("PARTIALCONVFACT1", typeof(double));
    
            var pARTIALCONVFACT2Parameter = pARTIALCONVFACT2.HasValue ?
                new ObjectParameter("PARTIALCONVFACT2", pARTIALCONVFACT2) :
                new ObjectParameter("PARTIALCONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var eANSPECODEParameter = eANSPECODE != null ?
                new ObjectParameter("EANSPECODE", eANSPECODE) :
                new ObjectParameter("EANSPECODE", typeof(string));
    
            var pACKETUNLINKParameter = pACKETUNLINK.HasValue ?
                new ObjectParameter("PACKETUNLINK", pACKETUNLINK) :
                new ObjectParameter("PACKETUNLINK", typeof(bool));
    
            var iSLOCATIONParameter = iSLOCATION.HasValue ?
                new ObjectParameter("ISLOCATION", iSLOCATION) :
                new ObjectParameter("ISLOCATION", typeof(bool));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new ObjectParameter("LOCATIONCODE", typeof(string));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // A change to the parameter list of either barcode-check wrapper does not carry over
            // to the other. Each one must be kept in step with its own import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_PLANNEDWHOUSETRANSFER", lGSETREFParameter, pPRODORDFICHEREFParameter, bARCODEParameter, iSPARTIALParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETUNLINKParameter, iSLOCATIONParameter, lOCATIONCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_CUSTOMERBARCODE_CHECK_BUYING with fourteen arguments: int references, strings,
        /// a double amount and two dates. The same value-or-typed-null rule applies to each, and
        /// the result is again the provider-reported affected-row count.
        /// </summary>
        public virtual int MOB_CUSTOMERBARCODE_CHECK_BUYING(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, Nullable<int> oRDERLINEREF, string lOCATIONCODE, Nullable<double> lABELAMOUNT, Nullable<int> tERMINALREF, Nullable<System.DateTime> eXPIRATIONDATE, Nullable<System.DateTime> pRODUCTIONDATE, string sPECODE, string pACKETBARCODE, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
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
    
            var oRDERLINEREFParameter = oRDERLINEREF.HasValue ?
                new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
                new ObjectParameter("ORDERLINEREF", typeof(int));
    
            var lOCATIONCODEParameter = lOCATIONCODE != null ?
                new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
                new ObjectParameter("LOCATIONCODE", typeof(string));
    
            var lABELAMOUNTParameter = lABELAMOUNT.HasValue ?
                new ObjectParameter("LABELAMOUNT", lABELAMOUNT) :
                new ObjectParameter("LABELAMOUNT", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Dates are passed as System.DateTime with their time of day and kind unchanged. A
            // null date becomes a typed DateTime NULL, not DateTime.MinValue, so the routine can
            // tell a missing date from a real one.
            var eXPIRATIONDATEParameter = eXPIRATIONDATE.HasValue ?
                new ObjectParameter("EXPIRATIONDATE", eXPIRATIONDATE) :
                new ObjectParameter("EXPIRATIONDATE", typeof(System.DateTime));
    
            var pRODUCTIONDATEParameter = pRODUCTIONDATE.HasValue ?
                new ObjectParameter("PRODUCTIONDATE", pRODUCTIONDATE) :
                new ObjectParameter("PRODUCTIONDATE", typeof(System.DateTime));
    
            // SPECODE and PACKETBARCODE both use the reference null test. An empty string is sent
            // as a value, and only null becomes a typed string NULL.
            var sPECODEParameter = sPECODE != null ?
                new ObjectParameter("SPECODE", sPECODE) :
                new ObjectParameter("SPECODE", typeof(string));
    
            var pACKETBARCODEParameter = pACKETBARCODE != null ?
                new ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
                new ObjectParameter("PACKETBARCODE", typeof(string));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // Adding a parameter means adding it in three places: the method signature, a builder
            // block above, and this argument list. A parameter that is built but left out of this
            // list is never sent.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CUSTOMERBARCODE_CHECK_BUYING", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, oRDERLINEREFParameter, lOCATIONCODEParameter, lABELAMOUNTParameter, tERMINALREFParameter, eXPIRATIONDATEParameter, pRODUCTIONDATEParameter, sPECODEParameter, pACKETBARCODEParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// A three-argument wrapper for MOB_DEMAND_CREATE. ORDFICHENO is a string, so its null
        /// check is a reference comparison. LGSETREF and TERMINALREF follow the Nullable int rule.
        /// </summary>
        public virtual int MOB_DEMAND_CREATE(Nullable<int> lGSETREF, string oRDFICHENO, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDFICHENOParameter = oRDFICHENO != null ?
                new ObjectParameter("ORDFICHENO", oRDFICHENO) :
                new ObjectParameter("ORDFICHENO", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Returns ExecuteFunction's int unchanged. This method does not check it and throws
            // nothing for a count of zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_DEMAND_CREATE", lGSETREFParameter, oRDFICHENOParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_EMPTY_PACKET with two int references. A null for either one sends a typed int
        /// NULL, and the routine decides what that means.
        /// </summary>
        public virtual int MOB_EMPTY_PACKET(Nullable<int> lGSETREF, Nullable<int> pACKETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pACKETREFParameter = pACKETREF.HasValue ?
                new ObjectParameter("PACKETREF", pACKETREF) :
                new ObjectParameter("PACKETREF", typeof(int));
    
            // The wrapper does not check the returned count. A caller that needs to know whether
            // anything changed must look at the value itself.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_EMPTY_PACKET", lGSETREFParameter, pACKETREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LOCLINE_EXIT2 with two int references and two strings. Each string becomes a
        /// typed string NULL only when it is null, never when it is empty.
        /// </summary>
        public virtual int MOB_LOCLINE_EXIT2(Nullable<int> lGSETREF, string bARCODE, string lOCATIONCODE, Nullable<int> tERMINALREF)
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
    
            // The arguments are passed in the same order as the method signature: LGSETREF,
            // BARCODE, LOCATIONCODE, TERMINALREF.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LOCLINE_EXIT2", lGSETREFParameter, bARCODEParameter, lOCATIONCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_ORDER_CREATE. It builds the same three parameters as MOB_DEMAND_CREATE plus
        /// ORDERTRCODE, which is the only short among its arguments.
        /// </summary>
        public virtual int MOB_ORDER_CREATE(Nullable<int> lGSETREF, string oRDFICHENO, Nullable<short> oRDERTRCODE, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDFICHENOParameter = oRDFICHENO != null ?
                new ObjectParameter("ORDFICHENO", oRDFICHENO) :
                new ObjectParameter("ORDFICHENO", typeof(string));
    
            // ORDERTRCODE is a short, and its null branch declares typeof(short). The typed NULL
            // therefore has the same 16-bit type as a present value and is not widened to int.
            var oRDERTRCODEParameter = oRDERTRCODE.HasValue ?
                new ObjectParameter("ORDERTRCODE", oRDERTRCODE) :
                new ObjectParameter("ORDERTRCODE", typeof(short));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDER_CREATE", lGSETREFParameter, oRDFICHENOParameter, oRDERTRCODEParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_ORDERFICHE_INSERT_BYBARCODE with six arguments: two shorts, three int
        /// references and a barcode string. Each follows the value-or-typed-null rule on its own.
        /// </summary>
        public virtual int MOB_ORDERFICHE_INSERT_BYBARCODE(Nullable<int> lGSETREF, string bARCODE, Nullable<short> tRCODE, Nullable<short> iOCODE, Nullable<int> mODULEREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            // TRCODE and IOCODE are both short. As with ORDERTRCODE, the null branch uses
            // typeof(short) so that both branches declare the same type.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));
    
            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // No argument is checked before the call. A null barcode, for example, is sent to the
            // routine as a typed string NULL and is not rejected in C#.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERFICHE_INSERT_BYBARCODE", lGSETREFParameter, bARCODEParameter, tRCODEParameter, iOCODEParameter, mODULEREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Takes both a PACKETREF and a barcode. The wrapper sends both exactly as given, even when
        /// both are null, and does not require either one to be set.
        /// </summary>
        public virtual int MOB_PACKET_CANCEL(Nullable<int> lGSETREF, Nullable<int> pACKETREF, string bARCODE)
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
    
            // Returns the provider-reported int. No result set from MOB_PACKET_CANCEL is read
            // here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PACKET_CANCEL", lGSETREFParameter, pACKETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// Wraps MOB_PACKETDETAIL_FILL with an int reference and a barcode string. An empty barcode
        /// is sent as a value, and a null barcode as a typed string NULL.
        /// </summary>
        public virtual int MOB_PACKETDETAIL_FILL(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PACKETDETAIL_FILL", lGSETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// Takes the same two parameters, built the same way, as MOB_PACKETDETAIL_FILL. The only
        /// difference in this code is the import name passed to ExecuteFunction.
        /// </summary>
        public virtual int MOB_PACKETDETAIL_FILL2(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PACKETDETAIL_FILL2", lGSETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// Wraps MOB_PPRODORDERBROWSER_FILL. This non-generic ExecuteFunction call does not turn
        /// any rows the routine selects into objects, so the caller gets only the int.
        /// </summary>
        public virtual int MOB_PPRODORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF, Nullable<short> tRCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // TRCODE is a short here as well, and its null branch declares typeof(short) to match.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PPRODORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter, tRCODEParameter);
        }
    
        /// <summary>
        /// Wraps MOB_PPRODORDERDETAIL_FILL. RECCOUNT is sent as an ordinary int input: no default
        /// is supplied, and a null sends a typed int NULL.
        /// </summary>
        public virtual int MOB_PPRODORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            // A RECCOUNT of 0 is a value and is sent as 0. Only a null RECCOUNT becomes a typed
            // int NULL.
            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));
    
            // The returned int is ExecuteFunction's result, not RECCOUNT sent back. None of the
            // ObjectParameters built here are read after the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PPRODORDERDETAIL_FILL", lGSETREFParameter, pPRODORDFICHEREFParameter, rECCOUNTParameter);
        }
    }
}
