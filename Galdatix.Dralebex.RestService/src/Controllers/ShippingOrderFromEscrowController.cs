/*
 * Backs a barcode-driven shipping workflow for orders served from escrow. Each action passes the
 * caller's values as typed SQL parameters to a stored procedure and wraps the outcome in a
 * RestResult. Single-barcode calls go through Entity Framework's raw SQL support. The packet
 * variants open their own SqlConnection from the context's connection string and read several
 * result sets into a DataSet. Optional arguments are written into the EXEC text either as a
 * parameter name or as the literal NULL, and the slot order has to follow the procedure's
 * positional parameter list.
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
    public class ShippingOrderFromEscrowController : BaseController
    {
        [HttpPost()]
        [Route("shippingorderfromescrow/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, int clientref, string barcode, bool isPartial
            , double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref
            , int? selectedItemref, int? selectedVariantref)
        {
            // The built text and the parameter array go to barcodeCheck, which produces the
            // returned RestResult; this action has no try/catch of its own.
            return barcodeCheck(string.Format("EXEC MOB_BARCODE_CHECK_SHIPPINGORDERFROMESCROW @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@ISPARTIAL," +
                "{0},{1},{2},{3},@TERMINALREF,{4},{5}", !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT", !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF"
                , !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1", !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2"
                , !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF", !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"
                ), new List<SqlParameter> {
                         new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                         new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                         new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                         new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref },
                         new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                         new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                         new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                         new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                         new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                         new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                         new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                         new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int){ Value = selectedItemref ?? 0 },
                         new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int){ Value = selectedVariantref ?? 0 },
            }.ToArray());
        }

        /// <summary>
        /// Checks a packet barcode. On success, Data is a list holding the int RESULT, followed,
        /// when the procedure returns per-barcode rows, by a list of BARCODE_RESULT.
        /// </summary>
        [HttpPost()]
        [Route("shippingorderfromescrow/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, int clientref, string barcode, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                List<Object> restData = new List<Object>();
                DataSet dsData = new DataSet();

                // SqlDataAdapter fills the DataSet with every result set the procedure returns.
                // The two using blocks dispose the adapter and the connection even when Fill
                // throws.
                using (SqlConnection myConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSHIPPINGORDERFROMESCROW @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@CLIENTREF,@BARCODE,@TERMINALREF", myConnection))
                {
                    // 600 seconds, against the 30-second SqlCommand default.
                    cmd.SelectCommand.CommandTimeout = 600;
                    cmd.SelectCommand.Parameters.AddRange(new List<SqlParameter> {
                         new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                         new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                         new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                         new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref },
                         new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                         new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    }.ToArray());

                    // Closing right after Fill is fine, because the DataSet already holds every
                    // row in memory.
                    myConnection.Open();
                    cmd.Fill(dsData);
                    myConnection.Close();

                    // Reads column RESULT of the first row of the first table. If that table has
                    // no rows or the value is not an integer, the exception reaches the catch and
                    // the call reports Result false.
                    if (dsData.Tables.Count > 0)
                        restData.Add(int.Parse(dsData.Tables[0].Rows[0]["RESULT"].ToString()));

                    // Each row of the second table becomes a BARCODE_RESULT built from BARCODE and
                    // CURRESULT. When the procedure returns no tables at all, restData stays an
                    // empty list.
                    if (dsData.Tables.Count > 1 && dsData.Tables[1].Rows.Count > 0)
                    {
                        List<BARCODE_RESULT> lstData = new List<BARCODE_RESULT>();
                        for (int i = 0; i < dsData.Tables[1].Rows.Count; i++)
                            lstData.Add(new BARCODE_RESULT {
                                BARCODE = dsData.Tables[1].Rows[i]["BARCODE"].ToString(),
                                RESULT = int.Parse(dsData.Tables[1].Rows[i]["CURRESULT"].ToString()),
                            });

                        restData.Add(lstData);
                    }
                }
                restResult.Data = restData;
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        /// <summary>
        /// Cancels an escrow line by barcode. A missing selected item or variant is sent as the
        /// literal NULL, as in BarcodeCheck.
        /// </summary>
        [HttpPost()]
        [Route("shippingorderfromescrow/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int stficheref, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // SqlQuery<int> maps the first column of each returned row, and FirstOrDefault
                // yields the first value, or 0 when the procedure returns no row.
                restResult.Data = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_ESCROWLINE_CANCEL @LGSETREF,@STFICHEREF,@BARCODE,@TERMINALREF,{0},{1}",
                    !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF", !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"),
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
                    )
                .FirstOrDefault();
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        /// <summary>
        /// Same flow and result shape as PacketBarcodeCheck, but it calls the packet cancel
        /// procedure and takes no order or client reference.
        /// </summary>
        [HttpPost()]
        [Route("shippingorderfromescrow/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int stficheref, string barcode, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                List<Object> restData = new List<Object>();
                DataSet dsData = new DataSet();

                using (SqlConnection myConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_ESCROWLINE_PACKETCANCEL @LGSETREF,@STFICHEREF,@BARCODE,@TERMINALREF", myConnection))
                {
                    cmd.SelectCommand.CommandTimeout = 600;
                    // Parameters bind by name, so listing @BARCODE before @STFICHEREF here does
                    // not affect the EXEC text's positional order.
                    cmd.SelectCommand.Parameters.AddRange(new List<SqlParameter> {
                         new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                         new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                         new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                         new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    }.ToArray());

                    myConnection.Open();
                    cmd.Fill(dsData);
                    myConnection.Close();

                    if (dsData.Tables.Count > 0)
                        restData.Add(int.Parse(dsData.Tables[0].Rows[0]["RESULT"].ToString()));

                    if (dsData.Tables.Count > 1 && dsData.Tables[1].Rows.Count > 0)
                    {
                        List<BARCODE_RESULT> lstData = new List<BARCODE_RESULT>();
                        for (int i = 0; i < dsData.Tables[1].Rows.Count; i++)
                            lstData.Add(new BARCODE_RESULT
                            {
                                BARCODE = dsData.Tables[1].Rows[i]["BARCODE"].ToString(),
                                RESULT = int.Parse(dsData.Tables[1].Rows[i]["CURRESULT"].ToString()),
                            });

                        restData.Add(lstData);
                    }
                }
                restResult.Data = restData;
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        /// <summary>
        /// Every argument is required, so the EXEC text is fixed and has no NULL substitution.
        /// print travels as a bit.
        /// </summary>
        [HttpPost()]
        [Route("shippingorderfromescrow/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orderficheref, int moduleref, int status, int parameterref, int terminalref, bool print)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // Data is the first int the procedure returns, or 0 when it returns no row.
                restResult.Data = dbcontext.Database.SqlQuery<int>("EXEC MOB_SHIPPINGORDERFROMESCROW_ORDERFICHESTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,@STATUS,@PARAMETERREF,@TERMINALREF,@PRINT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@PARAMETERREF", SqlDbType.Int) { Value = parameterref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }
                    )
                .FirstOrDefault();
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }
    }
}
