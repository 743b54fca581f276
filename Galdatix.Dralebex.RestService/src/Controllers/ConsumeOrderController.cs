/*
 * Checks scanned barcodes against an order for the consume flow by running stored procedures,
 * through two POST endpoints. BarcodeCheck only builds an EXEC text and a parameter array and
 * passes both to the inherited barcodeCheck helper, so its response shape is decided there.
 * PacketBarcodeCheck runs its own procedure through a SqlDataAdapter on a new connection made from
 * the inherited dbcontext connection string. It turns the returned tables into a list placed in
 * RestResult.Data, and reports any exception as Result false with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Results;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class ConsumeOrderController : BaseController
    {
        /// <summary>
        /// Takes the scan context plus optional partial quantity, unit and conversion factors, EAN
        /// special code, location and selected item or variant. It returns whatever the inherited
        /// barcodeCheck yields for the consume check procedure.
        /// </summary>
        [HttpPost, Route("consumeorder/barcodecheck")]
        public Models.RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // Optional inputs are handled in the EXEC text, not in the parameter values. A missing
            // nullable number, or an eanSpecode or locationcode that is empty or equals "null" in
            // any case, puts the literal NULL in its slot, so the procedure receives SQL NULL
            // there. Only fixed words and parameter names are interpolated, never input values.
            // Example: partialAmount null writes NULL in the sixth slot, while 2.5 writes
            // @PARTIALAMOUNT, bound to 2.5. Every parameter is still added, and a fallback 0,
            // empty string or DBNull goes unread whenever its name is absent from the text.
            return barcodeCheck($@"EXEC MOB_BARCODE_CHECK_CONSUME @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT")},{(!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF")},{(!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1")},{(!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@PACKETUNLINK,@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}",
                new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref},
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref},
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref},
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode},
                    new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial},
                    new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0},
                    new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0},
                    new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0},
                    new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0},
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref},
                    new SqlParameter("@EANSPECODE", SqlDbType.VarChar,50) { Value = string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode},
                    new SqlParameter("@PACKETUNLINK", SqlDbType.Bit) { Value = packetunlink},
                    new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation},
                    new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar,20) { Value = (object)locationcode ?? DBNull.Value},
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0},
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0},
                }.ToArray());
        }

        /// <summary>
        /// Data is a list whose first element is the procedure's RESULT code and whose optional
        /// second element depends on that code. Example: RESULT 0 with STLINEREF rows 15 and 16
        /// gives [0, [15, 16]]. RESULT 3 with one row of BARCODE "A1" and CURRESULT 2 gives [3,
        /// [BARCODE_RESULT A1/2]].
        /// </summary>
        [HttpPost, Route("consumeorder/packetbarcodecheck")]
        public Models.RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            // Starts as success, and only the catch block turns it into a failure.
            Models.RestResult _result = new Models.RestResult(true);

            try
            {
                List<object> resultList = new List<object>();

                DataSet dataSet = new DataSet();
                using (SqlConnection sqlConn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter sda = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETCONSUME @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF", sqlConn))
                    {
                        // Six hundred seconds instead of the SqlCommand default of 30, so a
                        // long-running procedure is not cut off.
                        sda.SelectCommand.CommandTimeout = 600;
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>() {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref},
                            new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref},
                            new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref},
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode},
                            new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref}
                        }.ToArray());

                        // Fill leaves a connection that is already open as it found it, so the
                        // explicit Open is paired with an explicit Close. If Fill throws, the
                        // using block still disposes the connection.
                        sqlConn.Open();
                        sda.Fill(dataSet);
                        sqlConn.Close();

                        int result = 0;

                        //sonuç
                        if (dataSet.Tables.Count > 0)
                        {
                            // Reads only the first row of the first table. An empty first table,
                            // or a RESULT that is not an integer, throws here and ends in the
                            // catch with Result false.
                            result = int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString());
                            resultList.Add(result);
                        }

                        //barkod içeriği
                        if (dataSet.Tables.Count > 1)
                        {
                            // With RESULT 0 and rows present, line refs are added only if the
                            // table has an STLINEREF column. Without that column nothing more is
                            // added, because the else branch is skipped.
                            if (result == 0 && dataSet.Tables[1].Rows.Count > 0)
                            {
                                if (dataSet.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> lineRefs = new List<int>();
                                    for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                                    {
                                        lineRefs.Add(int.Parse(dataSet.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    resultList.Add(lineRefs);
                                }
                            }
                            else if (dataSet.Tables[1].Rows.Count > 0)
                            {
                                // Reached only when RESULT is not 0 and the second table has rows.
                                // Each row pairs its BARCODE text with its CURRESULT integer. An
                                // empty second table adds nothing, whatever the code.
                                List<Models.BARCODE_RESULT> barcodeResults = new List<Models.BARCODE_RESULT>();
                                for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                                {
                                    barcodeResults.Add(new Models.BARCODE_RESULT() { BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(), RESULT = int.Parse(dataSet.Tables[1].Rows[i]["CURRESULT"].ToString()) });
                                }
                                resultList.Add(barcodeResults);
                            }
                        }
                    }
                }
                // Assigned only after every table has been read, so an exception part way through
                // never publishes the partial list.
                _result.Data = resultList;
            }
            catch (Exception ex)
            {
                // The failure is reported inside the response rather than as an HTTP error, and
                // the caller gets only the exception message.
                _result.Result = false;
                _result.Message = ex.Message;
            }

            return _result;
        }

    }
}
