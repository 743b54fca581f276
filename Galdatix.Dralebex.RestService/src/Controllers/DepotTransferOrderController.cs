/*
 * Checks barcodes against an order for the depot transfer flow, using the same two-endpoint
 * pattern as the consume controller but calling its own procedures. BarcodeCheck builds an EXEC
 * text that adds a reserved-barcode flag and an optional packet barcode, and hands it with its
 * parameters to the inherited barcodeCheck. PacketBarcodeCheck fills a DataSet from its procedure
 * on a separate connection and reshapes the first two result tables into RestResult.Data. Any
 * exception in that method is returned as Result false with its message.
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
    public class DepotTransferOrderController : BaseController
    {
        [HttpPost, Route("depottransferorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, bool isReservedBarcode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // Each optional value either puts its parameter name in the text or puts the literal
            // NULL in its place. Missing nullable numbers, and eanSpecode, locationcode or
            // packetBarcode when empty or "null" in any case, take the NULL form. Example:
            // packetBarcode "NULL" puts NULL in the sixteenth slot, while "P100" puts
            // @PACKETBARCODE bound to "P100". The parameter list is always complete, and values
            // such as 0 or an empty string are only placeholders that the text never references in
            // the NULL case. The packet barcode parameter is declared as VarChar of size 15.
            return barcodeCheck($@"EXEC MOB_BARCODE_CHECK_DEPOTTRANSFER @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT")},{(!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF")},{(!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1")},{(!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@PACKETUNLINK,@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},@ISRESERVEDBARCODE,{(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")},{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}",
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
                    new SqlParameter("@ISRESERVEDBARCODE", SqlDbType.Bit) { Value = isReservedBarcode},
                    new SqlParameter("@PACKETBARCODE", SqlDbType.VarChar,15) { Value = string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? string.Empty : packetBarcode},
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0},
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0},
                }.ToArray());
        }

        /// <summary>
        /// The result is a list that starts with the procedure's RESULT code. When RESULT is 0 it
        /// may add a list of STLINEREF integers; otherwise it may add per-barcode CURRESULT codes.
        /// Example: RESULT 0 with rows 7 and 9 gives [0, [7, 9]].
        /// </summary>
        [HttpPost, Route("depottransferorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            // Begins as success; only the catch below sets it to false.
            RestResult _result = new RestResult(true);

            try
            {
                List<object> resultList = new List<object>();

                DataSet dataSet = new DataSet();
                using (SqlConnection sqlConn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter sda = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETDEPOTTRANSFER @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF", sqlConn))
                    {
                        // Allows the procedure up to 600 seconds, well past the usual 30-second
                        // SqlCommand default.
                        sda.SelectCommand.CommandTimeout = 600;
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>() {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref},
                            new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref},
                            new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref},
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode},
                            new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref}
                        }.ToArray());

                        // Fill does not close a connection that it did not open, hence the
                        // explicit Close after it. The surrounding using still disposes the
                        // connection on an exception.
                        sqlConn.Open();
                        sda.Fill(dataSet);
                        sqlConn.Close();

                        int result = 0;

                        //sonuç
                        if (dataSet.Tables.Count > 0)
                        {
                            // Takes RESULT from row 0 of the first table only. A first table with
                            // no rows, or a RESULT that does not parse as an integer, throws and
                            // goes to the catch.
                            result = int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString());
                            resultList.Add(result);
                        }

                        //barkod içeriği
                        if (dataSet.Tables.Count > 1)
                        {
                            // This branch is taken whenever RESULT is 0 and rows exist. If the
                            // STLINEREF column is missing, Data ends up holding only the code.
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
                                // Reached for a nonzero RESULT with rows in the second table. Each
                                // row supplies a BARCODE string and an integer CURRESULT, and a
                                // non-numeric CURRESULT throws.
                                List<BARCODE_RESULT> barcodeResults = new List<BARCODE_RESULT>();
                                for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                                {
                                    barcodeResults.Add(new BARCODE_RESULT() { BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(), RESULT = int.Parse(dataSet.Tables[1].Rows[i]["CURRESULT"].ToString()) });
                                }
                                resultList.Add(barcodeResults);
                            }
                        }
                    }
                }
                // Set only after all parsing succeeds, so a partially built list is never
                // returned.
                _result.Data = resultList;
            }
            catch (Exception ex)
            {
                // The caller sees only the message text, and the HTTP call itself still succeeds.
                _result.Result = false;
                _result.Message = ex.Message;
            }

            return _result;
        }

    }
}
