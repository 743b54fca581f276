/*
 * Exposes database function imports of the entity model as typed methods on the context, so
 * callers pass plain nullable .NET values instead of building parameters themselves. Each method
 * wraps every argument in an ObjectParameter under a fixed upper-case name. It uses the value when
 * one is present and a typed null otherwise, then hands the whole set to the ObjectContext reached
 * through IObjectContextAdapter. Methods returning ObjectResult<T> give back rows or scalars read
 * from a result set, while those returning int give the count from the non-generic
 * ExecuteFunction. The shown code keeps no state between calls beyond the context itself and
 * requires no order of calls.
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
        /// Returns a sequence of nullable ints from the LG_INVOICEPLANNING_VALIDATE import, so a
        /// NULL coming back from the database appears as a null element rather than a missing one.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> LG_INVOICEPLANNING_VALIDATE(Nullable<int> lGSETREF, string iNVOICENUMBER)
        {
            // A null reference is not dropped. The typeof(int) constructor builds a parameter with
            // a declared Int32 type and no value, so the routine still receives LGSETREF, as NULL.
            // For example, lGSETREF = 7 sends LGSETREF = 7, while null sends an Int32-typed NULL.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // Strings are tested with a null check instead of HasValue. An empty string counts as
            // a value and is sent as it is; only a null reference becomes a String-typed NULL.
            var iNVOICENUMBERParameter = iNVOICENUMBER != null ?
                new ObjectParameter("INVOICENUMBER", iNVOICENUMBER) :
                new ObjectParameter("INVOICENUMBER", typeof(string));
    
            // The cast reaches the ObjectContext beneath the DbContext. The first argument is the
            // function import name and must match the model, as must every parameter name used
            // above. The returned ObjectResult can be enumerated only once, so a caller that needs
            // the values twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("LG_INVOICEPLANNING_VALIDATE", lGSETREFParameter, iNVOICENUMBERParameter);
        }
    
        /// <summary>
        /// Reads rows for a single STFICHEREF and materializes each one as a TRANS_EXTENSION_VIEW
        /// entity.
        /// </summary>
        public virtual ObjectResult<TRANS_EXTENSION_VIEW> TRANS_EXTENSION_VIEW(Nullable<int> sTFICHEREF)
        {
            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));
    
            // Even with one parameter the wrapping is kept, so a null STFICHEREF still sends a
            // typed NULL rather than calling the routine with no argument.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_EXTENSION_VIEW>("TRANS_EXTENSION_VIEW", sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Runs PRO_LOCATION_EMPTY for a location code and a user and returns an int rather than
        /// rows. For example, (5, "A01", null) sends LGSETREF = 5, LOCCODE = "A01" and USERREF as
        /// an Int32-typed NULL.
        /// </summary>
        public virtual int PRO_LOCATION_EMPTY(Nullable<int> lGSETREF, string lOCCODE, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCCODEParameter = lOCCODE != null ?
                new ObjectParameter("LOCCODE", lOCCODE) :
                new ObjectParameter("LOCCODE", typeof(string));
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            // The non-generic ExecuteFunction materializes no result set, so any rows the routine
            // selects are not returned to the caller. The int is the affected-row count reported
            // back, not data from the routine.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_LOCATION_EMPTY", lGSETREFParameter, lOCCODEParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Looks up data for one barcode under a given LGSETREF and materializes each row as a
        /// PRINT_PACKET_INFO.
        /// </summary>
        public virtual ObjectResult<PRINT_PACKET_INFO> PRO_PACKET_LABEL_INFO(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            // The method does no check of its own on the rows. An empty sequence is returned as it
            // is, for the caller to handle.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRINT_PACKET_INFO>("PRO_PACKET_LABEL_INFO", lGSETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// LANGUAGE is a third string handled like LOCCODE: only a null reference becomes a typed
        /// NULL, so "" and null reach the routine as different values.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_ITEM> PRO_LOCATION_ITEM(Nullable<int> lGSETREF, string lOCCODE, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOCCODEParameter = lOCCODE != null ?
                new ObjectParameter("LOCCODE", lOCCODE) :
                new ObjectParameter("LOCCODE", typeof(string));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // Rows come back as PRO_LOCATION_ITEM entities, read from the result as the caller
            // enumerates them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_ITEM>("PRO_LOCATION_ITEM", lGSETREFParameter, lOCCODEParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Takes eleven inputs: a barcode, a source and a target location code, a partial amount
        /// with its unit reference and two conversion factors, a user, and a selected item and
        /// variant reference. The routine's answer comes back as nullable ints.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_BARCODE_CHECK_LOCATION(Nullable<int> lGSETREF, string iTMBARCODE, string sOURCELOC, string tARGETLOC, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> uSERREF, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
        {
            // Each of the eleven values is wrapped the same way, so leaving any of them null sends
            // a typed NULL in that slot instead of leaving the slot out.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTMBARCODEParameter = iTMBARCODE != null ?
                new ObjectParameter("ITMBARCODE", iTMBARCODE) :
                new ObjectParameter("ITMBARCODE", typeof(string));
    
            var sOURCELOCParameter = sOURCELOC != null ?
                new ObjectParameter("SOURCELOC", sOURCELOC) :
                new ObjectParameter("SOURCELOC", typeof(string));
    
            var tARGETLOCParameter = tARGETLOC != null ?
                new ObjectParameter("TARGETLOC", tARGETLOC) :
                new ObjectParameter("TARGETLOC", typeof(string));
    
            // Double inputs carry typeof(double) on the null branch, so a missing partial amount
            // reaches the routine typed as a floating value, not as an integer NULL. For example,
            // pARTIALAMOUNT = 2.5 sends 2.5, and null sends a Double-typed NULL.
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
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
                new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
                new ObjectParameter("SELECTEDITEMREF", typeof(int));
    
            var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
                new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
                new ObjectParameter("SELECTEDVARIANTREF", typeof(int));
    
            // All eleven parameters go in a single call. Adding or renaming an argument means
            // changing both this wrapper and the function import in the model, since the names
            // here must line up with the import's parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_BARCODE_CHECK_LOCATION", lGSETREFParameter, iTMBARCODEParameter, sOURCELOCParameter, tARGETLOCParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, uSERREFParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
        }
    
        /// <summary>
        /// Returns PRO_BARCODE_ITEMS_VIEW rows for one barcode. It has the same shape as
        /// PRO_PACKET_LABEL_INFO; only the import name and the row type differ.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_ITEMS_VIEW> PRO_BARCODE_ITEMS_VIEW(Nullable<int> lGSETREF, string bARCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_ITEMS_VIEW>("PRO_BARCODE_ITEMS_VIEW", lGSETREFParameter, bARCODEParameter);
        }
    
        /// <summary>
        /// Reads by LOGICALREF through the TRANS_LGOFFERLN_INFOBYREF import and materializes rows
        /// with the TRANS_LGORFLINE_REFERENCE type. Two other methods below use that same type, so
        /// its properties are shared by all three imports' results.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFLINE_REFERENCE> TRANS_LGOFFERLN_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> lOGICALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOGICALREFParameter = lOGICALREF.HasValue ?
                new ObjectParameter("LOGICALREF", lOGICALREF) :
                new ObjectParameter("LOGICALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFLINE_REFERENCE>("TRANS_LGOFFERLN_INFOBYREF", lGSETREFParameter, lOGICALREFParameter);
        }
    
        /// <summary>
        /// Same shape as the method above, with the TRANS_LGORFLINE_INFOBYREF import. Both pass
        /// LGSETREF and LOGICALREF and yield the same row type.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFLINE_REFERENCE> TRANS_LGORFLINE_INFOBYREF(Nullable<int> lGSETREF, Nullable<int> lOGICALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var lOGICALREFParameter = lOGICALREF.HasValue ?
                new ObjectParameter("LOGICALREF", lOGICALREF) :
                new ObjectParameter("LOGICALREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFLINE_REFERENCE>("TRANS_LGORFLINE_INFOBYREF", lGSETREFParameter, lOGICALREFParameter);
        }
    
        /// <summary>
        /// Sends a client, item, variant, amount and two conversion factors, and returns rows of
        /// the same TRANS_LGORFLINE_REFERENCE type as the two lookups by LOGICALREF.
        /// </summary>
        public virtual ObjectResult<TRANS_LGORFLINE_REFERENCE> TRANS_LGORFLINE_REFERENCE(Nullable<int> lGSETREF, Nullable<int> cLIENTREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<double> aMOUNT, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var cLIENTREFParameter = cLIENTREF.HasValue ?
                new ObjectParameter("CLIENTREF", cLIENTREF) :
                new ObjectParameter("CLIENTREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            // Null is not turned into zero here. A missing amount is sent as a Double-typed NULL,
            // while 0.0 is sent as an actual value, so the routine can tell the two apart.
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var cONVFACT1Parameter = cONVFACT1.HasValue ?
                new ObjectParameter("CONVFACT1", cONVFACT1) :
                new ObjectParameter("CONVFACT1", typeof(double));
    
            var cONVFACT2Parameter = cONVFACT2.HasValue ?
                new ObjectParameter("CONVFACT2", cONVFACT2) :
                new ObjectParameter("CONVFACT2", typeof(double));
    
            // The seven parameters built above are passed in one call. The rows are read from the
            // ObjectResult only as the caller enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_LGORFLINE_REFERENCE>("TRANS_LGORFLINE_REFERENCE", lGSETREFParameter, cLIENTREFParameter, iTEMREFParameter, vARIANTREFParameter, aMOUNTParameter, cONVFACT1Parameter, cONVFACT2Parameter);
        }
    
        /// <summary>
        /// Runs PRO_DEPOT_TRANSFER_CONTROL_SYNC for one ORDERFICHEREF and user, returning an int
        /// rather than rows.
        /// </summary>
        public virtual int PRO_DEPOT_TRANSFER_CONTROL_SYNC(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            // This is the non-generic call, so any result set is discarded. The int is the
            // affected-row figure, not a status value produced by the routine.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_DEPOT_TRANSFER_CONTROL_SYNC", lGSETREFParameter, oRDERFICHEREFParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Six inputs are passed: a production order reference, a production line, an item, a unit
        /// and a LANGUAGE string. Each null becomes a typed NULL of the matching type.
        /// </summary>
        public virtual ObjectResult<PRO_PPRODORDFICHE_BARCODE_LIST> PRO_PPRODORDFICHE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> pPRODORDFICHEREF, Nullable<int> pRODLINEREF, Nullable<int> iTEMREF, Nullable<int> uOMREF, string lANGUAGE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
    
            var pRODLINEREFParameter = pRODLINEREF.HasValue ?
                new ObjectParameter("PRODLINEREF", pRODLINEREF) :
                new ObjectParameter("PRODLINEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
            var uOMREFParameter = uOMREF.HasValue ?
                new ObjectParameter("UOMREF", uOMREF) :
                new ObjectParameter("UOMREF", typeof(int));
    
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            // Rows are materialized as PRO_PPRODORDFICHE_BARCODE_LIST. As with every ObjectResult
            // here, enumerate it once or buffer it with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORDFICHE_BARCODE_LIST>("PRO_PPRODORDFICHE_BARCODE_LIST", lGSETREFParameter, pPRODORDFICHEREFParameter, pRODLINEREFParameter, iTEMREFParameter, uOMREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// This method and the four after it all return only the int from the non-generic
        /// ExecuteFunction, so none of them hands rows back through this wrapper.
        /// </summary>
        public virtual int REPORT_COUNTING_BARCODE_AND_LOCATION(Nullable<int> lGSETREF, string fICHENO)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var fICHENOParameter = fICHENO != null ?
                new ObjectParameter("FICHENO", fICHENO) :
                new ObjectParameter("FICHENO", typeof(string));
    
            // FICHENO is a string key, so a null document number still reaches the routine, as a
            // String-typed NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_COUNTING_BARCODE_AND_LOCATION", lGSETREFParameter, fICHENOParameter);
        }
    
        public virtual int REPORT_DEPOT_BARCODE_DETAIL(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // The null branch declares Int16 to match the short argument. For example, sOURCEINDEX
            // = 3 sends 3 typed as a short, and null sends an Int16-typed NULL.
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_DEPOT_BARCODE_DETAIL", lGSETREFParameter, sOURCEINDEXParameter);
        }
    
        /// <summary>
        /// REPORT_DEPOT_ENTRY and REPORT_DEPOT_EXIT take identical inputs, LGSETREF and ITEMCODE,
        /// and differ only in the import name they pass.
        /// </summary>
        public virtual int REPORT_DEPOT_ENTRY(Nullable<int> lGSETREF, string iTEMCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTEMCODEParameter = iTEMCODE != null ?
                new ObjectParameter("ITEMCODE", iTEMCODE) :
                new ObjectParameter("ITEMCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_DEPOT_ENTRY", lGSETREFParameter, iTEMCODEParameter);
        }
    
        public virtual int REPORT_DEPOT_EXIT(Nullable<int> lGSETREF, string iTEMCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var iTEMCODEParameter = iTEMCODE != null ?
                new ObjectParameter("ITEMCODE", iTEMCODE) :
                new ObjectParameter("ITEMCODE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_DEPOT_EXIT", lGSETREFParameter, iTEMCODEParameter);
        }
    
        /// <summary>
        /// The only method here whose sole input is LGSETREF. With null, the routine still runs and
        /// receives an Int32-typed NULL.
        /// </summary>
        public virtual int REPORT_USER_TERMINAL_DETAIL(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            // The routine's own output is not read. Only the affected-row count is returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("REPORT_USER_TERMINAL_DETAIL", lGSETREFParameter);
        }
    
        /// <summary>
        /// Takes eighteen inputs and returns nullable bools. Eleven are ints, four are shorts and
        /// three are doubles, and each is wrapped with its own declared type for the null case.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_QPROD_STLINE_INSERT(Nullable<int> lGSETREF, Nullable<int> qPRODREF, Nullable<int> qPRODLINEREF, Nullable<short> tRCODE, Nullable<short> bARCODEKIND, Nullable<int> bARCODETYPE, Nullable<int> bARCODEREF, Nullable<int> sLREF, Nullable<int> uNITBARCODEREF, Nullable<int> iTEMREF, Nullable<int> uSREF, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<double> aMOUNT, Nullable<int> uSERREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            var qPRODREFParameter = qPRODREF.HasValue ?
                new ObjectParameter("QPRODREF", qPRODREF) :
                new ObjectParameter("QPRODREF", typeof(int));
    
            var qPRODLINEREFParameter = qPRODLINEREF.HasValue ?
                new ObjectParameter("QPRODLINEREF", qPRODLINEREF) :
                new ObjectParameter("QPRODLINEREF", typeof(int));
    
            // TRCODE, BARCODEKIND, BRANCH and SOURCEINDEX are shorts and get Int16 on the null
            // branch, while the neighbouring BARCODETYPE is an int. Changing an argument's type
            // changes the declared type sent for that parameter.
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
    
            var bARCODEKINDParameter = bARCODEKIND.HasValue ?
                new ObjectParameter("BARCODEKIND", bARCODEKIND) :
                new ObjectParameter("BARCODEKIND", typeof(short));
    
            var bARCODETYPEParameter = bARCODETYPE.HasValue ?
                new ObjectParameter("BARCODETYPE", bARCODETYPE) :
                new ObjectParameter("BARCODETYPE", typeof(int));
    
            var bARCODEREFParameter = bARCODEREF.HasValue ?
                new ObjectParameter("BARCODEREF", bARCODEREF) :
                new ObjectParameter("BARCODEREF", typeof(int));
    
            var sLREFParameter = sLREF.HasValue ?
                new ObjectParameter("SLREF", sLREF) :
                new ObjectParameter("SLREF", typeof(int));
    
            var uNITBARCODEREFParameter = uNITBARCODEREF.HasValue ?
                new ObjectParameter("UNITBARCODEREF", uNITBARCODEREF) :
                new ObjectParameter("UNITBARCODEREF", typeof(int));
    
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
    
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
    
            var aMOUNTParameter = aMOUNT.HasValue ?
                new ObjectParameter("AMOUNT", aMOUNT) :
                new ObjectParameter("AMOUNT", typeof(double));
    
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));
    
            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));
    
            // Returns the routine's nullable bool rows. A caller that reads only the first value
            // should still dispose the ObjectResult, or read it to the end, so the underlying
            // reader is released.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_QPROD_STLINE_INSERT", lGSETREFParameter, qPRODREFParameter, qPRODLINEREFParameter, tRCODEParameter, bARCODEKINDParameter, bARCODETYPEParameter, bARCODEREFParameter, sLREFParameter, uNITBARCODEREFParameter, iTEMREFParameter, uSREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, aMOUNTParameter, uSERREFParameter, bRANCHParameter, sOURCEINDEXParameter);
        }
    }
}
