/*
 * Wraps database stored procedures as typed methods on the EntityModelContainer context, so
 * callers invoke each procedure like an ordinary C# method. Every method follows the same path: it
 * builds one named ObjectParameter per argument, using a typed null when no value is given, then
 * hands the procedure name and parameters to ExecuteFunction on the underlying ObjectContext. Most
 * methods map the returned rows to a row type or to a nullable bool and return an ObjectResult.
 * The two MOB methods use the non-generic ExecuteFunction and return an int. The methods share
 * nothing beyond the context itself, so they can be called in any order.
 */
namespace Galdatix.Dralebex.Entity {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;


public partial class EntityModelContainer : DbContext
{
/// <summary>
/// Runs LG_QPROD_CONSUME_VIEW and maps each returned row to QPROD_LINE_VIEW. For example, a call
/// with (5, null, 2.5, true) sends LGSETREF as 5, ITEMREF as a null of type int, AMOUNT as 2.5 and
/// EXPAND as true.
/// </summary>
public virtual ObjectResult<QPROD_LINE_VIEW> LG_QPROD_CONSUME_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<double> aMOUNT, Nullable<bool> eXPAND)
{

    // When the argument has no value, the parameter is still created with its CLR type, so the
    // procedure receives a typed null rather than the parameter being left out. Every nullable
    // value argument in this class follows this pattern.
    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var iTEMREFParameter = iTEMREF.HasValue ?
        new ObjectParameter("ITEMREF", iTEMREF) :
        new ObjectParameter("ITEMREF", typeof(int));

    var aMOUNTParameter = aMOUNT.HasValue ?
        new ObjectParameter("AMOUNT", aMOUNT) :
        new ObjectParameter("AMOUNT", typeof(double));

    var eXPANDParameter = eXPAND.HasValue ?
        new ObjectParameter("EXPAND", eXPAND) :
        new ObjectParameter("EXPAND", typeof(bool));

    // Casting to IObjectContextAdapter reaches the ObjectContext behind this DbContext, because
    // DbContext itself does not expose ExecuteFunction. The name string and the parameter names
    // must match the function import declared in the model, so renaming either one here alone
    // breaks the call. The returned ObjectResult can be enumerated only once. A caller that needs
    // the rows twice should first copy them into a list.
    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_LINE_VIEW>("LG_QPROD_CONSUME_VIEW", lGSETREFParameter, iTEMREFParameter, aMOUNTParameter, eXPANDParameter);
}

/// <summary>
/// Builds the same four parameters and uses the same row type as LG_QPROD_CONSUME_VIEW; only the
/// procedure name differs. A change to one signature usually has to be mirrored in the other.
/// </summary>
public virtual ObjectResult<QPROD_LINE_VIEW> LG_QPROD_WASTE_VIEW(Nullable<int> lGSETREF, Nullable<int> iTEMREF, Nullable<double> aMOUNT, Nullable<bool> eXPAND)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var iTEMREFParameter = iTEMREF.HasValue ?
        new ObjectParameter("ITEMREF", iTEMREF) :
        new ObjectParameter("ITEMREF", typeof(int));

    var aMOUNTParameter = aMOUNT.HasValue ?
        new ObjectParameter("AMOUNT", aMOUNT) :
        new ObjectParameter("AMOUNT", typeof(double));

    var eXPANDParameter = eXPAND.HasValue ?
        new ObjectParameter("EXPAND", eXPAND) :
        new ObjectParameter("EXPAND", typeof(bool));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_LINE_VIEW>("LG_QPROD_WASTE_VIEW", lGSETREFParameter, iTEMREFParameter, aMOUNTParameter, eXPANDParameter);
}

/// <summary>
/// TRCODE is a short here rather than an int. The typed-null fallback uses typeof(short), so the
/// parameter type stays the same whether or not a value is supplied.
/// </summary>
public virtual ObjectResult<QPROD_LINE_VIEW> PRO_QPROD_LINE_VIEW(Nullable<int> lGSETREF, Nullable<int> qPRODORDREF, Nullable<short> tRCODE)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var qPRODORDREFParameter = qPRODORDREF.HasValue ?
        new ObjectParameter("QPRODORDREF", qPRODORDREF) :
        new ObjectParameter("QPRODORDREF", typeof(int));

    var tRCODEParameter = tRCODE.HasValue ?
        new ObjectParameter("TRCODE", tRCODE) :
        new ObjectParameter("TRCODE", typeof(short));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_LINE_VIEW>("PRO_QPROD_LINE_VIEW", lGSETREFParameter, qPRODORDREFParameter, tRCODEParameter);
}

/// <summary>
/// All eight arguments are forwarded unchanged, including the two conversion factors passed as
/// doubles. No conversion, range check or validation happens on the C# side, so any rule about
/// those values lives in the procedure.
/// </summary>
public virtual ObjectResult<QPROD_BARCODE_VIEW> PRO_QPROD_AVAILABLE_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, Nullable<int> oRDUOMREF, Nullable<double> oRDCONVFACT1, Nullable<double> oRDCONVFACT2, string lANGUAGE)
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

    var oRDUOMREFParameter = oRDUOMREF.HasValue ?
        new ObjectParameter("ORDUOMREF", oRDUOMREF) :
        new ObjectParameter("ORDUOMREF", typeof(int));

    var oRDCONVFACT1Parameter = oRDCONVFACT1.HasValue ?
        new ObjectParameter("ORDCONVFACT1", oRDCONVFACT1) :
        new ObjectParameter("ORDCONVFACT1", typeof(double));

    var oRDCONVFACT2Parameter = oRDCONVFACT2.HasValue ?
        new ObjectParameter("ORDCONVFACT2", oRDCONVFACT2) :
        new ObjectParameter("ORDCONVFACT2", typeof(double));

    // Strings are reference types, so the test is against null rather than HasValue. An empty
    // string is not null, so it is sent as an empty string and not as a database null.
    var lANGUAGEParameter = lANGUAGE != null ?
        new ObjectParameter("LANGUAGE", lANGUAGE) :
        new ObjectParameter("LANGUAGE", typeof(string));

    // Rows map to QPROD_BARCODE_VIEW, the same row type used by the read-barcode and calc-barcode
    // methods below. A change to that type affects all three methods.
    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_BARCODE_VIEW>("PRO_QPROD_AVAILABLE_BARCODE_LIST", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, oRDUOMREFParameter, oRDCONVFACT1Parameter, oRDCONVFACT2Parameter, lANGUAGEParameter);
}

/// <summary>
/// The method and the row type it returns share the name LG_COUNTING_SYNC. In the type-argument
/// position C# looks up only types, so the generic argument resolves to the row type and not to
/// this method.
/// </summary>
public virtual ObjectResult<LG_COUNTING_SYNC> LG_COUNTING_SYNC(Nullable<int> lGSETREF, Nullable<int> cNTFICHEREF, Nullable<int> iOCODE)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var cNTFICHEREFParameter = cNTFICHEREF.HasValue ?
        new ObjectParameter("CNTFICHEREF", cNTFICHEREF) :
        new ObjectParameter("CNTFICHEREF", typeof(int));

    var iOCODEParameter = iOCODE.HasValue ?
        new ObjectParameter("IOCODE", iOCODE) :
        new ObjectParameter("IOCODE", typeof(int));

    // The three integer references are passed straight through. Because each one may be null, the
    // procedure must cope with a null LGSETREF, CNTFICHEREF or IOCODE if a caller omits one.
    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_COUNTING_SYNC>("LG_COUNTING_SYNC", lGSETREFParameter, cNTFICHEREFParameter, iOCODEParameter);
}

/// <summary>
/// Selects barcodes by production reference, line reference and TRCODE, not by branch and item as
/// the available-barcode method does. It still returns QPROD_BARCODE_VIEW rows.
/// </summary>
public virtual ObjectResult<QPROD_BARCODE_VIEW> PRO_QPROD_READED_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<int> qPRODREF, Nullable<int> qPRODLINEREF, Nullable<short> tRCODE, string lANGUAGE)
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

    var tRCODEParameter = tRCODE.HasValue ?
        new ObjectParameter("TRCODE", tRCODE) :
        new ObjectParameter("TRCODE", typeof(short));

    var lANGUAGEParameter = lANGUAGE != null ?
        new ObjectParameter("LANGUAGE", lANGUAGE) :
        new ObjectParameter("LANGUAGE", typeof(string));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_BARCODE_VIEW>("PRO_QPROD_READED_BARCODE_LIST", lGSETREFParameter, qPRODREFParameter, qPRODLINEREFParameter, tRCODEParameter, lANGUAGEParameter);
}

/// <summary>
/// The widest barcode query, with ten arguments, each passed to ExecuteFunction in the same order
/// as the method parameters. AMOUNT and the two conversion factors are doubles, so any fractional
/// quantity reaches the procedure without rounding on this side.
/// </summary>
public virtual ObjectResult<QPROD_BARCODE_VIEW> PRO_QPROD_CALC_BARCODE_LIST(Nullable<int> lGSETREF, Nullable<short> bRANCH, Nullable<short> sOURCEINDEX, Nullable<int> iTEMREF, Nullable<int> uSREF, Nullable<int> uOMREF, Nullable<double> cONVFACT1, Nullable<double> cONVFACT2, Nullable<double> aMOUNT, string lANGUAGE)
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

    var lANGUAGEParameter = lANGUAGE != null ?
        new ObjectParameter("LANGUAGE", lANGUAGE) :
        new ObjectParameter("LANGUAGE", typeof(string));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<QPROD_BARCODE_VIEW>("PRO_QPROD_CALC_BARCODE_LIST", lGSETREFParameter, bRANCHParameter, sOURCEINDEXParameter, iTEMREFParameter, uSREFParameter, uOMREFParameter, cONVFACT1Parameter, cONVFACT2Parameter, aMOUNTParameter, lANGUAGEParameter);
}

/// <summary>
/// Returns a single nullable bool column. A row whose value is a database null comes back as a null
/// element, and a procedure that returns no rows gives an empty result. A caller reading one value
/// should handle both cases.
/// </summary>
public virtual ObjectResult<Nullable<bool>> PRO_QPROD_STLINE_CANCEL(Nullable<int> qPRODREF)
{

    var qPRODREFParameter = qPRODREF.HasValue ?
        new ObjectParameter("QPRODREF", qPRODREF) :
        new ObjectParameter("QPRODREF", typeof(int));

    // The generic argument is Nullable<bool> rather than an entity type, so each row's first
    // column is read as a scalar.
    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("PRO_QPROD_STLINE_CANCEL", qPRODREFParameter);
}

/// <summary>
/// Has the same shape as PRO_QPROD_STLINE_CANCEL: one production reference goes in and a nullable
/// bool comes back, with the same null and empty-result cases to handle.
/// </summary>
public virtual ObjectResult<Nullable<bool>> IS_QPROD_CONSUME_WASTE_COMPLETE(Nullable<int> qPRODREF)
{

    var qPRODREFParameter = qPRODREF.HasValue ?
        new ObjectParameter("QPRODREF", qPRODREF) :
        new ObjectParameter("QPRODREF", typeof(int));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("IS_QPROD_CONSUME_WASTE_COMPLETE", qPRODREFParameter);
}

/// <summary>
/// Like LG_COUNTING_SYNC, this method shares its name with its row type, and the generic argument
/// resolves to the type.
/// </summary>
public virtual ObjectResult<TRANS_QPROD_VIEW> TRANS_QPROD_VIEW(Nullable<int> lGSETREF, Nullable<int> qPRODREF)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var qPRODREFParameter = qPRODREF.HasValue ?
        new ObjectParameter("QPRODREF", qPRODREF) :
        new ObjectParameter("QPRODREF", typeof(int));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TRANS_QPROD_VIEW>("TRANS_QPROD_VIEW", lGSETREFParameter, qPRODREFParameter);
}

/// <summary>
/// Answers with a nullable bool keyed by LGSETREF and LGFICHEREF. An absent reference is sent as a
/// typed null, and what the procedure returns for that case is decided on the database side.
/// </summary>
public virtual ObjectResult<Nullable<bool>> LG_QPROD_EXIST_FICHE(Nullable<int> lGSETREF, Nullable<int> lGFICHEREF)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var lGFICHEREFParameter = lGFICHEREF.HasValue ?
        new ObjectParameter("LGFICHEREF", lGFICHEREF) :
        new ObjectParameter("LGFICHEREF", typeof(int));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("LG_QPROD_EXIST_FICHE", lGSETREFParameter, lGFICHEREFParameter);
}

/// <summary>
/// The only method here with no arguments, so ExecuteFunction receives just the procedure name. Its
/// rows map to IP_PORT_VIEW.
/// </summary>
public virtual ObjectResult<IP_PORT_VIEW> PRO_FIND_DATABASE_IP()
{

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<IP_PORT_VIEW>("PRO_FIND_DATABASE_IP");
}

/// <summary>
/// Runs LG_AUTOTRANSFER_VIEW over a date range in the requested language, and the method shares its
/// name with its row type.
/// </summary>
public virtual ObjectResult<LG_AUTOTRANSFER_VIEW> LG_AUTOTRANSFER_VIEW(Nullable<int> lGSETREF, Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE, string lANGUAGE)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    // DateTime values pass through as they are, with no time-zone or kind conversion. A missing
    // bound is sent as a null of type DateTime, so how an open range is treated depends on the
    // procedure.
    var sTARTDATEParameter = sTARTDATE.HasValue ?
        new ObjectParameter("STARTDATE", sTARTDATE) :
        new ObjectParameter("STARTDATE", typeof(System.DateTime));

    var eNDDATEParameter = eNDDATE.HasValue ?
        new ObjectParameter("ENDDATE", eNDDATE) :
        new ObjectParameter("ENDDATE", typeof(System.DateTime));

    var lANGUAGEParameter = lANGUAGE != null ?
        new ObjectParameter("LANGUAGE", lANGUAGE) :
        new ObjectParameter("LANGUAGE", typeof(string));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_AUTOTRANSFER_VIEW>("LG_AUTOTRANSFER_VIEW", lGSETREFParameter, sTARTDATEParameter, eNDDATEParameter, lANGUAGEParameter);
}

/// <summary>
/// Both LANGUAGE and FILTER follow the string null rule. Passing an empty FILTER sends an empty
/// string, which is not the same as omitting the filter with null.
/// </summary>
public virtual ObjectResult<PRO_PPRODORD_ORDER_VIEW> PRO_PPRODORD_ORDER_VIEW(Nullable<int> lGSETREF, string lANGUAGE, string fILTER)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var lANGUAGEParameter = lANGUAGE != null ?
        new ObjectParameter("LANGUAGE", lANGUAGE) :
        new ObjectParameter("LANGUAGE", typeof(string));

    var fILTERParameter = fILTER != null ?
        new ObjectParameter("FILTER", fILTER) :
        new ObjectParameter("FILTER", typeof(string));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_PPRODORD_ORDER_VIEW>("PRO_PPRODORD_ORDER_VIEW", lGSETREFParameter, lANGUAGEParameter, fILTERParameter);
}

/// <summary>
/// Takes only the set reference and a FILTER string. An omitted filter reaches the procedure as a
/// null of type string.
/// </summary>
public virtual ObjectResult<LG_FACTORY_VIEW> LG_FACTORY_VIEW(Nullable<int> lGSETREF, string fILTER)
{

    var lGSETREFParameter = lGSETREF.HasValue ?
        new ObjectParameter("LGSETREF", lGSETREF) :
        new ObjectParameter("LGSETREF", typeof(int));

    var fILTERParameter = fILTER != null ?
        new ObjectParameter("FILTER", fILTER) :
        new ObjectParameter("FILTER", typeof(string));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_FACTORY_VIEW>("LG_FACTORY_VIEW", lGSETREFParameter, fILTERParameter);
}

/// <summary>
/// Uses the non-generic ExecuteFunction, which maps no rows and returns an int. That number is the
/// affected-row count the provider reports for the command, not a value selected inside the
/// procedure.
/// </summary>
public virtual int MOB_AUTORIZE_MODULE(Nullable<int> tERMINALROLEREF)
{

    var tERMINALROLEREFParameter = tERMINALROLEREF.HasValue ?
        new ObjectParameter("TERMINALROLEREF", tERMINALROLEREF) :
        new ObjectParameter("TERMINALROLEREF", typeof(int));

    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_AUTORIZE_MODULE", tERMINALROLEREFParameter);
}

/// <summary>
/// Passes fifteen arguments, four of them strings that follow the null-versus-empty rule. Like
/// MOB_AUTORIZE_MODULE, it returns a row count rather than mapped rows.
/// </summary>
public virtual int MOB_BARCODE_CHECK_BUYING(Nullable<int> lGSETREF, Nullable<int> oRDERFICHEREF, Nullable<int> sTFICHEREF, string bARCODE, string lOCATIONCODE, Nullable<double> pARTIALAMOUNT, Nullable<int> pARTIALUOMREF, Nullable<double> pARTIALCONVFACT1, Nullable<double> pARTIALCONVFACT2, Nullable<int> tERMINALREF, string eANSPECODE, string pACKETBARCODE, Nullable<int> oRDERLINEREF, Nullable<int> sELECTEDITEMREF, Nullable<int> sELECTEDVARIANTREF)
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

    // BARCODE, LOCATIONCODE, EANSPECODE and PACKETBARCODE are sent exactly as given, with no
    // trimming or case change. Any normalisation has to happen before this call or inside the
    // procedure.
    var bARCODEParameter = bARCODE != null ?
        new ObjectParameter("BARCODE", bARCODE) :
        new ObjectParameter("BARCODE", typeof(string));

    var lOCATIONCODEParameter = lOCATIONCODE != null ?
        new ObjectParameter("LOCATIONCODE", lOCATIONCODE) :
        new ObjectParameter("LOCATIONCODE", typeof(string));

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

    var pACKETBARCODEParameter = pACKETBARCODE != null ?
        new ObjectParameter("PACKETBARCODE", pACKETBARCODE) :
        new ObjectParameter("PACKETBARCODE", typeof(string));

    var oRDERLINEREFParameter = oRDERLINEREF.HasValue ?
        new ObjectParameter("ORDERLINEREF", oRDERLINEREF) :
        new ObjectParameter("ORDERLINEREF", typeof(int));

    var sELECTEDITEMREFParameter = sELECTEDITEMREF.HasValue ?
        new ObjectParameter("SELECTEDITEMREF", sELECTEDITEMREF) :
        new ObjectParameter("SELECTEDITEMREF", typeof(int));

    var sELECTEDVARIANTREFParameter = sELECTEDVARIANTREF.HasValue ?
        new ObjectParameter("SELECTEDVARIANTREF", sELECTEDVARIANTREF) :
        new ObjectParameter("SELECTEDVARIANTREF", typeof(int));

    // The order of parameters here matches the method signature. Adding a parameter means adding
    // it to the signature, building its ObjectParameter and appending it to this list, and its
    // name must match the function import in the model.
    return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MOB_BARCODE_CHECK_BUYING", lGSETREFParameter, oRDERFICHEREFParameter, sTFICHEREFParameter, bARCODEParameter, lOCATIONCODEParameter, pARTIALAMOUNTParameter, pARTIALUOMREFParameter, pARTIALCONVFACT1Parameter, pARTIALCONVFACT2Parameter, tERMINALREFParameter, eANSPECODEParameter, pACKETBARCODEParameter, oRDERLINEREFParameter, sELECTEDITEMREFParameter, sELECTEDVARIANTREFParameter);
}

}

}
