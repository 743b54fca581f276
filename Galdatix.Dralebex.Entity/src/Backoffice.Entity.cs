/*
 * Wraps database stored procedures as typed methods on the Entity Framework context, one method
 * per procedure, each with the same name as the procedure it runs. Each method turns its nullable
 * arguments into named ObjectParameter objects. It then hands them to
 * ObjectContext.ExecuteFunction, which runs the procedure and returns its rows as an ObjectResult
 * of a scalar or of a result type. The methods share no state beyond the context itself. The
 * constructor sets the command timeout that every later call uses. Results are streamed and can be
 * read only once, so a caller that needs the rows twice must first copy them into a list.
 */
namespace Galdatix.Dralebex.Entity {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public partial class EntityModelContainer : DbContext {
        /// <summary>
        /// Runs PRO_PPRODORDFICHE_BARCODE_CANCEL and yields one nullable int per returned row. The
        /// procedure runs when ExecuteFunction is called, not when the result is enumerated. The
        /// returned ObjectResult can be enumerated only once, so a caller that wants only the first
        /// value can use FirstOrDefault, and a caller that needs the rows again must buffer them.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_PPRODORDFICHE_BARCODE_CANCEL(Nullable<int> lGSETREF, string bARCODE, Nullable<int> pPRODORDFICHEREF, Nullable<int> pPRODLINEREF) {
            // Every argument is wrapped this way. With a value, the parameter carries it: lGSETREF
            // = 5 gives LGSETREF = 5. With null, the typed constructor builds a LGSETREF parameter
            // of type int with no value, which reaches the procedure as a database NULL. The type
            // has to be given there because there is no value to infer it from.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            // Strings are tested against null rather than HasValue, and only a null reference
            // takes the typed branch; any other string is sent as given.
            var bARCODEParameter = bARCODE != null ?
                new ObjectParameter("BARCODE", bARCODE) :
                new ObjectParameter("BARCODE", typeof(string));
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
            var pPRODLINEREFParameter = pPRODLINEREF.HasValue ?
                new ObjectParameter("PPRODLINEREF", pPRODLINEREF) :
                new ObjectParameter("PPRODLINEREF", typeof(int));

            // DbContext implements IObjectContextAdapter explicitly, so this cast is the way to
            // reach the underlying ObjectContext. The string names the function import in the
            // model, and each ObjectParameter name must match one of that import's parameters.
            // Renaming one side without the other makes the call fail at run time rather than at
            // compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_PPRODORDFICHE_BARCODE_CANCEL", lGSETREFParameter, bARCODEParameter, pPRODORDFICHEREFParameter, pPRODLINEREFParameter);
        }
    
        /// <summary>
        /// Runs LG_STFICHE_DISPSTATUS_UPDATE with a DateTime date and a separate int time value,
        /// and yields nullable shorts, one per returned row.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> LG_STFICHE_DISPSTATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> lGSTFICHEREF, Nullable<short> dISPSTATUS, Nullable<System.DateTime> dATE_, Nullable<int> tIME_) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var lGSTFICHEREFParameter = lGSTFICHEREF.HasValue ?
                new ObjectParameter("LGSTFICHEREF", lGSTFICHEREF) :
                new ObjectParameter("LGSTFICHEREF", typeof(int));
            var dISPSTATUSParameter = dISPSTATUS.HasValue ?
                new ObjectParameter("DISPSTATUS", dISPSTATUS) :
                new ObjectParameter("DISPSTATUS", typeof(short));
            var dATE_Parameter = dATE_.HasValue ?
                new ObjectParameter("DATE_", dATE_) :
                new ObjectParameter("DATE_", typeof(System.DateTime));
            // TIME_ travels apart from DATE_, so each can be NULL on its own. For example, dATE_
            // set and tIME_ null sends a DateTime value together with a NULL int.
            var tIME_Parameter = tIME_.HasValue ?
                new ObjectParameter("TIME_", tIME_) :
                new ObjectParameter("TIME_", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("LG_STFICHE_DISPSTATUS_UPDATE", lGSETREFParameter, lGSTFICHEREFParameter, dISPSTATUSParameter, dATE_Parameter, tIME_Parameter);
        }
    
        /// <summary>
        /// Runs PRO_ITEM_BARCODE_DEFAULT_UNIT and materializes each row into the result type of the
        /// same name, filling its properties from the row's columns by the model's mapping. TRCODE
        /// is a short here, so a caller holding an int must cast it first.
        /// </summary>
        public virtual ObjectResult<PRO_ITEM_BARCODE_DEFAULT_UNIT> PRO_ITEM_BARCODE_DEFAULT_UNIT(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> iTEMREF, Nullable<int> uSREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
            var uSREFParameter = uSREF.HasValue ?
                new ObjectParameter("USREF", uSREF) :
                new ObjectParameter("USREF", typeof(int));
    
            // ExecuteFunction builds one object per returned row. When the procedure returns no
            // rows, the result is empty rather than null, so callers can enumerate it without a
            // null check.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITEM_BARCODE_DEFAULT_UNIT>("PRO_ITEM_BARCODE_DEFAULT_UNIT", lGSETREFParameter, tRCODEParameter, iTEMREFParameter, uSREFParameter);
        }
    
        /// <summary>
        /// Takes only LGSETREF. Passing null still sends the parameter, as a NULL int, rather than
        /// leaving it out of the call.
        /// </summary>
        public virtual ObjectResult<PRO_ITEM_BARCODE_DEFAULT_UNIT_VIEW> PRO_ITEM_BARCODE_DEFAULT_UNIT_VIEW(Nullable<int> lGSETREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ITEM_BARCODE_DEFAULT_UNIT_VIEW>("PRO_ITEM_BARCODE_DEFAULT_UNIT_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Same single-argument pattern as PRO_ITEM_BARCODE_DEFAULT_UNIT_VIEW, reading rows into
        /// LG_CAPISITE_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_CAPISITE_VIEW> LG_CAPISITE_VIEW(Nullable<int> lGSETREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_CAPISITE_VIEW>("LG_CAPISITE_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Runs TRANS_PRODORD_STATUS with LGSETREF and PPRODORDREF and yields nullable shorts. A
        /// row whose value is NULL in the database comes back as a short? with no value, not as
        /// zero, so callers must decide how to treat that case.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> TRANS_PRODORD_STATUS(Nullable<int> lGSETREF, Nullable<int> pPRODORDREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var pPRODORDREFParameter = pPRODORDREF.HasValue ?
                new ObjectParameter("PPRODORDREF", pPRODORDREF) :
                new ObjectParameter("PPRODORDREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("TRANS_PRODORD_STATUS", lGSETREFParameter, pPRODORDREFParameter);
        }
    
        /// <summary>
        /// FILTER is sent as a typed string parameter, so its text reaches LG_WORKSTAT_VIEW as a
        /// value. How it is applied is decided inside the procedure.
        /// </summary>
        public virtual ObjectResult<LG_WORKSTAT_VIEW> LG_WORKSTAT_VIEW(Nullable<int> lGSETREF, string fILTER) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_WORKSTAT_VIEW>("LG_WORKSTAT_VIEW", lGSETREFParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Runs PRO_LOCATION_WORKSTATION_VIEW for one LOCATIONREF and yields rows of the result
        /// type of the same name.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_WORKSTATION_VIEW> PRO_LOCATION_WORKSTATION_VIEW(Nullable<int> lGSETREF, Nullable<int> lOCATIONREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var lOCATIONREFParameter = lOCATIONREF.HasValue ?
                new ObjectParameter("LOCATIONREF", lOCATIONREF) :
                new ObjectParameter("LOCATIONREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_WORKSTATION_VIEW>("PRO_LOCATION_WORKSTATION_VIEW", lGSETREFParameter, lOCATIONREFParameter);
        }
    
        /// <summary>
        /// Shares its arguments with LG_PPRODORD_FICHES_STATUS_UPDATE but yields nullable bools. A
        /// caller reading the first row should keep three cases apart: no row at all, a row holding
        /// NULL, and false.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_PPRODORD_FICHES_STATUS_VALIDATE(Nullable<int> lGSETREF, Nullable<int> pRODORDREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_PPRODORD_FICHES_STATUS_VALIDATE", lGSETREFParameter, pRODORDREFParameter);
        }
    
        /// <summary>
        /// Runs PRO_COUNTING_LOCK_ORDERFICHES with CNTFICHEREF and USERREF and yields nullable
        /// ints. Since the procedure starts when this method is called, the call is not deferred
        /// until the caller reads the result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_COUNTING_LOCK_ORDERFICHES(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> uSERREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_COUNTING_LOCK_ORDERFICHES", lGSETREFParameter, cNTFICHEREFParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Takes exactly the same arguments as PRO_COUNTING_LOCK_ORDERFICHES, in the same order,
        /// and differs only in the procedure it names.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_COUNTING_UNLOCK_ORDERFICHES(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> uSERREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
                new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
                new ObjectParameter("CNTFICHEREF", typeof(int));
            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_COUNTING_UNLOCK_ORDERFICHES", lGSETREFParameter, cNTFICHEREFParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Runs LG_PPRODORD_FICHES_STATUS_UPDATE with the same LGSETREF and PRODORDREF parameters
        /// as the validate call, but reads its result as nullable ints instead of bools.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> LG_PPRODORD_FICHES_STATUS_UPDATE(Nullable<int> lGSETREF, Nullable<int> pRODORDREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("LG_PPRODORD_FICHES_STATUS_UPDATE", lGSETREFParameter, pRODORDREFParameter);
        }
    
        /// <summary>
        /// Single-argument call that reads rows into LG_TRADGRP_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_TRADGRP_VIEW> LG_TRADGRP_VIEW(Nullable<int> lGSETREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_TRADGRP_VIEW>("LG_TRADGRP_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Unlike most methods here, this one takes no LGSETREF. Its parameter list is exactly
        /// PPRODORDFICHEREF, ITEMREF and VARIANTREF, matching the function import, and it yields
        /// nullable shorts.
        /// </summary>
        public virtual ObjectResult<Nullable<short>> PRO_PPRODORDFICHE_SELECT_CANCEL(Nullable<int> pPRODORDFICHEREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF) {
            var pPRODORDFICHEREFParameter = pPRODORDFICHEREF.HasValue ?
                new ObjectParameter("PPRODORDFICHEREF", pPRODORDFICHEREF) :
                new ObjectParameter("PPRODORDFICHEREF", typeof(int));
            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));
            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<short>>("PRO_PPRODORDFICHE_SELECT_CANCEL", pPRODORDFICHEREFParameter, iTEMREFParameter, vARIANTREFParameter);
        }
    
        /// <summary>
        /// Runs PRO_DEMANDFICHE_VIEW with two ints and two strings. LANGUAGE and FILTER each become
        /// a NULL string parameter when null, independently of each other.
        /// </summary>
        public virtual ObjectResult<PRO_DEMANDFICHE_VIEW> PRO_DEMANDFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> rOLEREF, string lANGUAGE, string fILTER) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_DEMANDFICHE_VIEW>("PRO_DEMANDFICHE_VIEW", lGSETREFParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }
    
        /// <summary>
        /// Takes only DEMANDFICHEREF, with no LGSETREF, and yields nullable bools.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> PRO_DEMANDLINE_CANCEL(Nullable<int> dEMANDFICHEREF) {
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_DEMANDLINE_CANCEL", dEMANDFICHEREFParameter);
        }
    
        /// <summary>
        /// Runs LG_EXIST_DEMANDFICHE_FICHE with LGSETREF and LGFICHEREF and yields nullable bools,
        /// one per returned row.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> LG_EXIST_DEMANDFICHE_FICHE(Nullable<int> lGSETREF, Nullable<int> lGFICHEREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var lGFICHEREFParameter = lGFICHEREF.HasValue ?
                new ObjectParameter("LGFICHEREF", lGFICHEREF) :
                new ObjectParameter("LGFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_EXIST_DEMANDFICHE_FICHE", lGSETREFParameter, lGFICHEREFParameter);
        }
    
        /// <summary>
        /// Runs PRO_DEMANDLINE_VIEW for one DEMANDFICHEREF together with a LANGUAGE string, reading
        /// rows into the result type of the same name.
        /// </summary>
        public virtual ObjectResult<PRO_DEMANDLINE_VIEW> PRO_DEMANDLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> dEMANDFICHEREF, string lANGUAGE) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_DEMANDLINE_VIEW>("PRO_DEMANDLINE_VIEW", lGSETREFParameter, dEMANDFICHEREFParameter, lANGUAGEParameter);
        }
    
        /// <summary>
        /// Single-argument call that reads rows into LG_EMPLOYEE_VIEW.
        /// </summary>
        public virtual ObjectResult<LG_EMPLOYEE_VIEW> LG_EMPLOYEE_VIEW(Nullable<int> lGSETREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_EMPLOYEE_VIEW>("LG_EMPLOYEE_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// TRANS_DEMANDFICHE_VIEW and TRANS_DEMANDLINE_VIEW take the same two arguments and differ
        /// only in procedure name and result type.
        /// </summary>
        public virtual ObjectResult<TRANS_DEMANDFICHE_VIEW> TRANS_DEMANDFICHE_VIEW(Nullable<int> lGSETREF, Nullable<int> dEMANDFICHEREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_DEMANDFICHE_VIEW>("TRANS_DEMANDFICHE_VIEW", lGSETREFParameter, dEMANDFICHEREFParameter);
        }
    
        public virtual ObjectResult<TRANS_DEMANDLINE_VIEW> TRANS_DEMANDLINE_VIEW(Nullable<int> lGSETREF, Nullable<int> dEMANDFICHEREF) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_DEMANDLINE_VIEW>("TRANS_DEMANDLINE_VIEW", lGSETREFParameter, dEMANDFICHEREFParameter);
        }
    
        /// <summary>
        /// Runs TRANS_LGUSERNAME_REFERENCE with a string LOGOUSERNAME and yields nullable ints. A
        /// null name is sent as a NULL string parameter, not as an empty value.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> TRANS_LGUSERNAME_REFERENCE(Nullable<int> lGSETREF, string lOGOUSERNAME) {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));
            var lOGOUSERNAMEParameter = lOGOUSERNAME != null ?
                new ObjectParameter("LOGOUSERNAME", lOGOUSERNAME) :
                new ObjectParameter("LOGOUSERNAME", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("TRANS_LGUSERNAME_REFERENCE", lGSETREFParameter, lOGOUSERNAMEParameter);
        }
    
        /// <summary>
        /// Yields nullable DateTime values. ExecuteFunction reads them as DateTime, so the
        /// procedure's result column must map to that type or materialization fails when the rows
        /// are read.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_DEMANDFICHETRANSFER_DATE(Nullable<int> dEMANDFICHEREF, Nullable<int> pARAMETERREF) {
            var dEMANDFICHEREFParameter = dEMANDFICHEREF.HasValue ?
                new ObjectParameter("DEMANDFICHEREF", dEMANDFICHEREF) :
                new ObjectParameter("DEMANDFICHEREF", typeof(int));
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_DEMANDFICHETRANSFER_DATE", dEMANDFICHEREFParameter, pARAMETERREFParameter);
        }
    
        /// <summary>
        /// Mirrors PRO_DEMANDFICHETRANSFER_DATE with ITORDERFICHEREF in place of DEMANDFICHEREF.
        /// Both take PARAMETERREF, neither takes LGSETREF, and both yield nullable DateTime values.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> PRO_ITORDERFICHETRANSFER_DATE(Nullable<int> iTORDERFICHEREF, Nullable<int> pARAMETERREF) {
            var iTORDERFICHEREFParameter = iTORDERFICHEREF.HasValue ?
                new ObjectParameter("ITORDERFICHEREF", iTORDERFICHEREF) :
                new ObjectParameter("ITORDERFICHEREF", typeof(int));
            var pARAMETERREFParameter = pARAMETERREF.HasValue ?
                new ObjectParameter("PARAMETERREF", pARAMETERREF) :
                new ObjectParameter("PARAMETERREF", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("PRO_ITORDERFICHETRANSFER_DATE", iTORDERFICHEREFParameter, pARAMETERREFParameter);
        }

        /// <summary>
        /// The command timeout is set from the timeOuot argument, in seconds, and applies to every
        /// procedure run through this context. No base constructor is named, so this chains to
        /// DbContext's parameterless constructor, and Entity Framework finds the connection by its
        /// naming convention for this context type.
        /// </summary>
        public EntityModelContainer(int timeOuot)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = timeOuot;
        }
    }
}
