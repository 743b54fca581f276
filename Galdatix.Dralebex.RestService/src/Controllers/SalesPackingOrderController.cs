/*
 * Exposes the sales packing screens as HTTP POST endpoints, each a thin wrapper around one stored
 * procedure. Every action takes its plain parameters, binds them as typed SqlParameters, runs the
 * procedure through the inherited dbcontext, and returns a RestResult. RestResult carries the rows
 * or scalar in Data, and on any exception carries Result false with the exception message.
 * Optional references are handled the same way throughout: an absent value puts a literal NULL
 * into the EXEC text, while a parameter of the same name is still sent with value 0 but never
 * referenced. No state is kept between calls; each action's effect depends only on its parameters
 * and the database.
 */
namespace Galdatix.Dralebex.RestService.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Web.Http;
    using Galdatix.Dralebex.RestService.Models;

    /// <summary>
    /// Relies on BaseController for dbcontext and the barcodeCheck helper; no action lets an
    /// exception escape, so clients must inspect Result rather than the HTTP status.
    /// </summary>
    public class SalesPackingOrderController : BaseController
    {
        /// <summary>
        /// Sipariş toplama paket tipleri listesini getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/packettypefill")]
        public RestResult PacketTypeFill()
        {
            // The result starts as a success; only the catch block turns it into a failure.
            var result = new RestResult(true);
            try
            {
                // SqlQuery is deferred, so ToList is what actually runs the procedure, and it does
                // so inside the try so database errors reach the catch; columns are matched to
                // PACKET_TYPE by name.
                var packetTypeList = this.dbcontext.Database.SqlQuery<PACKET_TYPE>("EXEC MOB_SALESPACKETTYPE_FILL").ToList();

                result.Data = packetTypeList;
            }
            catch (Exception ex)
            {
                // On failure this method never assigns Data, and the message is the raw exception
                // text.
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Toplama sipariş koli detayını getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/orderpacketdetailfill")]
        public RestResult OrderPacketDetailFill(int lgsetref, int salespacketref, int reccount)
        {
            var result = new RestResult(true);
            try
            {
                // The placeholders in the EXEC text are bound by name to the SqlParameters below,
                // so a renamed parameter must change in both places.
                var orderDetailList = this.dbcontext.Database.SqlQuery<ORDERDETAIL>("EXEC MOB_SALESPACKING_ORDERPACKETDETAIL_FILL @LGSETREF,@SALESPACKETREF,@RECCOUNT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@SALESPACKETREF", SqlDbType.Int) { Value = salespacketref },
                    new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount }).ToList();

                result.Data = orderDetailList;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Toplama paket listesini getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/orderpacketlistfill")]
        public RestResult OrderPacketListFill(int lgsetref, int orderficheref, int salespackettype)
        {
            var result = new RestResult(true);
            try
            {
                // A zero order reference selects the plain packet list procedure, the same call
                // PacketListFill makes. For example orderficheref 0 with type 2 runs
                // PACKETLIST_FILL with two parameters, while orderficheref 15 runs
                // ORDERPACKETLIST_FILL with all three.
                var data = orderficheref == 0
                ? this.dbcontext.Database.SqlQuery<SALESPACKETDETAIL>("EXEC MOB_SALESPACKING_PACKETLIST_FILL @LGSETREF,@SALESPACKETTYPE",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype }).ToList()
                : this.dbcontext.Database.SqlQuery<SALESPACKETDETAIL>("EXEC MOB_SALESPACKING_ORDERPACKETLIST_FILL @LGSETREF,@ORDERFICHEREF,@SALESPACKETTYPE",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype }).ToList();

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
        /// Paket Liste Getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/packetlistfill")]
        public RestResult PacketListFill(int lgsetref, int salespackettype)
        {
            var result = new RestResult(true);
            try
            {
                // Identical query to the orderficheref == 0 branch of OrderPacketListFill.
                var data = this.dbcontext.Database.SqlQuery<SALESPACKETDETAIL>("EXEC MOB_SALESPACKING_PACKETLIST_FILL @LGSETREF,@SALESPACKETTYPE",
                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                   new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype }).ToList();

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
        /// Paket detayını getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/packetdetailfill")]
        public RestResult PacketDetailFill(int lgsetref, string barcode, int salespackettype, int reccount)
        {
            var result = new RestResult(true);
            try
            {
                // Data becomes a list of up to two entries: a PACKETINFO from the first result
                // set, then the list of SALESPACKETDETAIL rows from the second. With only one
                // result set, only the PACKETINFO is returned.
                var data = new List<object>();
                var dataSet = new DataSet();
                // Uses a plain ADO.NET connection built from the context's connection string so
                // the command timeout can be raised and several result sets read; the using blocks
                // dispose the connection and adapter even when Fill throws.
                using (var conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    using (var adapter = new SqlDataAdapter("EXEC MOB_SALESPACKING_PACKETDETAIL_FILL @LGSETREF,@BARCODE,@SALESPACKETTYPE,@RECCOUNT", conn))
                    {
                        //------------SIPARIS COLI KAYIT SAYISI COK UZUN SURUYOR TIMEOUTUNU ARTIRICAZ
                        adapter.SelectCommand.CommandTimeout = 600;
                        // Barcode goes as VarChar with no size set, so its length is taken from
                        // the value.
                        adapter.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                            new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype },
                            new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount }
                        }.ToArray());
                        // Opening the connection explicitly makes Fill leave it open, which is why
                        // it is closed by hand right after.
                        conn.Open();
                        adapter.Fill(dataSet);
                        conn.Close();

                        // Only row 0 of the first table is read; if that table has no rows,
                        // Rows[0] throws and the catch reports a failure instead of an empty
                        // packet.
                        if (dataSet.Tables.Count > 0)
                        {
                            var packetInfo = new PACKETINFO
                            {
                                LOGICALREF = int.Parse(dataSet.Tables[0].Rows[0]["LOGICALREF"].ToString()),
                                BARCODE = dataSet.Tables[0].Rows[0]["BARCODE"].ToString()
                            };
                            data.Add(packetInfo);
                        }

                        // Each row of the second table maps to one SALESPACKETDETAIL; an empty
                        // second table still adds an empty list as the second element.
                        if (dataSet.Tables.Count > 1)
                        {
                            var packetDetailList = new List<SALESPACKETDETAIL>();
                            for (var i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                // Values are converted through ToString and parsed, so a DBNull
                                // column becomes an empty string that int.Parse or DateTime.Parse
                                // rejects, ending in the catch. PROCESSDATE round-trips through
                                // the current culture's date format.
                                packetDetailList.Add(new SALESPACKETDETAIL
                                {
                                    LOGICALREF = int.Parse(dataSet.Tables[1].Rows[i]["LOGICALREF"].ToString()),
                                    BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    PROCESSDATE = DateTime.Parse(dataSet.Tables[1].Rows[i]["PROCESSDATE"].ToString()),
                                    FICHENO = dataSet.Tables[1].Rows[i]["FICHENO"].ToString(),
                                    CLIENTNAME = dataSet.Tables[1].Rows[i]["CLIENTNAME"].ToString(),
                                    LINEAMOUNT = int.Parse(dataSet.Tables[1].Rows[i]["LINEAMOUNT"].ToString()),
                                });
                            }
                            data.Add(packetDetailList);
                        }
                    }
                }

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
        /// Fiş;koli;satır barkod kontrolu
        /// </summary>
        [HttpPost]
        [Route("salespacking/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int salespacketref, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // Nullable selections switch the EXEC text between a placeholder and a literal NULL.
            // With selectedItemref 42 and selectedVariantref null, the text ends
            // "@SELECTEDITEMREF,NULL" and the procedure receives 42 and NULL, while the 0 sent for
            // @SELECTEDVARIANTREF goes unused.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_SALESPACKING @LGSETREF,@ORDERFICHEREF,@SALESPACKETREF,@BARCODE,@TERMINALREF,{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}",
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@SALESPACKETREF", SqlDbType.Int) { Value = salespacketref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
                }.ToArray());
        }

        /// <summary>
        /// Paket barkod kontrolu
        /// </summary>
        [HttpPost]
        [Route("salespacking/paketbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int salespacketref, string barcode, bool repacking, int terminalref)
        {
            // No optional arguments here, so the command text is fixed and every parameter is
            // always referenced.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_PACKETSALESPACKING @LGSETREF,@SALESPACKETREF,@BARCODE,@REPACKING,@TERMINALREF",
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@SALESPACKETREF", SqlDbType.Int) { Value = salespacketref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@REPACKING", SqlDbType.Bit) { Value = repacking },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                }.ToArray());
        }

        /// <summary>
        /// Fiş koli satır iptal
        /// </summary>
        [HttpPost]
        [Route("salespacking/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, string barcode, int orderficheref, int salespacketref, bool cancelStline, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            var result = new RestResult(true);
            try
            {
                // Same NULL-substitution rule as BarcodeCheck. The procedure's first column of the
                // first row is read as an int, and 0 comes back in Data if it returns no rows.
                var boxPacking = this.dbcontext.Database.SqlQuery<int>($"EXEC MOB_SALESPKLINE_CANCEL @LGSETREF,@BARCODE,@ORDERFICHEREF,@SALESPACKETREF,@CANCELSTLINE,@TERMINALREF,{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@SALESPACKETREF", SqlDbType.Int) { Value = salespacketref },
                    new SqlParameter("@CANCELSTLINE", SqlDbType.Bit) { Value = cancelStline },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }).FirstOrDefault();

                result.Data = boxPacking;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Paket Satır İptal
        /// </summary>
        [HttpPost]
        [Route("salespacking/packetdelete")]
        public RestResult PacketDelete(int lgsetref, string barcode, int salespacketref)
        {
            var result = new RestResult(true);
            try
            {
                // Returns the procedure's first int, or 0 when no row is produced.
                var boxPacking = this.dbcontext.Database.SqlQuery<int>("EXEC MOB_PACKETSALESPKLINE_CANCEL @LGSETREF,@BARCODE,@SALESPACKETREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@SALESPACKETREF", SqlDbType.Int) { Value = salespacketref }).FirstOrDefault();

                result.Data = boxPacking;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fiş statü gönderilir
        /// </summary>
        [HttpPost]
        [Route("salespacking/orderstatusupdate")]
        public RestResult OrderStatusUpdate(int lgsetref, int orderficheref, int status, int terminalref, bool print)
        {
            var result = new RestResult(true);
            try
            {
                // The print flag is passed through as a bit; this call does not handle printing,
                // and Data holds the procedure's first int, or 0 if there is none.
                var boxPacking = this.dbcontext.Database.SqlQuery<int>("EXEC MOB_SALESPACKING_ORDERSTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@STATUS,@TERMINALREF,@PRINT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }).FirstOrDefault();

                result.Data = boxPacking;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Yeni paket başlat
        /// </summary>
        [HttpPost]
        [Route("salespacking/newpacket")]
        public RestResult NewPacket(int lgsetref, int? orderficheref, int salespackettype, int terminalref)
        {
            var result = new RestResult(true);
            try
            {
                // A null order reference sends NULL in the EXEC text. Data is null when the
                // procedure returns no row, and Result still stays true in that case.
                var packetInfo = this.dbcontext.Database.SqlQuery<PACKETINFO>($"EXEC MOB_SALESPACKET_CREATE @LGSETREF,{(!orderficheref.HasValue ? "NULL" : "@ORDERFICHEREF")},@SALESPACKETTYPE,@TERMINALREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref ?? 0 },
                    new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();

                result.Data = packetInfo;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Aktif koliyi getirir
        /// </summary>
        [HttpPost]
        [Route("salespacking/currentpacket")]
        public RestResult CurrentPacket(int? orderficheref, int salespackettype, int terminalref)
        {
            var result = new RestResult(true);
            try
            {
                // Unlike the other calls this one sends no @LGSETREF. A missing row yields null
                // Data with Result true, so clients must treat null as "no active packet" rather
                // than as an error.
                var boxPacking = this.dbcontext.Database.SqlQuery<PACKETINFO>($"EXEC MOB_SALESPACKING_ORDERCURRENTPACKET {(!orderficheref.HasValue ? "NULL" : "@ORDERFICHEREF")},@SALESPACKETTYPE,@TERMINALREF",
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref ?? 0 },
                    new SqlParameter("@SALESPACKETTYPE", SqlDbType.Int) { Value = salespackettype },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();

                result.Data = boxPacking;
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
