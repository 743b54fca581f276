/*
 * Exposes HTTP POST endpoints that a terminal calls while working on a transfer order fiche:
 * checking scanned barcodes on the source and target sides, cancelling scanned lines, and updating
 * the fiche's status and dispatch number. Each endpoint passes its arguments as typed SqlParameter
 * objects to a MOB_ stored procedure and wraps the outcome in a RestResult. The two single-barcode
 * checks build an EXEC string and hand it to the inherited barcodeCheck. The packet endpoints fill
 * a DataSet themselves and read up to two result sets. The update endpoints read one scalar
 * through dbcontext.Database.SqlQuery.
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
    /// Every action returns a RestResult instead of throwing: it starts as success, and any
    /// exception turns it into a failure that carries the exception message.
    /// </summary>
    public class ItemTransferOrderController : BaseController
    {
        /// <summary>
        /// Source-side single-barcode check; it is bound to the "barcodechecksource" route, while
        /// the overload of the same name further down serves "barcodechecktarget".
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/barcodechecksource")]
        public RestResult BarcodeCheck(int lgsetref, int itorderficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // Each numbered slot is filled below with either a parameter name or the literal text
            // NULL, so an omitted optional argument reaches the procedure as SQL NULL rather than
            // as a default value.
            string query = @"EXEC MOB_BARCODE_CHECK_ITEMTRANSFER_SOURCE @LGSETREF,@ITORDERFICHEREF,@BARCODE,@ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@ISLOCATION,{5},{6},{7}";
            // Slot order must match the procedure's argument order. For example, partialAmount =
            // null and partialUomref = 5 give "...,@ISPARTIAL,NULL,@PARTIALUOMREF,...". Here
            // eanSpecode and locationcode also become NULL when they equal "null" in any letter
            // case.
            query = string.Format(query,
                !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT",
                !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF",
                !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1",
                !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2",
                string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE",
                string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE",
                !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF",
                !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"
            );
            // All fifteen parameters are always added, even when a slot holds NULL. In that case
            // the command text never refers to the parameter, so the 0 from GetValueOrDefault or
            // the empty string never reaches the procedure.
            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                new SqlParameter("@ITORDERFICHEREF",SqlDbType.Int){ Value = itorderficheref},
                new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                new SqlParameter("@ISPARTIAL",SqlDbType.Bit){ Value = isPartial},
                new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){ Value = partialAmount.GetValueOrDefault()},
                new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){ Value = partialUomref.GetValueOrDefault()},
                new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){ Value = partialConvfact1.GetValueOrDefault()},
                new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){ Value = partialConvfact2.GetValueOrDefault()},
                new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref},
                new SqlParameter("@EANSPECODE",SqlDbType.VarChar,50){ Value = string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty: eanSpecode},
                new SqlParameter("@PACKETUNLINK",SqlDbType.Bit){ Value = packetunlink},
                new SqlParameter("@ISLOCATION",SqlDbType.Bit){ Value = isLocation},
                new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar,20){ Value = (object)locationcode ?? DBNull.Value},
                new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){ Value = selectedItemref.GetValueOrDefault()},
                new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){ Value = selectedVariantref.GetValueOrDefault()}
            }.ToArray());
        }

        /// <summary>
        /// Packet barcode check on the source side. The first result set holds a RESULT code, and a
        /// second result set, if present, holds line or barcode rows.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/packetbarcodechecksource")]
        public RestResult PacketBarcodeCheck(int lgsetref, int itorderficheref, string barcode, int terminalref)
        {
            // Starts as success; only the catch block below marks it as failed.
            RestResult result = new RestResult(true);
            try
            {
                // Built in order: first the RESULT code, then at most one list read from the
                // second result set.
                List<object> data = new List<object>();
                DataSet ds = new DataSet();
                // Uses the context's connection string to open a separate ADO.NET connection,
                // because the procedure can return several result sets that a DataSet fill can
                // read.
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adp = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETITEMTRANSFER_SOURCE @LGSETREF,@ITORDERFICHEREF,@BARCODE,@TERMINALREF", con))
                    {
                        // Allows the procedure up to 600 seconds before the command times out.
                        adp.SelectCommand.CommandTimeout = 600;
                        adp.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                            new SqlParameter("@ITORDERFICHEREF",SqlDbType.Int){ Value = itorderficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref}}.ToArray());
                        con.Open();
                        adp.Fill(ds);
                        con.Close();
                        // Stays 0 when the procedure returns no result set, so the second-table
                        // branch below would then read STLINEREF values.
                        int analyze = 0;
                        if (ds.Tables.Count > 0)
                        {
                            // Reads only the first row. If the first table is empty, Rows[0]
                            // throws, and the catch returns a failed result with that message.
                            analyze = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            data.Add(analyze);
                        }
                        if (ds.Tables.Count > 1)
                        {
                            // The RESULT code decides how the second table is read. A code of 0
                            // yields a list of line references, and any other code yields
                            // per-barcode results.
                            if (analyze == 0)
                            {
                                // The STLINEREF column is checked because the second table may
                                // have a different shape. Rows RESULT = 0 with STLINEREF 15 and 16
                                // give Data = [0, [15, 16]].
                                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> stlinerefs = new List<int>();
                                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                    {
                                        stlinerefs.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }
                                    data.Add(stlinerefs);
                                }
                            }
                            else if (ds.Tables[1].Rows.Count > 0)
                            {
                                // With RESULT = 3 and one row BARCODE "A1", CURRESULT 2, Data
                                // becomes [3, [{BARCODE "A1", RESULT 2}]].
                                List<BARCODE_RESULT> barcoderesults = new List<BARCODE_RESULT>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    barcoderesults.Add(new BARCODE_RESULT
                                    {
                                        BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                        RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                    });
                                }
                                data.Add(barcoderesults);
                            }
                        }
                    }
                }
                // Data is set only after both tables are read. On an exception it stays at
                // whatever RestResult holds by default.
                result.Data = data;
            }
            catch (Exception ex)
            {
                // Failures from the database, missing columns, or int.Parse on non-numeric text
                // all end up here.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Target-side check. It has no isPartial, packetunlink, isLocation or locationcode
        /// arguments, so its slot list is shorter than the source version's.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/barcodechecktarget")]
        public RestResult BarcodeCheck(int lgsetref, int itorderficheref, string barcode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, int? selectedItemref, int? selectedVariantref)
        {
            // Seven slots, filled in procedure argument order from the optional arguments below.
            string query = @"EXEC MOB_BARCODE_CHECK_ITEMTRANSFER_TARGET @LGSETREF,@ITORDERFICHEREF,@BARCODE,{0},{1},{2},{3},@TERMINALREF,{4},{5},{6}";
            // Unlike the source check, eanSpecode becomes NULL only when it is null or empty. The
            // text "null" is passed through as a value.
            query = string.Format(query,
                !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT",
                !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF",
                !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1",
                !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2",
                string.IsNullOrEmpty(eanSpecode) ? "NULL": "@EANSPECODE",
                !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF",
                !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"
            );
            // Every parameter is added whether or not the command text refers to it. Unreferenced
            // ones carry their default values but are never used.
            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                new SqlParameter("@ITORDERFICHEREF",SqlDbType.Int){ Value = itorderficheref},
                new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){ Value = partialAmount.GetValueOrDefault()},
                new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){ Value = partialUomref.GetValueOrDefault()},
                new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){ Value = partialConvfact1.GetValueOrDefault()},
                new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){ Value = partialConvfact2.GetValueOrDefault()},
                new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref},
                new SqlParameter("@EANSPECODE",SqlDbType.VarChar){ Value = string.IsNullOrEmpty(eanSpecode) ?  "" : eanSpecode},
                new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){ Value = selectedItemref.GetValueOrDefault()},
                new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){ Value = selectedVariantref.GetValueOrDefault()}
            }.ToArray());
        }

        /// <summary>
        /// Cancels a scanned line for the given barcode and fiche. trcode travels as a SmallInt,
        /// which matches its short type.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int itorderficheref, short trcode, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The optional item and variant references become the literal NULL when absent.
                // SqlQuery<int> maps the first column of each returned row, and FirstOrDefault
                // yields 0 if the procedure returns no row.
                int resultvalue = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_ITEMTRANSFER_STLINE_CANCEL @LGSETREF,@ITORDERFICHEREF,@TRCODE,@BARCODE,@TERMINALREF,{0},{1}",
                    !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF",
                    !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"
                    ), new object[]
                {
                    new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                    new SqlParameter("@ITORDERFICHEREF",SqlDbType.Int){ Value = itorderficheref},
                    new SqlParameter("@TRCODE",SqlDbType.SmallInt){ Value = trcode},
                    new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                    new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref},
                    new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){ Value = selectedItemref.GetValueOrDefault()},
                    new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){ Value = selectedVariantref.GetValueOrDefault()}
                }.ToArray()).FirstOrDefault();

                // A 0 here means either that the procedure returned 0 or that it returned no row.
                result.Data = resultvalue;
            }
            catch (Exception ex)
            {
                // The message is that of the exception, so database errors reach the caller as
                // text.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Packet-level cancel. It follows the same DataSet pattern as PacketBarcodeCheck but
        /// without a separate branch on the RESULT code.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int itorderficheref, short trcode, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> data = new List<object>();
                DataSet ds = new DataSet();
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // string.Format has no arguments here, so the text is used as written.
                    using (SqlDataAdapter adp = new SqlDataAdapter(string.Format("EXEC MOB_ITEMTRANSFER_STLINE_PACKETCANCEL @LGSETREF,@ITORDERFICHEREF,@TRCODE,@BARCODE,@TERMINALREF"), con))
                    {
                        // Same 600-second command timeout as the packet check.
                        adp.SelectCommand.CommandTimeout = 600;
                        adp.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                            new SqlParameter("@ITORDERFICHEREF",SqlDbType.Int){ Value = itorderficheref},
                            new SqlParameter("@TRCODE",SqlDbType.SmallInt){ Value = trcode},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref}}.ToArray());
                        con.Open();
                        adp.Fill(ds);
                        con.Close();
                        // As in the packet check, an empty first table makes Rows[0] throw, and
                        // the catch reports it.
                        if (ds.Tables.Count > 0)
                        {
                            data.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }
                        // The barcode list is added for any RESULT code, including 0. So Data is
                        // [code] or [code, barcodeResults].
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcoderesults = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                barcoderesults.Add(new BARCODE_RESULT
                                {
                                    BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }
                            data.Add(barcoderesults);
                        }
                    }
                }
                // Assigned only when both tables are read without error.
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
        /// Sets the fiche's status through the procedure and returns its integer reply.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int itorderficheref, int status, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // All four arguments are required, so there is no NULL slot substitution here.
                // FirstOrDefault yields 0 when no row comes back.
                int resultvalue = dbcontext.Database.SqlQuery<int>("EXEC MOB_ITORDERFICHESTATUS_UPDATE @LGSETREF,@ITORDERFICHEREF,@STATUS,@TERMINALREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref},
                    new SqlParameter("@ITORDERFICHEREF", SqlDbType.Int) { Value = itorderficheref},
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status},
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref}).FirstOrDefault();

                // The procedure's first-column value, or 0 when it returns no row.
                result.Data = resultvalue;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sets the dispatch number. The reply is read as a string, so Data is null when the
        /// procedure returns no row.
        /// </summary>
        [HttpPost]
        [Route("itemtransferorder/dispatchnoupdate")]
        public RestResult DispatchNoUpdate(int lgsetref, int itorderficheref, string dispatchno, int terminalref)
        {
            // Starts as success; the catch below switches it to failure with the exception text.
            RestResult result = new RestResult(true);
            try
            {
                // Only the exact lowercase text "null", or an omitted value, is sent as SQL NULL.
                // Any other casing is stored as given.
                string resultvalue = dbcontext.Database.SqlQuery<string>(string.Format("EXEC MOB_ITORDERFICHEDISPATCHNO_UPDATE @LGSETREF,@ITORDERFICHEREF,{0},@TERMINALREF", dispatchno == "null" ? "NULL" : "@DISPATCHNO"),
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref},
                    new SqlParameter("@ITORDERFICHEREF", SqlDbType.Int) { Value = itorderficheref},
                    new SqlParameter("@DISPATCHNO", SqlDbType.VarChar) { Value = dispatchno == "null" ? string.Empty : (object)dispatchno ?? DBNull.Value, IsNullable = true },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref}).FirstOrDefault();

                // Holds the procedure's string reply, or null from FirstOrDefault when no row is
                // returned.
                result.Data = resultvalue;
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
