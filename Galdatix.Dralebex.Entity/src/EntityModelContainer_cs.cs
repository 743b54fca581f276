/*
 * Runs database functions through an Entity Framework 6 DbContext and exposes each one as a typed
 * C# method. Every method follows the same path. Each argument becomes a named ObjectParameter,
 * and a null argument becomes a parameter that carries only its type. The context is then cast to
 * IObjectContextAdapter to reach the underlying ObjectContext, and ExecuteFunction is called with
 * the function import name. Most methods return an ObjectResult of rows or nullable ints for the
 * caller to enumerate, and the two methods returning int pass on the count that the non-generic
 * ExecuteFunction reports. The methods share no state beyond the context itself, and none needs
 * another to be called first.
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
        /// Runs PRO_PPRODORDLINE_LABELPRINT_VIEW with two int parameters and materializes each
        /// returned row as a PRO_PPRODORDLINE_LABELPRINT_VIEW object. The returned ObjectResult can
        /// be enumerated only once, so a caller that needs the rows twice should copy them, for
        /// example with ToList(). The method is virtual, so a test double can override it and
        /// return canned rows without a database.
        /// </summary>
        public virtual ObjectResult<PRO_PPRODORDLINE_LABELPRINT_VIEW> PRO_PPRODORDLINE_LABELPRINT_VIEW(Nullable<int> lGSETREF, Nullable<int> pRODORDREF)
        {
            // For lGSETREF = 12 the parameter carries 12. For null it is built from typeof(int)
            // alone, so the function receives a NULL int instead of the call lacking the
            // parameter. Every nullable argument in this class is handled this way.
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));

            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext here. The name string and the parameter names are matched
            // against the model's function import when the call runs, so a typo or a rename on
            // either side shows up as a runtime exception rather than a compile error.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORDLINE_LABELPRINT_VIEW>("PRO_PPRODORDLINE_LABELPRINT_VIEW", lGSETREFParameter, pRODORDREFParameter);
        }
    
        /// <summary>
        /// Takes a single parameter. PRO_FEFOITEMS_VIEW(null) sends LGSETREF as NULL, and
        /// PRO_FEFOITEMS_VIEW(3) sends 3. Rows are read into PRO_FEFOITEMS_VIEW objects.
        /// </summary>
        public virtual ObjectResult<PRO_FEFOITEMS_VIEW> PRO_FEFOITEMS_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_FEFOITEMS_VIEW>("PRO_FEFOITEMS_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// The method and function import name end in _INFO, but the rows are materialized as
        /// LG_PPRODORD_ORDER_VIEW. That is the same type LG_PPRODORD_ORDER_VIEW below returns, so
        /// any change to that type's properties must fit the columns of both functions.
        /// </summary>
        public virtual ObjectResult<LG_PPRODORD_ORDER_VIEW> LG_PPRODORD_ORDER_INFO(Nullable<int> lGSETREF, Nullable<int> pRODORDREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // PRODORDREF is built the same way as LGSETREF, and the two are told apart only by
            // their names.
            var pRODORDREFParameter = pRODORDREF.HasValue ?
                new ObjectParameter("PRODORDREF", pRODORDREF) :
                new ObjectParameter("PRODORDREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_PPRODORD_ORDER_VIEW>("LG_PPRODORD_ORDER_INFO", lGSETREFParameter, pRODORDREFParameter);
        }
    
        /// <summary>
        /// Shares its result type with LG_PPRODORD_ORDER_INFO but takes FACTORYNR as its second
        /// argument instead of PRODORDREF. Passing null for fACTORYNR sends a NULL int, and how the
        /// function treats that is decided on the database side.
        /// </summary>
        public virtual ObjectResult<LG_PPRODORD_ORDER_VIEW> LG_PPRODORD_ORDER_VIEW(Nullable<int> lGSETREF, Nullable<int> fACTORYNR)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var fACTORYNRParameter = fACTORYNR.HasValue ?
                new ObjectParameter("FACTORYNR", fACTORYNR) :
                new ObjectParameter("FACTORYNR", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_PPRODORD_ORDER_VIEW>("LG_PPRODORD_ORDER_VIEW", lGSETREFParameter, fACTORYNRParameter);
        }
    
        /// <summary>
        /// Sends four int parameters and reads each row as PRINT_LABEL_INFO. Here the function
        /// import name, EAN_LABEL_INFO, differs from the result type name, so searching by either
        /// name alone finds only half of the mapping.
        /// </summary>
        public virtual ObjectResult<PRINT_LABEL_INFO> EAN_LABEL_INFO(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> uNITBARCODEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            var uNITBARCODEREFParameter = uNITBARCODEREF.HasValue ?
                new ObjectParameter("UNITBARCODEREF", uNITBARCODEREF) :
                new ObjectParameter("UNITBARCODEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRINT_LABEL_INFO>("EAN_LABEL_INFO", lGSETREFParameter, iTEMREFParameter, vARIANTREFParameter, uNITBARCODEREFParameter);
        }
    
        /// <summary>
        /// Unlike the row-returning methods, this calls the non-generic ExecuteFunction and returns
        /// its int result instead of an ObjectResult. lASTLREF is passed through untouched, so the
        /// caller must create it with the name the function import expects. After the call the
        /// caller reads its Value, which is only filled if the import maps that parameter for
        /// output.
        /// </summary>
        public virtual int PRO_GROUPCODE_CREATE(Nullable<int> yEAR, ObjectParameter lASTLREF)
        {
            // YEAR is the only parameter this method builds itself. A null yEAR becomes a typed
            // NULL int like the others.
            var yEARParameter = yEAR.HasValue ?
                new ObjectParameter("YEAR", yEAR) :
                new ObjectParameter("YEAR", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_GROUPCODE_CREATE", yEARParameter, lASTLREF);
        }
    
        /// <summary>
        /// With no arguments, no parameters are built. Each element of the result is the string
        /// value of the function's single returned column, and an element may be null when that
        /// column holds NULL.
        /// </summary>
        public virtual ObjectResult<string> PRO_GROUPCODE_VIEW()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("PRO_GROUPCODE_VIEW");
        }
    
        /// <summary>
        /// SOURCEINDEX and DESTINDEX are short, and their null branches use typeof(short) to match.
        /// Switching either to typeof(int) would no longer agree with the parameter type of the
        /// function import.
        /// </summary>
        public virtual ObjectResult<LG_DEPOTTRANSFER_VIEW> LG_DEPOTTRANSFER_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<short> dESTINDEX)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DEPOTTRANSFER_VIEW>("LG_DEPOTTRANSFER_VIEW", lGSETREFParameter, sOURCEINDEXParameter, dESTINDEXParameter);
        }
    
        /// <summary>
        /// Sends the same three parameters as LG_DEPOTTRANSFER_VIEW plus STFICHEREF, and reads rows
        /// into LG_DEPOTTRANSFER_LINE_VIEW. For sTFICHEREF = null the fourth parameter is a NULL
        /// int, while the other three keep their values.
        /// </summary>
        public virtual ObjectResult<LG_DEPOTTRANSFER_LINE_VIEW> LG_DEPOTTRANSFER_LINE_VIEW(Nullable<int> lGSETREF, Nullable<short> sOURCEINDEX, Nullable<short> dESTINDEX, Nullable<int> sTFICHEREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var dESTINDEXParameter = dESTINDEX.HasValue ?
                new ObjectParameter("DESTINDEX", dESTINDEX) :
                new ObjectParameter("DESTINDEX", typeof(short));

            var sTFICHEREFParameter = sTFICHEREF.HasValue ?
                new ObjectParameter("STFICHEREF", sTFICHEREF) :
                new ObjectParameter("STFICHEREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_DEPOTTRANSFER_LINE_VIEW>("LG_DEPOTTRANSFER_LINE_VIEW", lGSETREFParameter, sOURCEINDEXParameter, dESTINDEXParameter, sTFICHEREFParameter);
        }
    
        /// <summary>
        /// Each returned element is a Nullable&lt;int&gt;, so the function's column may yield null.
        /// FirstOrDefault() on this result returns null both when no row comes back and when the
        /// row holds NULL, so a caller that must tell these cases apart has to enumerate and count
        /// the elements.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_BARCODE_RESERVATION(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> uSERREF, Nullable<int> tERMINALREF)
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

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_BARCODE_RESERVATION", lGSETREFParameter, oRDERFICHEREFParameter, uSERREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Unlike the other reservation calls, this one sends no LGSETREF. It takes
        /// LOCORDERFICHEREF, USERREF and TERMINALREF only, and returns nullable int elements in the
        /// same way.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_BARCODE_RESERVATION_FOR_LOCORDERFICHE(Nullable<int> lOCORDERFICHEREF, Nullable<int> uSERREF, Nullable<int> tERMINALREF)
        {
            var lOCORDERFICHEREFParameter = lOCORDERFICHEREF.HasValue ?
                new ObjectParameter("LOCORDERFICHEREF", lOCORDERFICHEREF) :
                new ObjectParameter("LOCORDERFICHEREF", typeof(int));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_BARCODE_RESERVATION_FOR_LOCORDERFICHE", lOCORDERFICHEREFParameter, uSERREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Reference types have no HasValue, so string arguments are tested against null instead.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_BARCODE_RESERVATION_BY_GROUPCODE(Nullable<int> lGSETREF, string gROUPCODE, Nullable<int> uSERREF, Nullable<int> tERMINALREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            // Only null becomes a typed NULL string. An empty string "" is sent as a real empty
            // value, so "" and null reach the function as different inputs.
            var gROUPCODEParameter = gROUPCODE != null ?
                new ObjectParameter("GROUPCODE", gROUPCODE) :
                new ObjectParameter("GROUPCODE", typeof(string));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            var tERMINALREFParameter = tERMINALREF.HasValue ?
                new ObjectParameter("TERMINALREF", tERMINALREF) :
                new ObjectParameter("TERMINALREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_BARCODE_RESERVATION_BY_GROUPCODE", lGSETREFParameter, gROUPCODEParameter, uSERREFParameter, tERMINALREFParameter);
        }
    
        /// <summary>
        /// Sends six parameters mixing int and short: BRANCH and SOURCEINDEX use short, and the
        /// rest use int. The result is a sequence of nullable ints read from the function's single
        /// column.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_LOCATION_FEEDING_ORDER(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> rESERVATIONTYPE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            // RESERVATIONTYPE is passed as a plain int, and this method places no limit on its
            // range. Any value, including negative ones or zero, reaches the function unchanged.
            var rESERVATIONTYPEParameter = rESERVATIONTYPE.HasValue ?
                new ObjectParameter("RESERVATIONTYPE", rESERVATIONTYPE) :
                new ObjectParameter("RESERVATIONTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_LOCATION_FEEDING_ORDER", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, vARIANTREFParameter, rESERVATIONTYPEParameter);
        }
    
        /// <summary>
        /// Takes the same six arguments as PRO_LOCATION_FEEDING_ORDER plus USERREF. It runs through
        /// the non-generic ExecuteFunction, so the caller gets an int back and no rows.
        /// </summary>
        public virtual int PRO_LOCATION_FEEDING_ORDER_INSERT(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> rESERVATIONTYPE, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            var rESERVATIONTYPEParameter = rESERVATIONTYPE.HasValue ?
                new ObjectParameter("RESERVATIONTYPE", rESERVATIONTYPE) :
                new ObjectParameter("RESERVATIONTYPE", typeof(int));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            // The int returned here is the value that ObjectContext.ExecuteFunction reports for a
            // function without a result type, and it is handed back without any check.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PRO_LOCATION_FEEDING_ORDER_INSERT", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, vARIANTREFParameter, rESERVATIONTYPEParameter, uSERREFParameter);
        }

        /// <summary>
        /// Extends the seven arguments of PRO_LOCATION_FEEDING_ORDER_INSERT with ORDERFICHEREF and
        /// GROUPCODE, and calls the separate import PROPART_LOCATION_FEEDING_ORDER_INSERT. Like
        /// that method, it returns the int from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int PROPART_LOCATION_FEEDING_ORDER_INSERT(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, Nullable<int> vARIANTREF, Nullable<int> rESERVATIONTYPE, Nullable<int> uSERREF, Nullable<int> oRDERFICHEREF, string gROUPCODE)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var bRANCHParameter = bRANCH.HasValue ?
                new ObjectParameter("BRANCH", bRANCH) :
                new ObjectParameter("BRANCH", typeof(short));

            var sOURCEINDEXParameter = sOURCEINDEX.HasValue ?
                new ObjectParameter("SOURCEINDEX", sOURCEINDEX) :
                new ObjectParameter("SOURCEINDEX", typeof(short));

            var iTEMREFParameter = iTEMREF.HasValue ?
                new ObjectParameter("ITEMREF", iTEMREF) :
                new ObjectParameter("ITEMREF", typeof(int));

            var vARIANTREFParameter = vARIANTREF.HasValue ?
                new ObjectParameter("VARIANTREF", vARIANTREF) :
                new ObjectParameter("VARIANTREF", typeof(int));

            var rESERVATIONTYPEParameter = rESERVATIONTYPE.HasValue ?
                new ObjectParameter("RESERVATIONTYPE", rESERVATIONTYPE) :
                new ObjectParameter("RESERVATIONTYPE", typeof(int));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            var oRDERFICHEREFParameter = oRDERFICHEREF.HasValue ?
                new ObjectParameter("ORDERFICHEREF", oRDERFICHEREF) :
                new ObjectParameter("ORDERFICHEREF", typeof(int));

            // GROUPCODE is the one string among nine parameters. As elsewhere, only null turns
            // into a typed NULL, so whitespace or "" is sent as given.
            var gROUPCODEParameter = gROUPCODE != null ?
                new ObjectParameter("GROUPCODE", gROUPCODE) :
                new ObjectParameter("GROUPCODE", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PROPART_LOCATION_FEEDING_ORDER_INSERT", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, vARIANTREFParameter, rESERVATIONTYPEParameter, uSERREFParameter, oRDERFICHEREFParameter, gROUPCODEParameter);
        }
    
        /// <summary>
        /// Sends a group code and user reference along with LGSETREF, and returns nullable int
        /// elements. A null gROUPCODE and a null uSERREF each become NULL parameters independently
        /// of each other.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_LOCATION_FEEDING_GROUP_CONTROL(Nullable<int> lGSETREF, string gROUPCODE, Nullable<int> uSERREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var gROUPCODEParameter = gROUPCODE != null ?
                new ObjectParameter("GROUPCODE", gROUPCODE) :
                new ObjectParameter("GROUPCODE", typeof(string));

            var uSERREFParameter = uSERREF.HasValue ?
                new ObjectParameter("USERREF", uSERREF) :
                new ObjectParameter("USERREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_LOCATION_FEEDING_GROUP_CONTROL", lGSETREFParameter, gROUPCODEParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Mirrors PRO_LOCATION_FEEDING_GROUP_CONTROL but identifies the target by the int
        /// ORDERFICHEREF instead of a string GROUPCODE. The parameter set and result shape are
        /// otherwise identical.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> PRO_LOCATION_FEEDING_ORDER_CONTROL(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> uSERREF)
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

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("PRO_LOCATION_FEEDING_ORDER_CONTROL", lGSETREFParameter, oRDERFICHEREFParameter, uSERREFParameter);
        }
    
        /// <summary>
        /// Sends LGSETREF alone and reads rows into PRO_BARCODE_RESERVATION_VIEW. Like every
        /// ObjectResult here, it reads the rows as they are enumerated.
        /// </summary>
        public virtual ObjectResult<PRO_BARCODE_RESERVATION_VIEW> PRO_BARCODE_RESERVATION_VIEW(Nullable<int> lGSETREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_BARCODE_RESERVATION_VIEW>("PRO_BARCODE_RESERVATION_VIEW", lGSETREFParameter);
        }
    
        /// <summary>
        /// Sends LGSETREF and TARGETLOCATIONREF and reads rows into PRO_LOCATION_FEED_VIEW. For
        /// tARGETLOCATIONREF = null the function receives NULL for that parameter.
        /// </summary>
        public virtual ObjectResult<PRO_LOCATION_FEED_VIEW> PRO_LOCATION_FEED_VIEW(Nullable<int> lGSETREF, Nullable<int> tARGETLOCATIONREF)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tARGETLOCATIONREFParameter = tARGETLOCATIONREF.HasValue ?
                new ObjectParameter("TARGETLOCATIONREF", tARGETLOCATIONREF) :
                new ObjectParameter("TARGETLOCATIONREF", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCATION_FEED_VIEW>("PRO_LOCATION_FEED_VIEW", lGSETREFParameter, tARGETLOCATIONREFParameter);
        }
    
        /// <summary>
        /// Sends five parameters of three kinds: int LGSETREF and ROLEREF, short TRCODE, and string
        /// LANGUAGE and FILTER. Rows are read into PRO_LOCORDERFICHE_VIEW.
        /// </summary>
        public virtual ObjectResult<PRO_LOCORDERFICHE_VIEW> PRO_LOCORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue ?
                new ObjectParameter("LGSETREF", lGSETREF) :
                new ObjectParameter("LGSETREF", typeof(int));

            var tRCODEParameter = tRCODE.HasValue ?
                new ObjectParameter("TRCODE", tRCODE) :
                new ObjectParameter("TRCODE", typeof(short));

            var rOLEREFParameter = rOLEREF.HasValue ?
                new ObjectParameter("ROLEREF", rOLEREF) :
                new ObjectParameter("ROLEREF", typeof(int));

            // LANGUAGE and FILTER are handed to the database as parameter values, not spliced into
            // command text, and this method passes them on without trimming or changing them.
            var lANGUAGEParameter = lANGUAGE != null ?
                new ObjectParameter("LANGUAGE", lANGUAGE) :
                new ObjectParameter("LANGUAGE", typeof(string));

            var fILTERParameter = fILTER != null ?
                new ObjectParameter("FILTER", fILTER) :
                new ObjectParameter("FILTER", typeof(string));

            // The five parameters are passed in the same order they are declared above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_LOCORDERFICHE_VIEW>("PRO_LOCORDERFICHE_VIEW", lGSETREFParameter, tRCODEParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }
    }
}
