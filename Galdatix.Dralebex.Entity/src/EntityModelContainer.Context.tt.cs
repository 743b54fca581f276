/*
 * Exposes database routines as typed C# methods on an Entity Framework DbContext, each one calling
 * the function import that has the same name as the method. Every method takes the same path. For
 * each argument it builds an ObjectParameter: when a value is given, the parameter holds it; when
 * none is given, the parameter holds only the declared CLR type, so a typed null can still be
 * sent. It then passes all the parameters, in signature order, to ObjectContext.ExecuteFunction.
 * The methods share no state beyond the context itself, the C# code imposes no call order among
 * them, and each returns only the integer that ExecuteFunction reports.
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
        /// Calls the MOB_ORDERDETAIL_FILL import with five int arguments. Because the non-generic
        /// ExecuteFunction is used, the only thing that comes back is the integer result; rows the
        /// routine produces are not mapped to objects or handed to the caller. Being virtual, this
        /// method and every other wrapper here can be overridden in a subclass of the context, for
        /// example to stub the database call.
        /// </summary>
        public virtual int MOB_ORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> cLIENTREF, Nullable<int> tRCODE, Nullable<int> rECCOUNT)
        {
            // Nullable<int> lets a caller omit any argument. If lGSETREF is 3, the parameter
            // carries Int32 3. If it is null, the constructor taking typeof(int) creates a
            // parameter with no value but a known type, so the import still receives LGSETREF, as
            // a NULL of the right type.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(int));

            // RECCOUNT is built exactly like the other arguments. The local parameter object is
            // not kept after the call, so nothing the database writes into it reaches the caller.
            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));

            // The cast is needed because DbContext implements IObjectContextAdapter explicitly, so
            // ObjectContext is reachable only through the interface. The first argument must name
            // a function import that the model defines, or the call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERDETAIL_FILL", lGSETREFParameter, oRDERFICHEREFParameter, cLIENTREFParameter, tRCODEParameter, rECCOUNTParameter);
        }

        /// <summary>
        /// Takes eleven arguments that mix int and short. Each typed-null fallback must use the
        /// same CLR type as the matching nullable argument, so when a parameter type changes in the
        /// model, the signature and both branches of its ternary must change together.
        /// </summary>
        public virtual int MOB_ORDERFICHE_INSERT(Nullable<int> lGSETREF, Nullable<int> mODULEREF, Nullable<short> tRCODE, Nullable<short> iOCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> dESTBRANCH, Nullable<short> dESTINDEX, Nullable<int> tRANSREF, Nullable<int> cLIENTREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            // TRCODE is a short here but an int in MOB_ORDERDETAIL_FILL, because each import
            // declares its own parameter types. Passing 8 to both methods sends Int16 8 here and
            // Int32 8 there.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTBRANCHParameter = dESTBRANCH.HasValue ?
                new ObjectParameter("DESTBRANCH", dESTBRANCH) :
                new ObjectParameter("DESTBRANCH", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            var tRANSREFParameter = tRANSREF.HasValue ?
                new ObjectParameter("TRANSREF", tRANSREF) :
                new ObjectParameter("TRANSREF", typeof(int));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            // The integer from ExecuteFunction is passed straight back without being checked, so
            // any caller that treats it as success or failure is relying on what the routine
            // reports. A negative or zero value raises no exception here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERFICHE_INSERT", lGSETREFParameter, mODULEREFParameter, tRCODEParameter, iOCODEParameter, bRANCHParameter, sOURCEINDEXParameter, dESTBRANCHParameter, dESTINDEXParameter, tRANSREFParameter, cLIENTREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Unlike MOB_ORDERFICHE_INSERT, this method takes no DESTBRANCH, TRANSREF or CLIENTREF
        /// argument and sends eight parameters to its own import. Callers therefore cannot pass
        /// those three values through this path.
        /// </summary>
        public virtual int MOB_ORDERFICHE_INSERT_BYDATE(Nullable<int> lGSETREF, Nullable<int> mODULEREF, Nullable<short> tRCODE, Nullable<short> iOCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<short> dESTINDEX, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            // The eight parameters are listed in the same order as the method's arguments. When
            // adding or removing an argument, update this list too, or the import is called with a
            // parameter missing or left over.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERFICHE_INSERT_BYDATE", lGSETREFParameter, mODULEREFParameter, tRCODEParameter, iOCODEParameter, bRANCHParameter, sOURCEINDEXParameter, dESTINDEXParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Takes seven arguments, including PRINT, the only bool argument in this class. The other
        /// six follow the same nullable int or short pattern as the insert wrappers.
        /// </summary>
        public virtual int MOB_ORDERFICHESTATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> mODULEREF, Nullable<short> sTATUS, Nullable<int> pARAMETERREF, Nullable<int> tERMINALREF, Nullable<bool> pRINT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));

            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            // A null pRINT sends a typed bool NULL, not false. How that NULL is treated is left to
            // the database routine.
            var pRINTParameter = pRINT.HasValue ?
                new ObjectParameter("PRINT", pRINT) :
                new ObjectParameter("PRINT", typeof(bool));

            // Unlike the insert wrappers, these parameters are keyed by ORDERFICHEREF, so the
            // caller must already hold the reference that identifies the record to update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERFICHESTATUS_UPDATE", lGSETREFParameter, oRDERFICHEREFParameter, mODULEREFParameter, sTATUSParameter, pARAMETERREFParameter, tERMINALREFParameter, pRINTParameter);
        }

        /// <summary>
        /// This is the smallest wrapper, with a single argument. Even when pARAMETERREF is null, a
        /// parameter is still created and sent, so the import always receives PARAMETERREF.
        /// </summary>
        public virtual int MOB_PARAMETER_CONTROL(Nullable<int> pARAMETERREF)
        {
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PARAMETER_CONTROL", pARAMETERREFParameter);
        }

        /// <summary>
        /// Has the same shape as MOB_QUICKPRODUCTION_ORDERBROWSER_FILL: LGSETREF and TERMINALREF,
        /// both int. Only the import name differs, so swapping one method for the other changes
        /// which routine runs, not what is sent.
        /// </summary>
        public virtual int MOB_PLANNEDPRODUCTION_ORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDPRODUCTION_ORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Takes four int arguments: the shared LGSETREF and RECCOUNT plus PPRODORDREF and
        /// PPRODLINEREF, which no other wrapper in this class uses.
        /// </summary>
        public virtual int MOB_PLANNEDPRODUCTION_ORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF, Nullable<int> pPRODLINEREF, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));

            var pPRODLINEREFParameter = pPRODLINEREF.HasValue ?
                new ObjectParameter("PPRODLINEREF", pPRODLINEREF) :
                new ObjectParameter("PPRODLINEREF", typeof(int));

            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PLANNEDPRODUCTION_ORDERDETAIL_FILL", lGSETREFParameter, pPRODORDREFParameter, pPRODLINEREFParameter, rECCOUNTParameter);
        }

        /// <summary>
        /// Unlike MOB_STLINE_CANCEL and MOB_QUICKPRODUCTION_STLINE_CANCEL, this method takes no
        /// LGSETREF, so it sends only BARCODE and STFICHEREF.
        /// </summary>
        public virtual int MOB_PRODUCTION_STLINE_CANCEL(string bARCODE, Nullable<int> sTFICHEREF)
        {
            // Because string is a reference type, a null test replaces HasValue. Only null turns
            // into a typed string parameter with no value; every other string is sent as given,
            // with no trimming or validation here.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_PRODUCTION_STLINE_CANCEL", bARCODEParameter, sTFICHEREFParameter);
        }

        /// <summary>
        /// Follows the same pattern as MOB_ORDERFICHESTATUS_UPDATE, with STATUS as a short and the
        /// same MODULEREF, PARAMETERREF and TERMINALREF. It is keyed by QPRODREF instead of
        /// ORDERFICHEREF and has no PRINT argument.
        /// </summary>
        public virtual int MOB_QPRODORDSTATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> qPRODREF, Nullable<int> mODULEREF, Nullable<short> sTATUS, Nullable<int> pARAMETERREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));

            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_QPRODORDSTATUS_UPDATE", lGSETREFParameter, qPRODREFParameter, mODULEREFParameter, sTATUSParameter, pARAMETERREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Sends the same two int parameters as MOB_PLANNEDPRODUCTION_ORDERBROWSER_FILL, but to a
        /// different import.
        /// </summary>
        public virtual int MOB_QUICKPRODUCTION_ORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_QUICKPRODUCTION_ORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Has the same three-argument layout as the quick production cancel below, except that
        /// RECCOUNT, an int, takes the place of BARCODE.
        /// </summary>
        public virtual int MOB_QUICKPRODUCTION_ORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> qPRODREF, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));

            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_QUICKPRODUCTION_ORDERDETAIL_FILL", lGSETREFParameter, qPRODREFParameter, rECCOUNTParameter);
        }

        /// <summary>
        /// Takes one string between two ints. The parameter array passed at the end keeps this
        /// order: LGSETREF, BARCODE, QPRODREF.
        /// </summary>
        public virtual int MOB_QUICKPRODUCTION_STLINE_CANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> qPRODREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Null becomes a typed string NULL, as in the other cancel wrappers. Any non-null
            // string, including one with only spaces, is sent unchanged.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_QUICKPRODUCTION_STLINE_CANCEL", lGSETREFParameter, bARCODEParameter, qPRODREFParameter);
        }

        /// <summary>
        /// The only wrapper that pairs ORDERFICHEREF with TERMINALREF and no other reference. All
        /// three arguments are int.
        /// </summary>
        public virtual int MOB_SALESCLIENTBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_SALESCLIENTBROWSER_FILL", lGSETREFParameter, oRDERFICHEREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Has the first six arguments of MOB_ORDERFICHE_INSERT minus LGSETREF, with ORDERFICHEREF
        /// in first place. TRCODE, IOCODE, BRANCH and SOURCEINDEX stay short here, matching the
        /// insert wrappers above.
        /// </summary>
        public virtual int MOB_STFICHE_INSERT(Nullable<int> oRDERFICHEREF, Nullable<int> mODULEREF, Nullable<short> tRCODE, Nullable<short> iOCODE, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> cLIENTREF, Nullable<int> tERMINALREF)
        {
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            var mODULEREFParameter = mODULEREF.HasValue ?
                new ObjectParameter("MODULEREF", mODULEREF) :
                new ObjectParameter("MODULEREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            // Eight parameters are sent with ORDERFICHEREF first. As elsewhere, the integer result
            // is returned unexamined.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_STFICHE_INSERT", oRDERFICHEREFParameter, mODULEREFParameter, tRCODEParameter, iOCODEParameter, bRANCHParameter, sOURCEINDEXParameter, cLIENTREFParameter, tERMINALREFParameter);
        }

        /// <summary>
        /// Identical in shape to MOB_QUICKPRODUCTION_STLINE_CANCEL, except that STFICHEREF replaces
        /// QPRODREF as the third int argument.
        /// </summary>
        public virtual int MOB_STLINE_CANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // The same null-versus-value split for BARCODE as the other cancel wrappers. A null
            // barcode still produces a BARCODE parameter, so the import's parameter list stays
            // complete.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            // Three parameters are sent in signature order. Whatever count the routine reports is
            // the only outcome the caller sees.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_STLINE_CANCEL", lGSETREFParameter, bARCODEParameter, sTFICHEREFParameter);
        }
    }
}
