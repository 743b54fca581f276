/*
 * Exposes the depot transfer control endpoints, each of which passes its request arguments as
 * typed SqlParameters to one stored procedure and wraps the outcome in a RestResult. BarcodeCheck
 * only builds the EXEC text and parameter array and hands them to the inherited barcodeCheck
 * helper. The two packet endpoints open their own SqlConnection from the dbcontext connection
 * string and fill a DataSet. They return the first table's RESULT code, followed by a list of
 * per-barcode results when a second table has rows. StatusUpdate and BarcodeDelete read a single
 * int through dbcontext.Database.SqlQuery. Exceptions are caught and reported as Result = false
 * with the exception message, not thrown to the caller.
 */
using Galdatix.Dralebex.RestService.Auth;
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http.Headers;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class DepotTransferControlController : BaseController
    {
        /// <summary>
        /// Depo transfer_Kontrol barkod kontrolü
        /// </summary>
        [HttpPost]
        [Route("depottransfercontrol/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // Each optional argument that is null is written into the command text as the literal
            // NULL instead of its parameter name, so the procedure receives SQL NULL in that
            // position; for example, a null partialAmount yields
            // "...,@ISPARTIAL,NULL,@PARTIALUOMREF,...". The parameter is still added with the ?? 0
            // fallback value, but because its name is absent from the text, that 0 never reaches
            // the procedure.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_DEPOTTRANSFERCONTROL @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}",
               new List<SqlParameter>
               {
                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                   new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                   new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                   new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                   new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                   new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                   new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                   new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                   new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                   new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
               }.ToArray());
        }

        /// <summary>
        /// Paket barkod kontrolü
        /// </summary>
        /// <param name="barcode">Paket barkod</param>
        /// <param name="orderficheref">Depolar arası transfer kontrolü fiş refno</param>
        /// <param name="terminalref">Terminal referansı</param>
        [HttpPost]
        [Route("depottransfercontrol/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, string barcode, int terminalref)
        {
            // The result starts as a success and is only flipped to false by the catch block
            // below.
            RestResult restResult = new RestResult(true);
            try
            {
                List<object> record = new List<object>();
                DataSet ds = new DataSet();
                // This uses a separate SqlConnection built from the Entity Framework connection
                // string rather than the context's own connection, so the DataSet can be filled
                // with every result set the procedure returns.
                using (SqlConnection cn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adp = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETDEPOTTRANSFERCONTROL @LGSETREF,@ORDERFICHEREF,@BARCODE,@TERMINALREF", cn))
                    {
                        // The timeout is 600 seconds, so a slow procedure call can hold the
                        // request for up to ten minutes before it fails.
                        adp.SelectCommand.CommandTimeout = 600;
                        // The EXEC text binds the arguments positionally and the parameters are
                        // matched by name, so the order of this list does not matter but the order
                        // in the command text does.
                        adp.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                               {
                                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                                   new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },

                               }.ToArray());

                        // The connection is opened explicitly, and Fill leaves an already open
                        // connection open, so Close is needed here; if Fill throws, the using
                        // block disposes the connection instead.
                        cn.Open();
                        adp.Fill(ds);
                        cn.Close();
                        // The first table must contain at least one row with a RESULT column whose
                        // text parses as an int; an empty table makes Rows[0] throw, which the
                        // catch below turns into a failed result.
                        if (ds.Tables.Count > 0)
                        {
                            record.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        // The second result set is optional, so Data is either [code] or [code,
                        // list of BARCODE_RESULT], with each entry taken from the BARCODE and
                        // CURRESULT columns.
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {

                            List<BARCODE_RESULT> lines = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                lines.Add(new BARCODE_RESULT
                                {
                                    BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString()),
                                });
                            }

                            record.Add(lines);

                        }
                    }
                }

                // Data is only assigned when nothing above has thrown; on failure it keeps
                // whatever value RestResult gave it by default.
                restResult.Data = record;
            }
            catch (Exception ex)
            {
                // Any exception, including SQL errors and int.Parse failures on the returned
                // columns, becomes Result = false with the exception text as Message.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }

            return restResult;
        }

        ///<summary>
        ///Depo transfer kontrol fiş satırlarının durumunu update eder
        ///</summary>
        [HttpPost]
        [Route("depottransfercontrol/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orderficheref, int status, int terminalref, bool print)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // SqlQuery<int> maps the first column of each returned row to an int and runs when
                // FirstOrDefault enumerates it, so a procedure that returns no rows yields 0.
                int result = dbcontext.Database.SqlQuery<int>("EXEC MOB_DEPOTTRANSFERCONTROLSTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@STATUS,@TERMINALREF,@PRINT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }).FirstOrDefault();

                restResult.Data = result;
            }
            catch (Exception ex)
            {
                restResult.Result = false;
                restResult.Message = ex.Message;
            }

            return restResult;
        }

        /// <summary>
        /// Depolar arası transfer kontrol barkod iptali
        /// </summary>
        [HttpPost]
        [Route("depottransfercontrol/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, string barcode, int stficheref, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // Returns the procedure's single int in Data, or 0 if it returned no rows.
            RestResult restResult = new RestResult(true);
            try
            {
                // The selected item and variant refs use the same NULL-in-text substitution as
                // BarcodeCheck. The parameters below are listed in a different order from the EXEC
                // text, which is fine because they bind by name.
                int result = dbcontext.Database.SqlQuery<int>($"EXEC MOB_STLINE_CHECK_CANCEL @LGSETREF,@BARCODE,@STFICHEREF,@TERMINALREF,{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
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

        /// <summary>
        /// Depo transfer kontrol paket barkod iptali
        /// </summary>
        /// <param name="barcode">Paket Barkodu</param>
        /// <param name="stficheref">Depo transfer kontrol Fiş Refno</param>
        /// <param name="terminalref">Terminal referansı</param>
        [HttpPost]
        [Route("depottransfercontrol/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int stficheref, string barcode, int terminalref)
        {
            // Follows the same DataSet flow and the same [code] or [code, lines] result shape as
            // PacketBarcodeCheck, but runs the packet cancel procedure against stficheref.
            RestResult restResult = new RestResult(true);
            try
            {
                List<object> record = new List<object>();
                DataSet ds = new DataSet();
                using (SqlConnection cn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The procedure receives the arguments in this text's order (LGSETREF,
                    // BARCODE, STFICHEREF, TERMINALREF), which differs from the method's own
                    // argument order.
                    using (SqlDataAdapter adp = new SqlDataAdapter("EXEC MOB_STLINE_CHECK_PACKETCANCEL @LGSETREF,@BARCODE,@STFICHEREF,@TERMINALREF", cn))
                    {
                        adp.SelectCommand.CommandTimeout = 600;
                        adp.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                           {
                               new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                               new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                               new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                               new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },

                           }.ToArray());

                        cn.Open();
                        adp.Fill(ds);
                        cn.Close();
                        // As in the check endpoint, a first table with no rows or a non-numeric
                        // RESULT throws and is reported through the catch.
                        if (ds.Tables.Count > 0)
                        {
                            record.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        // Per-barcode cancel outcomes are appended as a second element only when
                        // the second table has at least one row.
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {

                            List<BARCODE_RESULT> lines = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                lines.Add(new BARCODE_RESULT
                                {
                                    BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString()),
                                });
                            }

                            record.Add(lines);

                        }

                    }
                }

                restResult.Data = record;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed parse of the returned columns, is reported as
                // Result = false with its message, and Data is left unassigned.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }

            return restResult;
        }
    }
}
