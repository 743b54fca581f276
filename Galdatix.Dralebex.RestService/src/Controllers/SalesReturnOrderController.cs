/*
 * Exposes four POST endpoints that run sales-return barcode checks as stored procedures and return
 * the outcome in a RestResult. The two BarcodeCheck overloads build positional EXEC text. In that
 * text each optional argument is either a parameter name or the literal NULL. They then hand the
 * text and a full parameter set to the inherited barcodeCheck method. The two packet endpoints run
 * their procedure directly through a SqlDataAdapter and turn up to two result tables into an
 * ordered list. The packet endpoints catch failures and report them through the RestResult instead
 * of throwing.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web.Http;
using Galdatix.Dralebex.RestService.Models;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Routes are absolute paths under salesreturnorder. The connection string comes from the
    /// inherited dbcontext, and the single-barcode checks go through the inherited barcodeCheck
    /// method.
    /// </summary>
    public class SalesReturnOrderController : BaseController
    {
        /// <summary>
        /// Web API binds simple-type parameters like these from the query string by default, so an
        /// absent key leaves a nullable argument or a string null.
        /// </summary>
        [HttpPost]
        [Route("salesreturnorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, string locationCode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, int? selectedItemref, int? selectedVariantref)
        {
            // The procedure takes its arguments by position, so the slot order in this text is
            // what matters. An optional slot becomes the literal NULL when its input is missing. A
            // location or EAN code that is empty or spells null in any letter case counts as
            // missing. For example, locationCode "null" writes NULL into the fifth slot instead of
            // @LOCATIONCODE.
            string sqlCommand = string.Format("EXEC MOB_BARCODE_CHECK_SALESRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,{0},@ISPARTIAL,{1},{2},{3},{4},@TERMINALREF,{5},{6},{7}",
                string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE",
                !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT",
                !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF",
                !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1",
                !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2",
                string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE",
                !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF",
                !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF");

            // Every parameter is bound even when its name is not in the text. The 0 and
            // empty-string fallbacks only keep each Value non-null and go unread in that case,
            // because the slot already holds NULL. Parameters bind by name, so this list's order
            // need not follow the EXEC text.
            return barcodeCheck(sqlCommand, new System.Collections.Generic.List<SqlParameter> {
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? string.Empty : locationCode },
                new SqlParameter("@ISPARTIAL", SqlDbType.Bit){ Value = isPartial },
                new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float){ Value = partialAmount ?? 0 },
                new SqlParameter("@PARTIALUOMREF", SqlDbType.Int){ Value = partialUomref ?? 0 },
                new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float){ Value = partialConvfact1 ?? 0 },
                new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float){ Value = partialConvfact2 ?? 0 },
                new SqlParameter("@TERMINALREF", SqlDbType.Int){ Value = terminalref },
                new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 50){ Value = string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode },
                new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int){ Value = selectedItemref ?? 0 },
                new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int){ Value = selectedVariantref ?? 0 }
            }.ToArray());
        }
        /// <summary>
        /// Uses a separate route, so both overloads can share a name. It differs from the first
        /// overload only in the procedure it calls and in passing an order line instead of the
        /// selected item and variant.
        /// </summary>
        [HttpPost]
        [Route("salesreturnorder/subbarcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, string locationCode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, int orderlineref)
        {
            // The order line is the last positional argument. An absent EAN special code becomes
            // NULL in the text, so the value bound below (DBNull when null) is not read then.
            string sqlCommand = string.Format("EXEC MOB_BARCODE_CHECK_STC_SALESRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,{0},@ISPARTIAL,{1},{2},{3},{4},@TERMINALREF,{5},@MORDERLINEREF",
                string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE",
                !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT",
                !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF",
                !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1",
                !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2",
                string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE");

            // The location and partial-quantity fallbacks follow the same rule as in the first
            // overload: they are bound but unused whenever the text puts NULL in their slot.
            return barcodeCheck(sqlCommand, new System.Collections.Generic.List<SqlParameter> {
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? string.Empty : locationCode },
                new SqlParameter("@ISPARTIAL", SqlDbType.Bit){ Value = isPartial },
                new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float){ Value = partialAmount ?? 0 },
                new SqlParameter("@PARTIALUOMREF", SqlDbType.Int){ Value = partialUomref ?? 0 },
                new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float){ Value = partialConvfact1 ?? 0 },
                new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float){ Value = partialConvfact2 ?? 0 },
                new SqlParameter("@TERMINALREF", SqlDbType.Int){ Value = terminalref },
                new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 8000){ Value = (object)eanSpecode ?? System.DBNull.Value },
                new SqlParameter("@MORDERLINEREF", SqlDbType.Int){ Value = orderlineref }
            }.ToArray());
        }

        /// <summary>
        /// Returns Data as [code] or [code, list]. For example, RESULT 0 with STLINEREF rows 15 and
        /// 16 gives [0, [15, 16]]. RESULT 2 with BARCODE and CURRESULT rows gives [2, list of
        /// BARCODE_RESULT].
        /// </summary>
        [HttpPost]
        [Route("salesreturnorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            // Starts as a success, and only the catch below turns it into a failure. A run that
            // returns no tables therefore still succeeds, with an empty Data list.
            var restResult = new RestResult(true);
            try
            {
                // The client tells the parts apart by position, not by key, so the order of the
                // Add calls below is part of the response shape.
                var data = new System.Collections.Generic.List<object>();
                var ds = new System.Data.DataSet();
                using (SqlConnection conn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adt = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSALESRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF", conn))
                    {
                        // The timeout is in seconds, so the procedure has up to ten minutes before
                        // the call fails into the catch.
                        adt.SelectCommand.CommandTimeout = 600;
                        adt.SelectCommand.Parameters.AddRange(new System.Collections.Generic.List<SqlParameter> {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                            new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                            new SqlParameter("@TERMINALREF", SqlDbType.Int){ Value = terminalref }
                        }.ToArray());
                        // The connection is opened and closed explicitly around Fill. The using
                        // block still disposes it if Fill throws.
                        conn.Open();
                        adt.Fill(ds);
                        conn.Close();

                        // Defaults to 0. A first table with no rows makes Rows[0] throw, and the
                        // catch reports that as a failure message.
                        int mainResult = 0;
                        if (ds.Tables.Count > 0)
                        {
                            // RESULT is read as text and parsed. A NULL or non-numeric value
                            // throws FormatException, which ends in the catch.
                            mainResult = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            data.Add(mainResult);
                        }
                        if (ds.Tables.Count > 1)
                        {
                            // A zero code picks the success shape, a list of STLINEREF integers.
                            // Any other code reads the second table as per-barcode outcomes
                            // instead.
                            if (mainResult == 0)
                            {
                                // If the second table is empty or has no STLINEREF column, nothing
                                // is added and Data holds only the code.
                                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    var stlinerefs = new System.Collections.Generic.List<int>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        // Each value goes through ToString and int.Parse, so a
                                        // NULL STLINEREF in any row throws and fails the whole
                                        // call.
                                        stlinerefs.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    data.Add(stlinerefs);
                                }
                            }
                            else
                            {
                                // Both the BARCODE and CURRESULT columns must exist here. A
                                // missing column makes the row indexer throw ArgumentException,
                                // which is caught below.
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    var barcodeResults = new System.Collections.Generic.List<BARCODE_RESULT>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        barcodeResults.Add(new BARCODE_RESULT
                                        {
                                            BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }
                                    // Added after the code, so it always sits at index 1 of Data.
                                    data.Add(barcodeResults);
                                }
                            }
                        }
                    }
                }
                // Reached only when every read above succeeded. A failure skips this assignment,
                // so Data is not set on the error path.
                restResult.Data = data;
            }
            catch (System.Exception ex)
            {
                // Message carries only the exception text, and callers tell failure apart by
                // Result being false.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }

        /// <summary>
        /// Packet version of the sub-barcode check. The order line comes before the terminal in the
        /// EXEC text, which matches the procedure's positional order. The result handling mirrors
        /// PacketBarcodeCheck.
        /// </summary>
        [HttpPost]
        [Route("salesreturnorder/packetsubbarcodecheck")]
        public RestResult PacketSubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int morderlineref, int terminalref)
        {
            var restResult = new RestResult(true);
            try
            {
                var data = new System.Collections.Generic.List<object>();
                var ds = new System.Data.DataSet();
                using (SqlConnection conn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adt = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSTCSALESRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@MORDERLINEREF,@TERMINALREF", conn))
                    {
                        // Same ten-minute limit as in the packet check.
                        adt.SelectCommand.CommandTimeout = 600;
                        adt.SelectCommand.Parameters.AddRange(new System.Collections.Generic.List<SqlParameter> {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                            new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                            new SqlParameter("@MORDERLINEREF", SqlDbType.Int){ Value = morderlineref },
                            new SqlParameter("@TERMINALREF", SqlDbType.Int){ Value = terminalref }
                        }.ToArray());
                        // Same explicit open and close as in PacketBarcodeCheck, with using as the
                        // fallback when Fill throws.
                        conn.Open();
                        adt.Fill(ds);
                        conn.Close();

                        // Follows the same two-table shape: the code first, then STLINEREF
                        // integers when the code is zero, or BARCODE and CURRESULT pairs
                        // otherwise.
                        int mainResult = 0;
                        if (ds.Tables.Count > 0)
                        {
                            // An empty first table or a non-numeric RESULT throws here and becomes
                            // a failure message.
                            mainResult = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            data.Add(mainResult);
                        }
                        if (ds.Tables.Count > 1)
                        {
                            if (mainResult == 0)
                            {
                                // Skips the list when the second table has no rows or no STLINEREF
                                // column.
                                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    var stlinerefs = new System.Collections.Generic.List<int>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        stlinerefs.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    data.Add(stlinerefs);
                                }
                            }
                            else
                            {
                                // An empty second table on a non-zero code leaves Data holding
                                // only the code.
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    var barcodeResults = new System.Collections.Generic.List<BARCODE_RESULT>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        barcodeResults.Add(new BARCODE_RESULT
                                        {
                                            BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }
                                    data.Add(barcodeResults);
                                }
                            }
                        }
                    }
                }
                restResult.Data = data;
            }
            catch (System.Exception ex)
            {
                // As in PacketBarcodeCheck, a failure leaves Data unassigned and reports only the
                // exception text.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }
    }
}
