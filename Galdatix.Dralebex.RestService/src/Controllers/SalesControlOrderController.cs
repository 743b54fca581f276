/*
 * Exposes three POST endpoints for checking sales-control orders from a terminal. Each endpoint
 * passes its arguments as typed SQL parameters to a stored procedure and returns the outcome as a
 * RestResult. The single-barcode check hands its command text and parameters to the inherited
 * barcodeCheck helper. The packet check runs its procedure through a data adapter and turns up to
 * two result sets into a list. The status update reads one integer through the shared dbcontext.
 * The packet and status endpoints catch exceptions and return them as a failed result instead of
 * rethrowing.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Relies on the dbcontext and barcodeCheck members inherited from BaseController.
    /// </summary>
    public class SalesControlOrderController : BaseController
    {

        [HttpPost]
        [Route("salescontrolorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, string barcode, int terminalref, int? selectedItemref = null, int? selectedVariantref = null)
        {
            // An absent optional ref is written into the command text as a literal NULL, so the
            // procedure receives SQL NULL. Its parameter is still added, with value 0, but the
            // text never refers to it. For example, selectedItemref 5 with no variant gives
            // "...,@TERMINALREF,@SELECTEDITEMREF,NULL".
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_SALESCONTROL @LGSETREF,@ORDERFICHEREF,@BARCODE,@TERMINALREF,{0},{1}"
                , selectedItemref == null ? "NULL" : "@SELECTEDITEMREF"
                , selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                ),
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) {Value = orderficheref},
                    new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                    new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref},
                    new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int) {Value = selectedItemref.GetValueOrDefault()},
                    new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int) {Value = selectedVariantref.GetValueOrDefault()}
                }.ToArray());
        }

        [HttpPost]
        [Route("salescontrolorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, string barcode, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                List<object> data = new List<object>();
                DataSet ds = new DataSet();
                using (SqlConnection connection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSALESCONTROL @LGSETREF,@ORDERFICHEREF,@BARCODE,@TERMINALREF", connection))
                    {
                        // Allows the procedure up to 600 seconds before the command times out.
                        da.SelectCommand.CommandTimeout = 600;
                        da.SelectCommand.Parameters.AddRange(
                          new List<SqlParameter>
                          {
                                new SqlParameter("@LGSETREF",SqlDbType.Int) {Value = lgsetref},
                                new SqlParameter("@ORDERFICHEREF",SqlDbType.Int) {Value = orderficheref},
                                new SqlParameter("@BARCODE",SqlDbType.VarChar) {Value = barcode},
                                new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref}
                          }.ToArray());
                        connection.Open();

                        da.Fill(ds);
                        connection.Close();

                        // The RESULT column of the first row of the first table becomes data[0].
                        // If that table has no rows, Rows[0] throws and the catch below turns this
                        // into a failed result.
                        if (ds.Tables.Count > 0) data.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        // A second result set is read only when it has rows. Each row maps BARCODE
                        // and CURRESULT into a BARCODE_RESULT, and the whole list becomes data[1].
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            var barcodeResults = new List<BARCODE_RESULT>();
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
                // Clients receive an empty list if no tables came back, otherwise one or two
                // elements in the order above.
                restResult.Data = data;
            }
            catch (Exception ex)
            {
                // Any failure, including a parse of a non-integer RESULT, is reported through
                // Result false and the exception text.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }

        [HttpPost]
        [Route("salescontrolorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orderficheref, int status, int terminalref, bool print)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // FirstOrDefault yields 0 when the procedure returns no rows. A returned 0
                // therefore cannot be told apart from an empty result.
                var result = this.dbcontext.Database.SqlQuery<int>("EXEC MOB_SALESCONTROLSTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@STATUS,@TERMINALREF,@PRINT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@STATUS",SqlDbType.Int) {Value = status },
                    new SqlParameter("@TERMINALREF",SqlDbType.Int) {Value = terminalref },
                    new SqlParameter("@PRINT",SqlDbType.Bit) {Value = print }
                    ).FirstOrDefault();
                restResult.Data = result;
            }
            catch (Exception ex)
            {
                restResult.Result = false;
                restResult.Message = ex.Message;
            }
            return restResult;
        }


    }
}
