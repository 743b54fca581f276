/*
 * Serves POST endpoints under salesorder/ that run MOB_ stored procedures to check barcodes
 * against a sales order, to select an order by barcode, and to view a shipping area. BarcodeCheck
 * and SubBarcodeCheck do no querying themselves: they build an EXEC text, inlining NULL for absent
 * optional values, plus a parameter array, and hand both to the inherited barcodeCheck. The two
 * packet checks run their procedure through a SqlDataAdapter on a new connection, read a RESULT
 * table and a detail table, and return them as a list. The two lookups go through the inherited
 * dbcontext and return the first mapped row. In these last four methods an exception becomes
 * Result false with its message.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// The class declares neither dbcontext nor barcodeCheck and has no using static, so both are
    /// inherited through BaseController; every query here depends on that inherited context's
    /// connection string.
    /// </summary>
    public class SalesOrderController : BaseController
    {
        /// <summary>
        /// An absent optional value, or an eanSpecode or locationcode that is empty or the text
        /// NULL in any letter case, is inlined as the literal NULL. The procedure then gets SQL
        /// NULL, and the added parameter goes unreferenced. Simple-type arguments bind from the
        /// query string even though the verb is POST.
        /// </summary>
        [HttpPost]
        [Route("salesorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, 
            int orderficheref, 
            int stficheref, 
            int clientref, 
            string barcode, 
            bool isPartial, 
            double? partialAmount = null, 
            int? partialUomref = null, 
            double? partialConvfact1 = null, 
            double? partialConvfact2 = null, 
            int terminalref = 0, 
            string eanSpecode = null, 
            bool packetunlink = false,
            bool isLocation = false, 
            string locationcode = null, 
            bool isReservedBarcode = false,
            int? selectedItemref = null, 
            int? selectedVariantref = null)
        {

            // Positional arguments: placeholders {0} to {7} and the @ names must follow the
            // procedure's parameter order, so a new argument means changing both the format string
            // and the list. EANSPECODE is declared with size 50 and LOCATIONCODE with 20, and
            // SqlClient cuts longer input values to that length.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_SALES @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@ISLOCATION,{5},@ISRESERVEDBARCODE,{6},{7}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT")
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE"
                , string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE"
                , selectedItemref == null ? "NULL" : "@SELECTEDITEMREF"
                , selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                ),
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) {Value = orderficheref},
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) {Value = stficheref},
                    new SqlParameter("@CLIENTREF", SqlDbType.Int) {Value = clientref},
                    new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                    new SqlParameter("@ISPARTIAL",SqlDbType.Bit) {Value = isPartial},
                    new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float) {Value = partialAmount.GetValueOrDefault()},
                    new SqlParameter("@PARTIALUOMREF",SqlDbType.Int) {Value = partialUomref.GetValueOrDefault()},
                    new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float) {Value = partialConvfact1.GetValueOrDefault()},
                    new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float) {Value = partialConvfact2.GetValueOrDefault()},
                    new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref},
                    new SqlParameter("@EANSPECODE",SqlDbType.VarChar, 50) {Value = string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode},
                    new SqlParameter("@PACKETUNLINK",SqlDbType.Bit) { Value = packetunlink },
                    new SqlParameter("@ISLOCATION",SqlDbType.Bit) { Value = isLocation },
                    new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar, 20) {Value = string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? string.Empty : locationcode},
                    new SqlParameter("@ISRESERVEDBARCODE", SqlDbType.Bit) {Value = isReservedBarcode},
                    new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int) {Value = selectedItemref.GetValueOrDefault()},
                    new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int) {Value = selectedVariantref.GetValueOrDefault()}
                }.ToArray());
        }

        [HttpPost]
        [Route("salesorder/subbarcodecheck")]
        public RestResult SubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, int clientref, string barcode, bool isPartial, double? partialAmount = null, int? partialUomref = null, double? partialConvfact1 = null, double? partialConvfact2 = null, int terminalref = 0,
            string eanSpecode = null, bool packetunlink = false, int morderlineref = 0, bool isLocation = false, string locationcode = null)
        {

            // morderlineref defaults to 0 and always goes as a parameter, never as NULL.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_STCSALES @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@MORDERLINEREF,@ISLOCATION,{5}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT")
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE"
                , string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE"
                ),
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) {Value = orderficheref},
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) {Value = stficheref},
                    new SqlParameter("@CLIENTREF", SqlDbType.Int) {Value = clientref},
                    new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                    new SqlParameter("@ISPARTIAL",SqlDbType.Bit) {Value = isPartial},
                    new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float) {Value = partialAmount.GetValueOrDefault()},
                    new SqlParameter("@PARTIALUOMREF",SqlDbType.Int) {Value = partialUomref.GetValueOrDefault()},
                    new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float) {Value = partialConvfact1.GetValueOrDefault()},
                    new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float) {Value = partialConvfact2.GetValueOrDefault()},
                    new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref},
                    new SqlParameter("@EANSPECODE",SqlDbType.VarChar, 8000 ) {Value = eanSpecode ?? string.Empty },
                    new SqlParameter("@PACKETUNLINK",SqlDbType.Bit) { Value = packetunlink },
                    new SqlParameter("@MORDERLINEREF",SqlDbType.Int) { Value = morderlineref },
                    new SqlParameter("@ISLOCATION",SqlDbType.Bit) { Value = isLocation },
                    new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar, 20) {Value = string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? string.Empty : locationcode},
                }.ToArray());
        }

        /// <summary>
        /// Returns data as a list. Index 0 is the overall RESULT. Index 1 holds the matched
        /// STLINEREF values when RESULT is 0, or BARCODE/CURRESULT pairs for any other RESULT.
        /// </summary>
        [HttpPost]
        [Route("salesorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, int clientref, string barcode, int terminalref)
        {
            // Built with true, and only the catch below sets Result to false, so any path that
            // finishes parsing reports success.
            RestResult restResult = new RestResult(true);
            try
            {
                // Holds at most two entries: the RESULT integer at index 0, then one list at index
                // 1.
                List<object> data = new List<object>();
                // Fill adds one DataTable per result set, in order. Only Tables[0] and Tables[1]
                // are read, so any further result sets are ignored.
                DataSet ds = new DataSet();
                // A separate connection built from the context's connection string, because
                // SqlQuery maps only the first result set and this procedure returns two.
                using (SqlConnection connection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The @ names in this text must match the parameters added below. Otherwise
                    // the command fails at Fill and the caller sees Result false.
                    using (SqlDataAdapter da = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSALES @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@TERMINALREF", connection))
                    {
                        // A procedure that runs past 600 seconds raises a SqlException at Fill,
                        // which the catch reports as the exception message.
                        da.SelectCommand.CommandTimeout = 600;
                        // @BARCODE is VarChar with no size, so SqlClient takes the size from the
                        // value's length, and a null barcode makes the parameter go without a
                        // value.
                        da.SelectCommand.Parameters.AddRange(
                          new List<SqlParameter>
                          {
                                new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                                new SqlParameter("@ORDERFICHEREF",SqlDbType.Int) {Value = orderficheref},
                                new SqlParameter("@STFICHEREF",SqlDbType.Int) {Value = stficheref},
                                new SqlParameter("@CLIENTREF",SqlDbType.Int) {Value = clientref},
                                new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                                new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref}
                          }.ToArray());
                        // Opened explicitly, so Fill leaves it open. Close releases it before
                        // parsing, and the using block still closes it if Fill throws.
                        connection.Open();

                        // Any error raised by the procedure surfaces here as an exception, before
                        // data holds anything.
                        da.Fill(ds);
                        connection.Close();

                        // The default only satisfies definite assignment. Tables.Count > 1 implies
                        // Tables.Count > 0, so RESULT is always parsed before the second table is
                        // examined. With no result sets at all, data stays empty and Result stays
                        // true.
                        int RESULT = 0;

                        // The cell goes through ToString and int.Parse. A value of 3 becomes "3"
                        // and then 3, while a DBNull becomes an empty string and throws
                        // FormatException.
                        if (ds.Tables.Count > 0)
                        {
                            // An empty first table throws on Rows[0], and the catch turns that
                            // into Result false.
                            RESULT = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            // Added before the second table is read, so index 0 is the overall
                            // RESULT whenever at least one table came back.
                            data.Add(RESULT);
                        }

                        if (ds.Tables.Count > 1)
                        {

                            // Only RESULT 0 selects the STLINEREF list. Any other value, negative
                            // ones included, selects the per-barcode pairs.
                            if (RESULT == 0)
                            {
                                // With RESULT 0 and either no rows or no STLINEREF column, data
                                // holds only the result, so clients cannot assume index 1 exists.
                                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    // Rows are read in table order, so the list keeps the
                                    // procedure's row order and any duplicate references.
                                    List<int> stlinerefs = new List<int>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        // A null STLINEREF cell throws here, and the whole call
                                        // then returns Result false with no partial list.
                                        stlinerefs.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    data.Add(stlinerefs);
                                }
                            }
                            else if (ds.Tables[1].Rows.Count > 0)
                            {
                                // Unlike the STLINEREF branch, this one does not check its columns
                                // first. A missing BARCODE or CURRESULT column throws, and the
                                // call ends as Result false. For example, RESULT 2 with one row
                                // BARCODE X and CURRESULT 1 gives data [2, [{BARCODE: X, RESULT:
                                // 1}]].
                                var barcodeResults = new List<BARCODE_RESULT>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    // CURRESULT is stored in the pair's RESULT property, so
                                    // callers read the per-barcode result under that name, not
                                    // CURRESULT.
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
                // Data is assigned only after every row has parsed, so a failure partway through
                // never publishes a half-built list.
                restResult.Data = data;
            }
            catch (Exception ex)
            {
                // Errors surface as Result false with only the exception message, and the HTTP
                // status is unaffected.
                restResult.Result = false;
                // Only Message is kept. Inner exceptions and the stack trace are dropped, so a
                // wrapped SQL error may show only its outer text.
                restResult.Message = ex.Message;
            }
            // The single return point, reached on both the success and the failure path.
            return restResult;
        }


        /// <summary>
        /// Same result shape and branching as PacketBarcodeCheck. The line reference goes to the
        /// STC packet procedure just before the terminal.
        /// </summary>
        [HttpPost]
        [Route("salesorder/packetsubbarcodecheck")]
        public RestResult PacketSubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, int clientref, string barcode, int morderlineref, int terminalref)
        {
            // Same starting state as in PacketBarcodeCheck: Result true until the catch runs.
            RestResult restResult = new RestResult(true);
            try
            {
                // Collects RESULT and then one detail list, exactly as in PacketBarcodeCheck.
                List<object> data = new List<object>();
                DataSet ds = new DataSet();
                // A second, independent connection from the same connection string, so work done
                // here is not part of any transaction on dbcontext.
                using (SqlConnection connection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // morderlineref is bound as a plain Int, so 0 reaches the procedure as 0,
                    // never as NULL.
                    using (SqlDataAdapter da = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSTCSALES @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@MORDERLINEREF,@TERMINALREF", connection))
                    {
                        // Ten minutes, instead of the 30-second SqlClient default.
                        da.SelectCommand.CommandTimeout = 600;
                        // The order of the list does not matter, since the names are matched
                        // against the @ names in the command text.
                        da.SelectCommand.Parameters.AddRange(
                          new List<SqlParameter>
                          {
                                new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                                new SqlParameter("@ORDERFICHEREF",SqlDbType.Int) {Value = orderficheref},
                                new SqlParameter("@STFICHEREF",SqlDbType.Int) {Value = stficheref},
                                new SqlParameter("@CLIENTREF",SqlDbType.Int) {Value = clientref},
                                new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                                new SqlParameter("@MORDERLINEREF",SqlDbType.Int) {Value = morderlineref},
                                new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref}
                          }.ToArray());
                        // Opened before Fill, so Fill leaves the connection open until the Close
                        // below.
                        connection.Open();

                        da.Fill(ds);
                        // The DataSet is a disconnected copy, so the parsing below needs no open
                        // connection.
                        connection.Close();

                        // This default is overwritten before it is used whenever any table exists,
                        // as in PacketBarcodeCheck.
                        int RESULT = 0;

                        if (ds.Tables.Count > 0)
                        {
                            // If the first table has no rows or no RESULT column, this throws, and
                            // data never reaches the result.
                            RESULT = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            data.Add(RESULT);
                        }

                        if (ds.Tables.Count > 1)
                        {

                            // 0 is the only value that leads to the STLINEREF branch. Every other
                            // RESULT leads to BARCODE and CURRESULT pairs.
                            if (RESULT == 0)
                            {
                                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> stlinerefs = new List<int>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        // Every STLINEREF cell must parse as an int. A single bad
                                        // cell fails the whole request.
                                        stlinerefs.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    data.Add(stlinerefs);
                                }
                            }
                            else if (ds.Tables[1].Rows.Count > 0)
                            {
                                var barcodeResults = new List<BARCODE_RESULT>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    // Each row needs BARCODE and CURRESULT columns; a null BARCODE
                                    // gives an empty string, but a null CURRESULT throws.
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
                // Published only once parsing has finished, so callers never see a partial list.
                restResult.Data = data;
            }
            catch (Exception ex)
            {
                restResult.Result = false;
                // As in the other handlers, only the exception message is returned.
                restResult.Message = ex.Message;
            }
            return restResult;
        }


        [HttpPost]
        [Route("salesorder/orderficheselectbybarcode")]
        public RestResult OrderFicheSelectByBarcode(int lgsetref, string barcode, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            // SqlQuery is deferred and runs only when FirstOrDefault enumerates it. That happens
            // inside this try, so database errors come back as Result false.
            try
            {
                // Data is null when no order matches, while Result stays true.
                restResult.Data = this.dbcontext.Database.SqlQuery<ORDERRESULT>("EXEC MOB_ORDERFICHE_SELECT_BYBARCODE @LGSETREF,@BARCODE,@TERMINALREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Reached both on SQL errors and when a returned column cannot be converted to the
                // matching ORDERRESULT property.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }

        /// <summary>
        /// branch and sourceindex are short to match the SMALLINT parameters. ORDERRESULT is reused
        /// as the row type, and Data is null when the procedure returns no row.
        /// </summary>
        [HttpPost]
        [Route("salesorder/shippingarea")]
        public RestResult ShippingArea(short branch, short sourceindex, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // Entity Framework maps result columns to ORDERRESULT properties by name. Columns
                // with no matching property are ignored, and FirstOrDefault drops any rows after
                // the first.
                restResult.Data = this.dbcontext.Database.SqlQuery<ORDERRESULT>("EXEC MOB_SHIPPINGAREA_VIEW @BRANCH,@SOURCEINDEX,@TERMINALREF",
                   new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },
                   new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                restResult.Result = false;
                // The message of the first failing exception becomes the caller's only diagnostic,
                // since nothing else is logged here.
                restResult.Message = ex.Message;
            }
            // On both paths the same RestResult instance is returned, with Data left unset when
            // the query threw.
            return restResult;
        }

    }
}
