/*
 * Calls named database function imports through Entity Framework 6, with one wrapper method per
 * stored procedure. The procedures cover count lines, location lines, label cards, order browsers
 * and the LG and location views. Each method turns every nullable argument into an
 * ObjectParameter, making a typed null when the argument has no value, and passes the whole set to
 * ObjectContext.ExecuteFunction under the procedure's name. No state is kept between calls beyond
 * the context itself, and no method calls another, so any order the procedures need is left to the
 * caller and the database. Each method returns only the integer that ExecuteFunction reports, not
 * any rows the procedure may select.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Wraps MOB_CNTLINE_CANCEL; being virtual, it can be overridden by a class deriving from
        /// the context so tests run without a database. Example: MOB_CNTLINE_CANCEL(5, 120, null,
        /// 3, 44, null) sends LGSETREF 5, CNTFICHEREF 120, BARCODE as a typed string NULL,
        /// TERMINALREF 3, SELECTEDITEMREF 44 and SELECTEDVARIANTREF as a typed int NULL. How a NULL
        /// barcode and a selected item are combined is decided in the database, not here.
        /// </summary>
        public virtual int MOB_CNTLINE_CANCEL(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, string bARCODE, Nullable<int> tERMINALREF, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // A bare null value carries no type, so Entity Framework could not tell which store
            // type to use. ObjectParameter(name, typeof(int)) makes a parameter of the right type
            // whose value stays null, and it reaches the procedure as NULL. The same pattern
            // repeats for every argument in this class.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            // String is a reference type, so the check is against null rather than HasValue. Only
            // null becomes NULL; an empty string is sent as an empty value.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // The name string must match a function import declared in the model, and each
            // ObjectParameter name must match that import's parameter names. A misspelling is not
            // caught by the compiler and fails only when ExecuteFunction runs. The cast to
            // IObjectContextAdapter is how a DbContext exposes its underlying ObjectContext.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CNTLINE_CANCEL", lGSETREFParameter, cNTFICHEREFParameter, bARCODEParameter, tERMINALREFParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_CNTLINE_INSERT, the widest call here, with twenty arguments that are all
        /// optional on the C# side. The reference arguments are int, while BARCODEKIND,
        /// BARCODETYPE, BRANCH and SOURCEINDEX are short. AMOUNT and the two conversion factors are
        /// double, and PROCESSDATE is DateTime. The typeof used in each null branch must match the
        /// declared Nullable type, or the typed NULL will not match the import.
        /// </summary>
        public virtual int MOB_CNTLINE_INSERT(Nullable<int> cNTFICHEREF, Nullable<int> cNTDETAILREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<short> bARCODEKIND, Nullable<short> bARCODETYPE, Nullable<int> bARCODEREF, Nullable<int> sLREF, Nullable<int> uNITBARCODEREF, Nullable<double> aMOUNT, Nullable<int> uSREF, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> tERMINALREF, Nullable<System.DateTime> pROCESSDATE, Nullable<int> lOCATIONREF, Nullable<int> pACKETREF)
        {
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            var cNTDETAILREFParameter = cNTDETAILREF.HasValue ?
                new ObjectParameter("CNTDETAILREF", cNTDETAILREF) :
                new ObjectParameter("CNTDETAILREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var bARCODEKINDParameter = bARCODEKIND.HasValue ?
                new ObjectParameter("BARCODEKIND", bARCODEKIND) :
                new ObjectParameter("BARCODEKIND", typeof(short));
    
            var bARCODETYPEParameter = bARCODETYPE.HasValue ?
                new ObjectParameter("BARCODETYPE", bARCODETYPE) :
                new ObjectParameter("BARCODETYPE", typeof(short));
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var sLREFParameter = sLREF.HasValue ?
                new ObjectParameter("SLREF", sLREF) :
                new ObjectParameter("SLREF", typeof(int));
    
            var uNITBARCODEREFParameter = uNITBARCODEREF.HasValue ?
                new ObjectParameter("UNITBARCODEREF", uNITBARCODEREF) :
                new ObjectParameter("UNITBARCODEREF", typeof(int));
    
            // AMOUNT, CONVFACT1 and CONVFACT2 pass through as double with no arithmetic in this
            // method, so any rounding or unit conversion is left to the database.
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));
    
            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));
    
            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // PROCESSDATE is passed exactly as given, with its Kind and time of day untouched. A
            // null gives a typed DateTime NULL rather than a default date such as
            // DateTime.MinValue.
            var pROCESSDATEParameter = pROCESSDATE.HasValue ?
                new ObjectParameter("PROCESSDATE", pROCESSDATE) :
                new ObjectParameter("PROCESSDATE", typeof(System.DateTime));
    
            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new ObjectParameter("LOCATIONREF", typeof(int));
    
            var pACKETREFParameter = pACKETREF.HasValue ?
                new ObjectParameter("PACKETREF", pACKETREF) :
                new ObjectParameter("PACKETREF", typeof(int));
    
            // The arguments follow the declaration order above. Adding a parameter means creating
            // its ObjectParameter, adding it to this list and updating the function import in the
            // model; if those disagree, the call fails at run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CNTLINE_INSERT", cNTFICHEREFParameter, cNTDETAILREFParameter, iTEMREFParameter, vARIANTREFParameter, bARCODEKINDParameter, bARCODETYPEParameter, bARCODEREFParameter, sLREFParameter, uNITBARCODEREFParameter, aMOUNTParameter, uSREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, bRANCHParameter, sOURCEINDEXParameter, tERMINALREFParameter, pROCESSDATEParameter, lOCATIONREFParameter, pACKETREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_CNTORDERBROWSER_FILL. The non-generic ExecuteFunction returns only an int, so
        /// any result set the procedure selects is neither materialized nor handed back. The caller
        /// sees just the count ExecuteFunction reports.
        /// </summary>
        public virtual int MOB_CNTORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CNTORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_CNTORDERFICHESTATUS_UPDATE. STATUS is a short that this method does not check
        /// against any range, so any short value reaches the procedure, or NULL when STATUS is
        /// absent.
        /// </summary>
        public virtual int MOB_CNTORDERFICHESTATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<short> sTATUS, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            var sTATUSParameter = sTATUS.HasValue ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(short));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_CNTORDERFICHESTATUS_UPDATE", lGSETREFParameter, cNTFICHEREFParameter, sTATUSParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_COUNTINGORDERDETAIL_FILL with LGSETREF, CNTFICHEREF and RECCOUNT. RECCOUNT is
        /// only sent in. The ObjectParameter objects are local and never read after the call, so no
        /// value written back into them is returned by this method.
        /// </summary>
        public virtual int MOB_COUNTINGORDERDETAIL_FILL(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> rECCOUNT)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            var rECCOUNTParameter = rECCOUNT.HasValue ?
                new ObjectParameter("RECCOUNT", rECCOUNT) :
                new ObjectParameter("RECCOUNT", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_COUNTINGORDERDETAIL_FILL", lGSETREFParameter, cNTFICHEREFParameter, rECCOUNTParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LABEL_CARD_INSERT. Unlike MOB_CNTLINE_INSERT, it takes the barcode as text
        /// rather than as a BARCODEREF, together with ORDERFICHEREF and STFICHEREF. As in
        /// MOB_CNTLINE_CANCEL, only a null BARCODE becomes a typed string NULL.
        /// </summary>
        public virtual int MOB_LABEL_CARD_INSERT(string bARCODE, Nullable<int> iTEMREF, Nullable<double> aMOUNT, Nullable<int> uOMREF, Nullable<int> lGSETREF, Nullable<System.DateTime> pROCESSDATE, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> tERMINALREF)
        {
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pROCESSDATEParameter = pROCESSDATE.HasValue ?
                new ObjectParameter("PROCESSDATE", pROCESSDATE) :
                new ObjectParameter("PROCESSDATE", typeof(System.DateTime));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // Eleven parameters are passed here, matching the eleven created above. BRANCH and
            // SOURCEINDEX go as short, the same as in MOB_CNTLINE_INSERT.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LABEL_CARD_INSERT", bARCODEParameter, iTEMREFParameter, aMOUNTParameter, uOMREFParameter, lGSETREFParameter, pROCESSDATEParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bRANCHParameter, sOURCEINDEXParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LG_BRANCH_VIEW, keyed only by LGSETREF. A null LGSETREF still makes the call,
        /// sending a typed int NULL, and like the other VIEW wrappers the method returns only
        /// ExecuteFunction's int.
        /// </summary>
        public virtual int MOB_LG_BRANCH_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_BRANCH_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Begins four wrappers with the same shape: LGSETREF and TERMINALROLEREF, both int,
        /// differing only in the function import name. Each builds its own parameters with no
        /// shared helper, so a change to their parameters has to be repeated in all four.
        /// </summary>
        public virtual int MOB_LG_TERMINALDESTBRANCH_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_TERMINALDESTBRANCH_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }
    
        /// <summary>
        /// Same two parameters as MOB_LG_TERMINALDESTBRANCH_VIEW; only the function import name
        /// differs.
        /// </summary>
        public virtual int MOB_LG_TERMINALDESTWHOUSE_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_TERMINALDESTWHOUSE_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }
    
        /// <summary>
        /// Same two parameters as the DEST wrappers above, sent to the SOURCE branch import.
        /// </summary>
        public virtual int MOB_LG_TERMINALSOURCEBRANCH_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_TERMINALSOURCEBRANCH_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }
    
        /// <summary>
        /// Last of the four TERMINALROLEREF wrappers; only the import name
        /// MOB_LG_TERMINALSOURCEWHOUSE_VIEW sets it apart from MOB_LG_TERMINALSOURCEBRANCH_VIEW.
        /// </summary>
        public virtual int MOB_LG_TERMINALSOURCEWHOUSE_VIEW(Nullable<int> lGSETREF, Nullable<int> tERMINALROLEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
                new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
                new ObjectParameter("TERMINALROLEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_TERMINALSOURCEWHOUSE_VIEW", lGSETREFParameter, tERMINALROLEREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LG_WHOUSE_VIEW, using the single LGSETREF parameter in the same way as
        /// MOB_LG_BRANCH_VIEW.
        /// </summary>
        public virtual int MOB_LG_WHOUSE_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LG_WHOUSE_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LOCATION_VIEW. Here BRANCH and SOURCEINDEX are Nullable&lt;int&gt; and their
        /// null branch uses typeof(int), whereas MOB_CNTLINE_INSERT and MOB_LABEL_CARD_INSERT pass
        /// the same names as short. Each method's types must match its own function import, so
        /// these parameter blocks cannot be copied between methods unchanged.
        /// </summary>
        public virtual int MOB_LOCATION_VIEW(Nullable<int> bRANCH, Nullable<int> sOURCEINDEX)
        {
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(int));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LOCATION_VIEW", bRANCHParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LOCLINE_EXIT with BARCODEREF, TERMINALREF and STFICHEREF only. No LOCATIONREF,
        /// item or amount is sent from this method, unlike MOB_LOCLINE_INSERT.
        /// </summary>
        public virtual int MOB_LOCLINE_EXIT(Nullable<int> bARCODEREF, Nullable<int> tERMINALREF, Nullable<int> sTFICHEREF)
        {
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LOCLINE_EXIT", bARCODEREFParameter, tERMINALREFParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_LOCLINE_INSERT; IOCODE is a short sent unchanged, and this method gives it no
        /// meaning or range. Example: MOB_LOCLINE_INSERT(1, 7, 300, 55, null, 12.5, 2, 4, 1.0, 1.0,
        /// 3, 900, null) sends VARIANTREF and CNTFICHEREF as typed int NULLs. Every other value
        /// goes as given.
        /// </summary>
        public virtual int MOB_LOCLINE_INSERT(Nullable<short> iOCODE, Nullable<int> lOCATIONREF, Nullable<int> bARCODEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<double> aMOUNT, Nullable<int> uSREF, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<int> tERMINALREF, Nullable<int> sTFICHEREF, Nullable<int> cNTFICHEREF)
        {
            var iOCODEParameter = iOCODE.HasValue ?
                new ObjectParameter("IOCODE", iOCODE) :
                new ObjectParameter("IOCODE", typeof(short));
    
            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new ObjectParameter("LOCATIONREF", typeof(int));
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));
    
            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));
    
            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
    
            // STFICHEREF and CNTFICHEREF are both passed, and either may be NULL. Nothing here
            // requires one of them to be set, so that rule, if any, lives in the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_LOCLINE_INSERT", iOCODEParameter, lOCATIONREFParameter, bARCODEREFParameter, iTEMREFParameter, vARIANTREFParameter, aMOUNTParameter, uSREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, tERMINALREFParameter, sTFICHEREFParameter, cNTFICHEREFParameter);
        }
    
        /// <summary>
        /// Wraps MOB_ORDERBROWSER_FILL, which adds TRCODE to the LGSETREF and TERMINALREF pair used
        /// by MOB_CNTORDERBROWSER_FILL. Like that method, it returns only ExecuteFunction's int and
        /// no browser rows.
        /// </summary>
        public virtual int MOB_ORDERBROWSER_FILL(Nullable<int> lGSETREF, Nullable<int> tERMINALREF, Nullable<int> tRCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));
    
            // TRCODE is an int with no range check here; it is sent as given, or as a typed int
            // NULL when absent.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_ORDERBROWSER_FILL", lGSETREFParameter, tERMINALREFParameter, tRCODEParameter);
        }
    }
}
