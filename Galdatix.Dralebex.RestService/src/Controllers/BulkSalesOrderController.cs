/*
 * Exposes POST endpoints for bulk sales orders that update a fiche's status and check or cancel
 * single and packet barcodes, each by calling one stored procedure. Each action builds the EXEC
 * text from its arguments. A text argument that is empty or reads NULL in any letter case, or a
 * nullable number with no value, is written into the text as a literal NULL. Its parameter is
 * still attached, holding an empty string or zero. Single-value calls read one integer through the
 * inherited dbcontext. The packet calls fill a DataSet on their own connection and shape up to two
 * result sets into a list.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Relies on the base controller for dbcontext and the shared barcodeCheck helper; it keeps no
    /// state of its own between requests.
    /// </summary>
    public class BulkSalesOrderController : BaseController
    {
        /// <summary>
        /// Sends the new status for the fiche set identified by lgsetref, with branch, source
        /// index, terminal and print flag, and returns the integer the procedure selects.
        /// </summary>
        [HttpPost]
        [Route("bulksalesorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int status, string groupCode, int branch, int sourceindex, int terminalref, bool print)
        {
            // Starts as a success; only the catch block below turns it into a failure.
            RestResult result = new RestResult(true);
            try
            {
                // The group code slot shows the substitution rule: for groupCode "null" the text
                // gets NULL and @GROUPCODE carries "" unused, while for "A1" the text gets
                // @GROUPCODE. FirstOrDefault yields 0 when the procedure returns no row, so 0 can
                // mean either a real result or no result.
                int response = dbcontext.Database.SqlQuery<int>($"EXEC MOB_BULKSALESORDERFICHESTATUS_UPDATE @LGSETREF,@STATUS,{(string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")},@BRANCH,@SOURCEINDEX,@TERMINALREF,@PRINT"
                    , new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                    , new SqlParameter("@STATUS", SqlDbType.Int) { Value = status }
                    , new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) }
                    , new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch }
                    , new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex }
                    , new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                    , new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }
                    ).AsEnumerable().FirstOrDefault();
                result.Data = response;
            }
            catch (Exception ex)
            {
                // Any exception, from SQL or from parameter conversion, is reported through
                // Message instead of reaching the client as an HTTP error.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Checks one scanned barcode against the bulk order, optionally as a partial quantity with
        /// its own unit and conversion factors, and with location, reserved-barcode and selected
        /// item or variant options.
        /// </summary>
        [HttpPost]
        [Route("bulksalesorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, bool isReservedBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // Each optional argument picks either its placeholder or NULL here, so the text and
            // the parameter list below must stay in step: a placeholder written here needs a
            // parameter of the same name, while an extra unused parameter is harmless.
            string soruguString = $"EXEC MOB_BARCODE_CHECK_BULKSALES @LGSETREF,{(string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")},@BRANCH,@SOURCEINDEX,@BARCODE,@ISPARTIAL,{(!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT")}" +
                $",{(!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF")},{(!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1")},{(!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF" +
                $",{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@PACKETUNLINK,@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},@ISRESERVEDBARCODE" +
                $",{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}";

            // All eighteen parameters are attached every time, including those whose placeholder
            // was replaced by NULL above.
            List<SqlParameter> prmrs = new List<SqlParameter>();
            prmrs.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
            prmrs.Add(new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) });
            prmrs.Add(new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch });
            prmrs.Add(new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex });
            prmrs.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode });
            prmrs.Add(new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial });
            // Zero is only a filler for the unused parameter; when partialAmount has no value the
            // procedure receives NULL from the command text, not 0.
            prmrs.Add(new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 });
            prmrs.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
            // An explicit size of 50 limits how much of eanSpecode is sent; the group and location
            // codes are limited to 20 the same way.
            prmrs.Add(new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 50) { Value = (string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode) });
            prmrs.Add(new SqlParameter("@PACKETUNLINK", SqlDbType.Bit) { Value = packetunlink });
            prmrs.Add(new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation });
            prmrs.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = (string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? string.Empty : locationcode) });
            prmrs.Add(new SqlParameter("@ISRESERVEDBARCODE", SqlDbType.Bit) { Value = isReservedBarcode });
            prmrs.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });
            prmrs.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });

            // Execution, error handling and result shaping are left to the inherited barcodeCheck
            // helper, which receives the finished text and parameters.
            RestResult response = barcodeCheck(soruguString, prmrs.ToArray());
            return response;
        }

        /// <summary>
        /// Checks a packet barcode and returns a list whose first element is the integer RESULT.
        /// When RESULT is 0, a second element lists STLINEREF values; otherwise the second element
        /// holds each barcode with its own CURRESULT code.
        /// </summary>
        [HttpPost]
        [Route("bulksalesorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objresults = new List<object>();
                DataSet dsResponse = new DataSet();
                // Uses a separate SqlConnection built from the context's connection string so a
                // DataSet adapter can read several result sets.
                using (SqlConnection cn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter ada = new SqlDataAdapter($"EXEC MOB_BARCODE_CHECK_PACKETBULKSALES @LGSETREF,{(string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")},@BRANCH,@SOURCEINDEX,@BARCODE,@TERMINALREF", cn))
                    {
                        // Allows the procedure up to 600 seconds before the command times out.
                        ada.SelectCommand.CommandTimeout = 600;

                        // Branch and source index are sent as SmallInt here, so their values must
                        // fit in the smallint range.
                        ada.SelectCommand.Parameters.AddRange(new List<SqlParameter>() {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                            , new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) }
                            , new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch }
                            , new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex }
                            , new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }
                            , new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                        }.ToArray());
                        cn.Open();
                        ada.Fill(dsResponse);
                        cn.Close();

                        // Stays 0 only if no table came back, in which case objresults ends up
                        // empty.
                        int response = 0;
                        if (dsResponse.Tables.Count > 0)
                        {
                            // Takes the first row of the first table; an empty first table throws
                            // here and ends in the catch block with Result false.
                            response = int.Parse(dsResponse.Tables[0].Rows[0]["RESULT"].ToString());
                            objresults.Add(response);
                        }

                        if (dsResponse.Tables.Count > 1)
                        {
                            // A zero result selects the STLINEREF list; any other value selects
                            // the per-barcode results.
                            if (response == 0)
                            {
                                // If the second table lacks rows or the STLINEREF column, no
                                // second element is added and the client receives only the result
                                // code.
                                if (dsResponse.Tables[1].Rows.Count > 0 && dsResponse.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    var refList = new List<int>();
                                    for (int i = 0; i < dsResponse.Tables[1].Rows.Count; i++)
                                    {
                                        // Each STLINEREF is read as text and parsed, so a DBNull
                                        // value would fail parsing and land in the catch block.
                                        refList.Add(int.Parse(dsResponse.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    objresults.Add(refList);
                                }
                            }
                            else
                            {
                                if (dsResponse.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> barcodeResults = new List<BARCODE_RESULT>();
                                    for (int i = 0; i < dsResponse.Tables[1].Rows.Count; i++)
                                    {
                                        // Pairs each barcode with its own CURRESULT code so the
                                        // client can tell which barcodes in the packet failed.
                                        barcodeResults.Add(new BARCODE_RESULT()
                                        {
                                            BARCODE = dsResponse.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(dsResponse.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }
                                    objresults.Add(barcodeResults);
                                }
                            }

                        }
                    }
                }

                // Data is the heterogeneous list: an int, then optionally a List<int> or a
                // List<BARCODE_RESULT>.
                result.Data = objresults;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels the line recorded for a barcode on the bulk order, optionally narrowed to a
        /// selected item or variant, and returns the procedure's integer.
        /// </summary>
        [HttpPost]
        [Route("bulksalesorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Same NULL substitution as the other calls: a missing selectedItemref puts NULL
                // in the text while @SELECTEDITEMREF carries 0 unused.
                int response = dbcontext.Database.SqlQuery<int>($"EXEC MOB_BULKSTLINE_CANCEL @LGSETREF,{(string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")},@BRANCH,@SOURCEINDEX,@BARCODE,@TERMINALREF,{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}"
                    , new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                    , new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) }
                    , new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch }
                    , new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex }
                    , new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }
                    , new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                    , new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 }
                    , new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
                    ).AsEnumerable().FirstOrDefault();
                result.Data = response;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels a whole packet barcode and returns the RESULT integer, followed by per-barcode
        /// results when the procedure returns a second table with rows.
        /// </summary>
        [HttpPost]
        [Route("bulksalesorder/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objresults = new List<object>();
                DataSet dsResponse = new DataSet();
                using (SqlConnection cn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Same 600-second timeout and separate connection as PacketBarcodeCheck, for
                    // the same multi-table reading.
                    using (SqlDataAdapter ada = new SqlDataAdapter($"EXEC MOB_BULKSTLINE_PACKETCANCEL @LGSETREF,{(string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")},@BRANCH,@SOURCEINDEX,@BARCODE,@TERMINALREF", cn))
                    {
                        ada.SelectCommand.CommandTimeout = 600;
                        ada.SelectCommand.Parameters.AddRange(new List<SqlParameter>() {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                            , new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) }
                            , new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch }
                            , new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex }
                            , new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }
                            , new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                        }.ToArray());
                        cn.Open();
                        ada.Fill(dsResponse);
                        cn.Close();

                        if (dsResponse.Tables.Count > 0)
                        {
                            // Unlike PacketBarcodeCheck, the result code does not choose how the
                            // second table is read; it is always taken as BARCODE and CURRESULT
                            // pairs.
                            objresults.Add(int.Parse(dsResponse.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        if (dsResponse.Tables.Count > 1)
                        {
                            if (dsResponse.Tables[1].Rows.Count > 0)
                            {
                                List<BARCODE_RESULT> barcodeResults = new List<BARCODE_RESULT>();
                                for (int i = 0; i < dsResponse.Tables[1].Rows.Count; i++)
                                {
                                    barcodeResults.Add(new BARCODE_RESULT()
                                    {
                                        BARCODE = dsResponse.Tables[1].Rows[i]["BARCODE"].ToString(),
                                        RESULT = int.Parse(dsResponse.Tables[1].Rows[i]["CURRESULT"].ToString())
                                    });
                                }
                                objresults.Add(barcodeResults);
                            }
                        }
                    }
                }

                // An empty list is returned when the procedure yields no tables.
                result.Data = objresults;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

    }
}
