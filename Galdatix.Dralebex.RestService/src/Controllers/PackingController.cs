/*
 * Exposes packing endpoints that read a packet's header and contents by barcode, check or cancel
 * scanned barcodes against a packet, and empty a packet, each through one stored procedure.
 * PacketDetailFill uses a plain SqlDataAdapter over the context's connection string so that it can
 * read two result sets under a long timeout. The other actions use typed SqlParameters and replace
 * null optional arguments with a literal NULL in the EXEC text. Apart from BarcodeCheck, which
 * defers to the inherited barcodeCheck helper, each returns a RestResult that begins successful
 * and becomes a failure carrying the exception message if anything throws.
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
    public class PackingController : BaseController
    {
        [HttpPost]
        [Route("packing/packetDetailFill")]
        public RestResult PacketDetailFill(int lgsetref, string barcode)
        {
            var result = new RestResult(true);
            try
            {
                // data is a positional list: index 0 holds the PACKETINFO header and index 1 the
                // list of PACKETDETAIL lines, each added only if the matching result set came
                // back.
                List<dynamic> data = new List<dynamic>();

                DataSet dataSet = new DataSet();
                // This separate connection, built from the context's connection string, is
                // disposed by the using block and is independent of the EF context's own
                // connection.
                using (SqlConnection sql = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter("EXEC MOB_PACKETDETAIL_FILL @LGSETREF,@BARCODE", sql))
                    {
                        // 600 seconds, well above the ADO.NET default of 30, so a slow procedure
                        // is not cut off.
                        da.SelectCommand.CommandTimeout = 600;
                        da.SelectCommand.Parameters.AddRange(new List<SqlParameter>() {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }
                        }.ToArray());
                        // Because the connection is opened before Fill, the adapter leaves it open
                        // afterwards, hence the explicit Close; the using block still closes it if
                        // Fill throws.
                        sql.Open();
                        da.Fill(dataSet);
                        sql.Close();
                        // Only row 0 of the first table is read; if that table has no rows,
                        // Rows[0] throws and the whole call is reported as failed through the
                        // catch.
                        if (dataSet.Tables.Count > 0)
                        {
                            // int.Parse on ToString() also throws for a NULL LOGICALREF, because
                            // DBNull converts to an empty string.
                            var p = new PACKETINFO
                            {
                                LOGICALREF = int.Parse(dataSet.Tables[0].Rows[0]["LOGICALREF"].ToString()),
                                BARCODE = dataSet.Tables[0].Rows[0]["BARCODE"].ToString(),
                                PACKETTYPE = dataSet.Tables[0].Rows[0]["PACKETTYPE"].ToString()
                            };
                            data.Add(p);
                        }
                        if (dataSet.Tables.Count > 1)
                        {
                            List<PACKETDETAIL> pd = new List<PACKETDETAIL>();
                            // One PACKETDETAIL per row of the second table; an empty table still
                            // adds an empty list at index 1.
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                // COUNT and AMOUNT round-trip through ToString and Parse under the
                                // current culture, and a NULL in either column makes Parse throw,
                                // failing the whole request.
                                pd.Add(new PACKETDETAIL
                                {
                                    CODE = dataSet.Tables[1].Rows[i]["CODE"].ToString(),
                                    NAME = dataSet.Tables[1].Rows[i]["NAME"].ToString(),
                                    COUNT = int.Parse(dataSet.Tables[1].Rows[i]["COUNT"].ToString()),
                                    AMOUNT = double.Parse(dataSet.Tables[1].Rows[i]["AMOUNT"].ToString()),
                                    UNITCODE = dataSet.Tables[1].Rows[i]["UNITCODE"].ToString()
                                });
                            }
                            data.Add(pd);
                        }
                    }
                }

                // If the procedure returned no result sets, data stays empty and the call still
                // reports success.
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }


        /// <summary>
        /// rePacking is sent as a Bit; unlike the demand check there is no branch or source index,
        /// and the partial-quantity and selected item or variant arguments follow the
        /// NULL-formatting scheme.
        /// </summary>
        [HttpPost]
        [Route("packing/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int packetref, string barcode, bool rePacking, int terminalref, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int? selectedItemref, int? selectedVariantref)
        {
            // Example: with only selectedItemref set to 42, slots {0} to {3} and {5} become NULL
            // and {4} becomes @SELECTEDITEMREF, so the call ends
            // ...,NULL,NULL,NULL,NULL,@SELECTEDITEMREF,NULL with 42 bound to that parameter.
            return barcodeCheck(string.Format("EXEC MOB_BARCODE_CHECK_PACKING @LGSETREF,@PACKETREF,@BARCODE,@REPACKING,@TERMINALREF,{0},{1},{2},{3},{4},{5}",
                    partialAmount == null ? "NULL" : "@PARTIALAMOUNT",
                    partialUomref == null ? "NULL" : "@PARTIALUOMREF",
                    partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1",
                    partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2",
                    selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                    selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                ),
                new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@PACKETREF", SqlDbType.Int) { Value = packetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@REPACKING", SqlDbType.Bit) { Value = rePacking },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount.GetValueOrDefault() },
                    new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() },

                }.ToArray());
        }

        [HttpPost]
        [Route("packing/barcodedelete")]
        public RestResult BarcodeDelete(
            int lgsetref,
            int packetref,
            string barcode,
            int? selectedItemref,
            int? selectedVariantref)
        {
            var result = new RestResult(true);
            try
            {
                // Same single-int convention as the demand cancel: Data is the first column of the
                // first row, or 0 when no row comes back.
                var data = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_PACKET_CANCEL @LGSETREF,@PACKETREF,@BARCODE,{0},{1}",
                    selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                    selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                    ),
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@PACKETREF", SqlDbType.Int) { Value = packetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() }
                ).FirstOrDefault();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }


        [HttpPost]
        [Route("packing/emptypacket")]
        public RestResult EmptyPacket(int lgsetref, int packetref)
        {
            var result = new RestResult(true);
            try
            {
                // Data holds the integer the procedure selects, or 0 when it returns no row; the
                // packet is identified only by lgsetref and packetref, and no terminal is passed.
                var data = dbcontext.Database.SqlQuery<int>("EXEC MOB_EMPTY_PACKET @LGSETREF,@PACKETREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@PACKETREF", SqlDbType.Int) { Value = packetref }
                ).FirstOrDefault();
                result.Data = data;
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
