/*
 * Exposes four POST endpoints for location-transfer barcode scans. Each one runs a single stored
 * procedure and reshapes its result sets into a RestResult. Every action opens its own
 * SqlConnection from the inherited dbcontext's connection string and fills a DataSet. It reads a
 * RESULT code from the first row of the first table and uses that code to choose how the second
 * table is mapped. The item endpoints and the packet endpoints form two pairs, and within a pair
 * the bodies differ only in the procedure name. Any exception becomes a RestResult with Result
 * false and the exception's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Galdatix.Dralebex.RestService.Models;
using System.Data.SqlClient;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Actions here hold no fields of their own. Each request builds its connection, adapter and
    /// DataSet locally and disposes them before returning.
    /// </summary>
    public class LocationTransferController : BaseController
    {

        /// <summary>
        /// Sends a scanned barcode for a location to MOB_BARCODE_CHECK_LOCATION. Data becomes a
        /// list whose first element is a BARCODE_RESULT. A second element is present only when the
        /// procedure returns a second table, and its type depends on RESULT, so clients must
        /// inspect Data by position and type. Simple-type parameters like these are bound from the
        /// query string by Web API by default.
        /// </summary>
        [HttpPost]
        [Route("locationtransfer/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, string barcode, string locationCode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // The result starts as successful and is flipped only in the catch block, so success
            // means no exception was raised anywhere below.
            RestResult result = new RestResult(true);
            try
            {
                // Filled in order as result sets are read. It is assigned to Data only after
                // everything parsed, so a failure never exposes a partial list.
                List<object> resultList = new List<object>();

                System.Data.DataSet ds = new System.Data.DataSet();
                // The using block disposes the connection on every path, including when Fill or a
                // parse throws before the explicit Close runs.
                using (SqlConnection cnn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Arguments are positional, so their order in this text must match the
                    // procedure's parameter order; the order of the SqlParameter list below does
                    // not matter. An absent nullable argument is written as a literal NULL, so the
                    // procedure receives NULL, not the 0 set on that parameter. Example:
                    // partialAmount 2.5 with every other nullable absent gives
                    // "@LGSETREF,@BARCODE,@LOCATIONCODE,@PARTIALAMOUNT,NULL,NULL,NULL,@TERMINALREF,NULL,NULL".
                    using (SqlDataAdapter sda = new SqlDataAdapter(String.Format("EXEC MOB_BARCODE_CHECK_LOCATION " +
                        "@LGSETREF,@BARCODE,@LOCATIONCODE,{0},{1},{2},{3},@TERMINALREF,{4},{5}",
                        (!partialAmount.HasValue ? "NULL": "@PARTIALAMOUNT"),
                        (!partialUomref.HasValue ? "NULL": "@PARTIALUOMREF"),
                        (!partialConvfact1.HasValue ? "NULL": "@PARTIALCONVFACT1"),
                        (!partialConvfact2.HasValue ? "NULL": "@PARTIALCONVFACT2"),
                        (!selectedItemref.HasValue ? "NULL": "@SELECTEDITEMREF"),
                        (!selectedVariantref.HasValue ? "NULL": "@SELECTEDVARIANTREF")), cnn))
                    {
                        // CommandTimeout is in seconds, so the procedure may run up to ten minutes
                        // before the command fails and the catch block reports it.
                        sda.SelectCommand.CommandTimeout = 600;
                        // All ten parameters are added whether or not the text references them.
                        // The ??0 keeps each Value non-null.
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                    {
                        new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int){ Value = lgsetref},
                        new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar){ Value = barcode},
                        new SqlParameter("@LOCATIONCODE", System.Data.SqlDbType.VarChar){ Value = locationCode},
                        new SqlParameter("@PARTIALAMOUNT", System.Data.SqlDbType.Float){ Value = partialAmount??0},
                        new SqlParameter("@PARTIALUOMREF", System.Data.SqlDbType.Int){ Value = partialUomref??0},
                        new SqlParameter("@PARTIALCONVFACT1", System.Data.SqlDbType.Float){ Value = partialConvfact1??0},
                        new SqlParameter("@PARTIALCONVFACT2", System.Data.SqlDbType.Float){ Value = partialConvfact2??0},
                        new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int){ Value = terminalref},
                        new SqlParameter("@SELECTEDITEMREF", System.Data.SqlDbType.Int){ Value = selectedItemref??0},
                        new SqlParameter("@SELECTEDVARIANTREF", System.Data.SqlDbType.Int){ Value = selectedVariantref??0}
                        
                    }.ToArray());

                        // Opening explicitly makes Fill leave the connection open, so it is closed
                        // right after. If Fill opened it itself, Fill would close it on its own.
                        cnn.Open();
                        sda.Fill(ds);
                        cnn.Close();
                        // Stays 0 when no table comes back. The second-table branch cannot run in
                        // that case anyway, since it needs at least two tables.
                        int res = 0;

                        // Rows[0] is read unguarded. An empty first table throws
                        // IndexOutOfRangeException, which the catch block turns into a failed
                        // result.
                        if (ds.Tables.Count > 0)
                        {
                            // int.Parse of a DBNull gives FormatException, because DBNull's text
                            // is empty. The same applies to every int, short and double parse in
                            // this file.
                            res = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            // BARCODE is filled from the LOCCODE column, not from a BARCODE
                            // column. A database NULL in MAXAMOUNT arrives as DBNull rather than
                            // null, so the IsNullOrEmpty test on its text is what yields a null
                            // MAXAMOUNT.
                            BARCODE_RESULT locationResult = new BARCODE_RESULT()
                            {
                                RESULT = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()),
                                BARCODE = ds.Tables[0].Rows[0]["LOCCODE"].ToString(),
                                MAXAMOUNT = (ds.Tables[0].Rows[0]["MAXAMOUNT"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MAXAMOUNT"].ToString()) ? double.Parse(ds.Tables[0].Rows[0]["MAXAMOUNT"].ToString()) : new Nullable<double>()),
                            };

                            resultList.Add(locationResult);
                        }

                        // The second table is mapped according to the code read above. The three
                        // branches put three different types into the second slot of Data.
                        if (ds.Tables.Count > 1)
                        {
                            // For codes 92 and 120 only the first row is used, as one
                            // SERILOTITEM_INFO. An empty second table here throws and fails the
                            // request.
                            if (res == 92 || res == 120)
                            {
                                SERILOTITEM_INFO serilotItem = new SERILOTITEM_INFO()
                                {
                                    ITEMREF = int.Parse(ds.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                    VARIANTREF = int.Parse(ds.Tables[1].Rows[0]["VARIANTREF"].ToString()),
                                };
                                resultList.Add(serilotItem);
                            }
                            else if (res == 11)
                            {
                                // For code 11 every row becomes a PARTIALUNITCODE_INFO. An empty
                                // table yields an empty list, which is still added.
                                List<PARTIALUNITCODE_INFO> units = new List<PARTIALUNITCODE_INFO>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    units.Add(new PARTIALUNITCODE_INFO()
                                    {
                                        LOGICALREF = int.Parse(ds.Tables[1].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["CODE"].ToString(),
                                        MAINUNIT = short.Parse(ds.Tables[1].Rows[i]["MAINUNIT"].ToString()),
                                        CONVFACT1 = double.Parse(ds.Tables[1].Rows[i]["CONVFACT1"].ToString()),
                                        CONVFACT2 = double.Parse(ds.Tables[1].Rows[i]["CONVFACT2"].ToString()),
                                        DEFAULTUNIT = int.Parse(ds.Tables[1].Rows[i]["DEFAULTUNIT"].ToString()),
                                    });
                                }
                                resultList.Add(units);
                            }
                            else
                            {
                                // Every other code, including 0, maps the second table as order
                                // lines. ITEMCODE and ITEMNAME feed CODE and NAME.
                                List<ORDERDETAIL> Orders12 = new List<ORDERDETAIL>();

                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    Orders12.Add(new ORDERDETAIL()
                                    {
                                        SIRANO = int.Parse(ds.Tables[1].Rows[i]["SIRANO"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["ITEMCODE"].ToString(),
                                        NAME = ds.Tables[1].Rows[i]["ITEMNAME"].ToString(),
                                        AMOUNT = double.Parse(ds.Tables[1].Rows[i]["AMOUNT"].ToString()),
                                        UNITCODE = ds.Tables[1].Rows[i]["UNITCODE"].ToString(),
                                    });
                                }
                                resultList.Add(Orders12);
                            }
                        }
                    }
                }

                // Reached only when every read above succeeded. Data then holds one or two
                // elements.
                result.Data = resultList;
            }
            catch (Exception ex)
            {
                // Data is not assigned on this path. The client gets Result false and only the
                // exception text in Message.
                result.Result = false;
                result.Message = (ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same parameters, command shape, parsing and Data layout as BarcodeCheck. It calls
        /// MOB_BARCODE_CHECK_LOCATION_EXIT, so the code-based mapping of the second table applies
        /// to that procedure's output in the same way.
        /// </summary>
        [HttpPost]
        [Route("locationtransfer/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, string barcode, string locationCode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> resultList = new List<object>();

                System.Data.DataSet ds = new System.Data.DataSet();
                using (SqlConnection cnn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The NULL-or-name substitution works as in BarcodeCheck. The positional order
                    // must match MOB_BARCODE_CHECK_LOCATION_EXIT's parameter list.
                    using (SqlDataAdapter sda = new SqlDataAdapter(String.Format("EXEC MOB_BARCODE_CHECK_LOCATION_EXIT " +
                        "@LGSETREF,@BARCODE,@LOCATIONCODE,{0},{1},{2},{3},@TERMINALREF,{4},{5}",
                        (!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT"),
                        (!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF"),
                        (!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1"),
                        (!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2"),
                        (!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF"),
                        (!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")), cnn))
                    {
                        sda.SelectCommand.CommandTimeout = 600;
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                    {
                        new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int){ Value = lgsetref},
                        new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar){ Value = barcode},
                        new SqlParameter("@LOCATIONCODE", System.Data.SqlDbType.VarChar){ Value = locationCode},
                        new SqlParameter("@PARTIALAMOUNT", System.Data.SqlDbType.Float){ Value = partialAmount??0},
                        new SqlParameter("@PARTIALUOMREF", System.Data.SqlDbType.Int){ Value = partialUomref??0},
                        new SqlParameter("@PARTIALCONVFACT1", System.Data.SqlDbType.Float){ Value = partialConvfact1??0},
                        new SqlParameter("@PARTIALCONVFACT2", System.Data.SqlDbType.Float){ Value = partialConvfact2??0},
                        new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int){ Value = terminalref},
                        new SqlParameter("@SELECTEDITEMREF", System.Data.SqlDbType.Int){ Value = selectedItemref??0},
                        new SqlParameter("@SELECTEDVARIANTREF", System.Data.SqlDbType.Int){ Value = selectedVariantref??0}
                    }.ToArray());

                        // Explicit open and close around Fill, with disposal by the using block if
                        // anything throws in between.
                        cnn.Open();
                        sda.Fill(ds);
                        cnn.Close();
                        int res = 0;

                        if (ds.Tables.Count > 0)
                        {
                            // An empty first table or a non-numeric RESULT throws here and ends in
                            // the catch block with no Data.
                            res = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            BARCODE_RESULT locationResult = new BARCODE_RESULT()
                            {
                                RESULT = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()),
                                BARCODE = ds.Tables[0].Rows[0]["LOCCODE"].ToString(),
                                MAXAMOUNT = (ds.Tables[0].Rows[0]["MAXAMOUNT"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MAXAMOUNT"].ToString()) ? double.Parse(ds.Tables[0].Rows[0]["MAXAMOUNT"].ToString()) : new Nullable<double>()),
                            };

                            resultList.Add(locationResult);
                        }

                        if (ds.Tables.Count > 1)
                        {
                            // The 92/120, 11 and fallback branches mirror BarcodeCheck exactly. A
                            // client can therefore share one decoder for both endpoints.
                            if (res == 92 || res == 120)
                            {
                                SERILOTITEM_INFO serilotItem = new SERILOTITEM_INFO()
                                {
                                    ITEMREF = int.Parse(ds.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                    VARIANTREF = int.Parse(ds.Tables[1].Rows[0]["VARIANTREF"].ToString()),
                                };
                                resultList.Add(serilotItem);
                            }
                            else if (res == 11)
                            {
                                List<PARTIALUNITCODE_INFO> units = new List<PARTIALUNITCODE_INFO>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    units.Add(new PARTIALUNITCODE_INFO()
                                    {
                                        LOGICALREF = int.Parse(ds.Tables[1].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["CODE"].ToString(),
                                        MAINUNIT = short.Parse(ds.Tables[1].Rows[i]["MAINUNIT"].ToString()),
                                        CONVFACT1 = double.Parse(ds.Tables[1].Rows[i]["CONVFACT1"].ToString()),
                                        CONVFACT2 = double.Parse(ds.Tables[1].Rows[i]["CONVFACT2"].ToString()),
                                        DEFAULTUNIT = int.Parse(ds.Tables[1].Rows[i]["DEFAULTUNIT"].ToString()),
                                    });
                                }
                                resultList.Add(units);
                            }
                            else
                            {
                                List<ORDERDETAIL> Orders12 = new List<ORDERDETAIL>();

                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    Orders12.Add(new ORDERDETAIL()
                                    {
                                        SIRANO = int.Parse(ds.Tables[1].Rows[i]["SIRANO"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["ITEMCODE"].ToString(),
                                        NAME = ds.Tables[1].Rows[i]["ITEMNAME"].ToString(),
                                        AMOUNT = double.Parse(ds.Tables[1].Rows[i]["AMOUNT"].ToString()),
                                        UNITCODE = ds.Tables[1].Rows[i]["UNITCODE"].ToString(),
                                    });
                                }
                                resultList.Add(Orders12);
                            }
                        }
                    }
                }

                // Data is set only after all result sets were read without error.
                result.Data = resultList;
            }
            catch (Exception ex)
            {
                // Failure keeps Data unassigned and reports only ex.Message.
                result.Result = false;
                result.Message = (ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Packet variant with no partial-amount or selection arguments. Here the first element of
        /// Data is the raw int RESULT code, not a BARCODE_RESULT. That differs from the item
        /// endpoints, so clients must not decode both kinds alike.
        /// </summary>
        [HttpPost]
        [Route("locationtransfer/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, string barcode, string locationCode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> resultList = new List<object>();

                System.Data.DataSet ds = new System.Data.DataSet();
                using (SqlConnection cnn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // No optional arguments exist here, so the command text is fixed and all four
                    // parameters are always referenced.
                    using (SqlDataAdapter sda = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETLOCATION " +
                        "@LGSETREF,@BARCODE,@LOCATIONCODE,@TERMINALREF", cnn))
                    {
                        sda.SelectCommand.CommandTimeout = 600;
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                    {
                        new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int){ Value = lgsetref},
                        new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar){ Value = barcode},
                        new SqlParameter("@LOCATIONCODE", System.Data.SqlDbType.VarChar){ Value = locationCode},
                        new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int){ Value = terminalref}
                    }.ToArray());

                        cnn.Open();
                        sda.Fill(ds);
                        cnn.Close();
                        int res = 0;

                        if (ds.Tables.Count > 0)
                        {
                            res = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            // The int is boxed into the object list as is. A client reading Data
                            // sees a number in the first slot.
                            resultList.Add(res);
                        }

                        // Unlike the item endpoints, an empty second table is skipped, so Data may
                        // hold only the code.
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            // Code 0 maps rows as order lines. Any other code maps them as
                            // per-barcode results.
                            if (res == 0)
                            {
                                List<ORDERDETAIL> Orders12 = new List<ORDERDETAIL>();

                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    Orders12.Add(new ORDERDETAIL()
                                    {
                                        SIRANO = int.Parse(ds.Tables[1].Rows[i]["SIRANO"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["ITEMCODE"].ToString(),
                                        NAME = ds.Tables[1].Rows[i]["ITEMNAME"].ToString(),
                                        AMOUNT = double.Parse(ds.Tables[1].Rows[i]["AMOUNT"].ToString()),
                                        UNITCODE = ds.Tables[1].Rows[i]["UNITCODE"].ToString(),
                                    });
                                }
                                resultList.Add(Orders12);
                            }
                            else
                            {
                                // Only BARCODE and RESULT are set, with RESULT taken from the
                                // CURRESULT column; MAXAMOUNT is left unset. Each row carries its
                                // own code, separate from the overall code in the first slot.
                                List<BARCODE_RESULT> barcodes = new List<BARCODE_RESULT>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i ++)
                                {
                                    barcodes.Add(new BARCODE_RESULT()
                                    {
                                        BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                        RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                    });
                                }
                                resultList.Add(barcodes);
                            }
                        }
                    }
                }

                // Data holds one element, or two when the second table had rows.
                result.Data = resultList;
            }
            catch (Exception ex)
            {
                // Failure leaves Data unassigned and reports only the message.
                result.Result = false;
                result.Message = (ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same shape and parsing as PacketBarcodeCheck, but it runs
        /// MOB_BARCODE_CHECK_PACKETLOCATION_EXIT. The first slot is the int code, and the second
        /// slot appears only when the second table has rows.
        /// </summary>
        [HttpPost]
        [Route("locationtransfer/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, string barcode, string locationCode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> resultList = new List<object>();

                System.Data.DataSet ds = new System.Data.DataSet();
                using (SqlConnection cnn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The fixed positional order must match
                    // MOB_BARCODE_CHECK_PACKETLOCATION_EXIT's parameters.
                    using (SqlDataAdapter sda = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETLOCATION_EXIT " +
                        "@LGSETREF,@BARCODE,@LOCATIONCODE,@TERMINALREF", cnn))
                    {
                        sda.SelectCommand.CommandTimeout = 600;
                        sda.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                    {
                        new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int){ Value = lgsetref},
                        new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar){ Value = barcode},
                        new SqlParameter("@LOCATIONCODE", System.Data.SqlDbType.VarChar){ Value = locationCode},
                        new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int){ Value = terminalref}
                    }.ToArray());

                        cnn.Open();
                        sda.Fill(ds);
                        cnn.Close();
                        int res = 0;

                        if (ds.Tables.Count > 0)
                        {
                            // An empty first table or a non-numeric RESULT throws and ends in the
                            // catch block.
                            res = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            resultList.Add(res);
                        }

                        // A missing or empty second table leaves Data with the code alone.
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            // As in PacketBarcodeCheck, code 0 yields order lines and any other
                            // code yields per-barcode results read from CURRESULT.
                            if (res == 0)
                            {
                                List<ORDERDETAIL> Orders12 = new List<ORDERDETAIL>();

                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    Orders12.Add(new ORDERDETAIL()
                                    {
                                        SIRANO = int.Parse(ds.Tables[1].Rows[i]["SIRANO"].ToString()),
                                        CODE = ds.Tables[1].Rows[i]["ITEMCODE"].ToString(),
                                        NAME = ds.Tables[1].Rows[i]["ITEMNAME"].ToString(),
                                        AMOUNT = double.Parse(ds.Tables[1].Rows[i]["AMOUNT"].ToString()),
                                        UNITCODE = ds.Tables[1].Rows[i]["UNITCODE"].ToString(),
                                    });
                                }
                                resultList.Add(Orders12);
                            }
                            else
                            {
                                List<BARCODE_RESULT> barcodes = new List<BARCODE_RESULT>();
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    barcodes.Add(new BARCODE_RESULT()
                                    {
                                        BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                        RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                    });
                                }
                                resultList.Add(barcodes);
                            }
                        }
                    }
                }

                result.Data = resultList;
            }
            catch (Exception ex)
            {
                // Data stays unassigned; only Result and Message tell the client what failed.
                result.Result = false;
                result.Message = (ex.Message);
            }
            return result;
        }
    }
}
