/*
 * Serves barcode checks for wastage orders. BarcodeCheck builds an EXEC text with NULL or
 * named-parameter slots and hands it, with its parameters, to the inherited barcodeCheck helper.
 * PacketBarcodeCheck runs its own query on a new connection built from the context's connection
 * string and shapes the procedure's result tables into the response itself. There, the first table
 * carries a numeric result code, and the second table is read according to that code. Any
 * exception along the way is returned as a failed result with its message.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class WastageOrderController : BaseController
    {
        #region HttpPost

        [HttpPost]
        [Route("wastageorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_WASTAGE @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@PACKETUNLINK,@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}", new SqlParameter[] { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }, new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref }, new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref }, new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }, new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial }, new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 }, new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 }, new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 }, new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 }, new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }, new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 50) { Value = (string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode) }, new SqlParameter("@PACKETUNLINK", SqlDbType.Bit) { Value = packetunlink }, new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation }, new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = (object)locationcode ?? DBNull.Value }, new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 }, new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 } });
        }

        /// <summary>
        /// Checks a packet barcode against a wastage order. On success, Data is a list whose first
        /// item is the integer RESULT and whose optional second item depends on it. For example,
        /// RESULT 0 with second-table STLINEREF values 11, 12 and 13 gives [0, [11, 12, 13]].
        /// RESULT 3 with BARCODE and CURRESULT rows gives [3, list of BARCODE_RESULT].
        /// </summary>
        [HttpPost]
        [Route("wastageorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                List<object> list = new List<object>();
                DataSet dataSet = new DataSet();
                using (SqlConnection sqlConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETWASTAGE @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF", sqlConnection))
                    {
                        // The timeout is 600 seconds, so a slow procedure can hold the request for
                        // up to ten minutes before the timeout exception reaches the catch below.
                        sqlDataAdapter.SelectCommand.CommandTimeout = 600;
                        sqlDataAdapter.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF", SqlDbType.Int)
                            {
                                Value = lgsetref
                            },
                            new SqlParameter("@ORDERFICHEREF", SqlDbType.Int)
                            {
                                Value = orderficheref
                            },
                            new SqlParameter("@STFICHEREF", SqlDbType.Int)
                            {
                                Value = stficheref
                            },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar)
                            {
                                Value = barcode
                            },
                            new SqlParameter("@TERMINALREF", SqlDbType.Int)
                            {
                                Value = terminalref
                            }
                        }.ToArray());
                        sqlConnection.Open();
                        sqlDataAdapter.Fill(dataSet);
                        sqlConnection.Close();
                        // num keeps 0 only when no table comes back, and then list stays empty, so
                        // Data is an empty list rather than a code.
                        int num = 0;
                        if (dataSet.Tables.Count > 0)
                        {
                            // Only the first row is read. A first table with no rows makes Rows[0]
                            // throw, and a RESULT that is DBNull or not an integer string makes
                            // int.Parse throw; both end in the catch.
                            num = int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString());
                            list.Add(num);
                        }
                        if (dataSet.Tables.Count > 1)
                        {
                            // A zero code selects the line-reference reading of the second table,
                            // and any other code selects the per-barcode reading. Each is appended
                            // only when the second table has rows.
                            if (num == 0)
                            {
                                // If the STLINEREF column is missing or the table has no rows,
                                // nothing is appended and Data holds only the code.
                                if (dataSet.Tables[1].Rows.Count > 0 && dataSet.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> list2 = new List<int>();
                                    for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                                    {
                                        list2.Add(int.Parse(dataSet.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    list.Add(list2);
                                }
                            }
                            else if (dataSet.Tables[1].Rows.Count > 0)
                            {
                                List<BARCODE_RESULT> list3 = new List<BARCODE_RESULT>();
                                for (int j = 0; j < dataSet.Tables[1].Rows.Count; j++)
                                {
                                    // CURRESULT is parsed row by row, so one unparsable value
                                    // fails the whole call instead of skipping that row.
                                    list3.Add(new BARCODE_RESULT
                                    {
                                        BARCODE = dataSet.Tables[1].Rows[j]["BARCODE"].ToString(),
                                        RESULT = int.Parse(dataSet.Tables[1].Rows[j]["CURRESULT"].ToString())
                                    });
                                }
                                list.Add(list3);
                            }
                        }
                    }
                }
                restResult.Data = list;
            }
            catch (Exception ex)
            {
                // Data is assigned only after the using blocks finish, so a failure returns no
                // partial list, only the flag and the exception message.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }
        #endregion
    }
}
