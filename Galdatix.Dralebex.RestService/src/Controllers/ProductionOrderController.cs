/*
 * Exposes the production order barcode endpoints. BarcodeCheck builds an EXEC statement in which
 * missing optional arguments appear as literal NULL and delegates it to the inherited barcodeCheck
 * helper. CustomerBarcodeCheck first normalizes its optional inputs, treating empty strings or the
 * text "null" in any case as absent and an unparseable expiration date as absent. It then runs its
 * procedure through a SqlDataAdapter and turns the returned result sets into a list whose first
 * element is the RESULT code. The type and number of the list's later elements depend on that code
 * and on the BARCODEKIND column, so the client must read them in the same order.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;
using static System.Net.Mime.MediaTypeNames;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class ProductionOrderController : BaseController
    {
        /// <summary>
        /// Prod barkod kontrolü
        /// </summary>
        [HttpPost]
        [Route("productionorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // Empty eanSpecode, and packetBarcode values that are empty or spell "null" in any
            // case, are written as NULL; for example, packetBarcode "Null" becomes "NULL" after
            // ToUpper and is not bound. The packet barcode parameter has a size of 15, so
            // SqlParameter sends at most 15 characters of a longer value.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_PRODUCTION @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) ? "NULL" : "@EANSPECODE")},{(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")},{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}",
               new List<SqlParameter>
               {
                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                   new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                   new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                   new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                   new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                   new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                   new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                   new SqlParameter("@EANSPECODE", SqlDbType.VarChar) { Value = string.IsNullOrEmpty(eanSpecode) ? "" : eanSpecode },
                   new SqlParameter("@PACKETBARCODE", SqlDbType.VarChar,15) { Value = string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? string.Empty : packetBarcode },
                   new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                   new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
               }.ToArray());
        }

        /// <summary>
        /// Checks a customer label barcode against an order line. Data is a list that starts with
        /// the int RESULT code. For code 0 it continues with a list of STLINEREF ints; for codes 92
        /// or 120 it continues with a SERILOTITEM_INFO. For other codes it continues with a
        /// PARTIALBARCODE_INFO followed by optional unit and location lists when BARCODEKIND is 3,
        /// and with a CUSTOMERLBARCODE_INFO otherwise.
        /// </summary>
        [HttpPost]
        [Route("productionorder/customerbarcodecheck")]
        public RestResult CustomerBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int orderlineref, double? labelAmount, int terminalref, string expirationDate, string specode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // DateTime.MinValue is used as a marker for no date. TryParse also sets expDate to
                // MinValue when parsing fails, so an unparseable string such as "abc" is sent as
                // NULL just like an empty one. Parsing follows the server's current culture.
                DateTime expDate = DateTime.MinValue;
                if (!string.IsNullOrEmpty(expirationDate) && expirationDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(expirationDate, out expDate);
                }

                List<object> record = new List<object>();
                DataSet ds = new DataSet();
                using (SqlConnection cn = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Only the date, specode and packet barcode parameters are added conditionally
                    // below; labelAmount and the selected refs are always added even when the text
                    // puts NULL in their place.
                    using (SqlDataAdapter adp = new SqlDataAdapter($"EXEC MOB_CUSTOMERBARCODE_CHECK_PRODUCTION @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ORDRLINEREF,{(labelAmount == null ? "NULL" : "@LABELAMOUNT")},@TERMINALREF,{(expDate == DateTime.MinValue ? "NULL" : "@EXPIRATIONDATE")},{(string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL" ? "NULL" : "@SPECODE")},{(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")},{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}", cn))
                    {
                        adp.SelectCommand.CommandTimeout = 600;
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
                        // The barcode is URL-decoded before it is sent as NVarChar, so "%2F"
                        // arrives as "/" and a "+" arrives as a space.
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.NVarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@ORDRLINEREF", SqlDbType.Int) { Value = orderlineref });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount ?? 0 });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                        // These three conditions must stay identical to the ones in the command
                        // text: if the text names a parameter that was not added, the call fails
                        // for lack of a value.
                        if (expDate != DateTime.MinValue)
                        {
                            adp.SelectCommand.Parameters.Add(new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expDate, IsNullable = true });
                        }

                        if (!string.IsNullOrEmpty(specode) && specode.ToUpper() != "NULL")
                        {
                            adp.SelectCommand.Parameters.Add(new SqlParameter("@SPECODE", SqlDbType.NVarChar, 50) { Value = specode });
                        }

                        if (!string.IsNullOrEmpty(packetBarcode) && packetBarcode.ToUpper() != "NULL")
                        {
                            // As with the other endpoint, the size of 15 limits how much of a
                            // longer packet barcode is sent.
                            adp.SelectCommand.Parameters.Add(new SqlParameter("@PACKETBARCODE", SqlDbType.NVarChar, 15) { Value = packetBarcode });
                        }

                        adp.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });
                        adp.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });

                        // This inner try reports SQL and parsing errors but lets execution
                        // continue to the Data assignment below, so a failed call can still return
                        // the elements collected up to that point.
                        try
                        {
                            cn.Open();
                            adp.Fill(ds);
                            cn.Close();
                            // If no table comes back, error stays 0, but the branch below is
                            // skipped because it requires a second table.
                            int error = 0;
                            if (ds.Tables.Count > 0)
                            {
                                error = int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                                record.Add(error);
                            }

                            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                            {
                                // A RESULT of 0 means the second table lists stock line refs, and
                                // every row's STLINEREF is collected.
                                if (error == 0)
                                {
                                    if (ds.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> lines = new List<int>();
                                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                        {
                                            lines.Add(int.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        record.Add(lines);
                                    }
                                }
                                else if (error == 92 || error == 120)
                                {
                                    // For these two codes, only the first row's ITEMREF and
                                    // VARIANTREF are read.
                                    SERILOTITEM_INFO sitem = new SERILOTITEM_INFO()
                                    {
                                        ITEMREF = int.Parse(ds.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                        VARIANTREF = int.Parse(ds.Tables[1].Rows[0]["VARIANTREF"].ToString()),
                                    };

                                    record.Add(sitem);
                                }
                                else
                                {
                                    // Any other nonzero code must come with a BARCODEKIND column
                                    // in the first row of the second table; a missing column
                                    // throws and is reported through the inner catch.
                                    short barcodeKind = short.Parse(ds.Tables[1].Rows[0]["BARCODEKIND"].ToString());
                                    if (barcodeKind == 3)
                                    {
                                        // A database NULL comes back as DBNull, whose string form
                                        // is empty, so ORDERUOMREF maps to null. AMOUNTISONE has
                                        // no such guard, so a NULL value there makes bool.Parse
                                        // throw.
                                        PARTIALBARCODE_INFO sitem = new PARTIALBARCODE_INFO()
                                        {
                                            BARCODEKIND = barcodeKind,
                                            ORDERUOMREF = ds.Tables[1].Rows[0]["ORDERUOMREF"] == null || string.IsNullOrEmpty(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) ? null : (int?)int.Parse(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()),
                                            AMOUNTISONE = bool.Parse(ds.Tables[1].Rows[0]["AMOUNTISONE"].ToString()),
                                        };
                                        // LSTAMOUNT, CHECKTYPE, LOCATIONOUT, BARCODE, ITEMCODE and
                                        // ITEMNAME are read only when the procedure returns those
                                        // columns; otherwise the properties keep their defaults.
                                        if (ds.Tables[1].Columns.Contains("LSTAMOUNT"))
                                        {
                                            sitem.LSTAMOUNT = double.Parse(ds.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                        }

                                        if (ds.Tables[1].Columns.Contains("CHECKTYPE"))
                                        {
                                            sitem.CHECKTYPE = short.Parse(ds.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                        }

                                        // The && short-circuit keeps LOCATIONOUT false when the
                                        // column is absent, without ever reading the row.
                                        sitem.LOCATIONOUT = ds.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(ds.Tables[1].Rows[0]["LOCATIONOUT"].ToString());

                                        if (ds.Tables[1].Columns.Contains("BARCODE"))
                                        {
                                            sitem.BARCODE = ds.Tables[1].Rows[0]["BARCODE"].ToString();
                                        }

                                        if (ds.Tables[1].Columns.Contains("ITEMCODE"))
                                        {
                                            sitem.ITEMCODE = ds.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                        }

                                        if (ds.Tables[1].Columns.Contains("ITEMNAME"))
                                        {
                                            sitem.ITEMNAME = ds.Tables[1].Rows[0]["ITEMNAME"].ToString();
                                        }

                                        record.Add(sitem);

                                        // The third table becomes the list of units. Because Count
                                        // > 3 implies Count > 2, a location list is only ever
                                        // appended after a unit list, giving [code, info, units,
                                        // locations].
                                        if (ds.Tables.Count > 2)
                                        {
                                            List<PARTIALUNITCODE_INFO> uoms = new List<PARTIALUNITCODE_INFO>();
                                            for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                                            {
                                                // OAMOUNT becomes null when the column is missing or
                                                // holds a database NULL, while the other unit
                                                // columns are required and throw if absent.
                                                uoms.Add(new PARTIALUNITCODE_INFO()
                                                {
                                                    LOGICALREF = int.Parse(ds.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = ds.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(ds.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(ds.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(ds.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(ds.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(ds.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                                    OAMOUNT = !ds.Tables[2].Columns.Contains("OAMOUNT") || ds.Tables[2].Rows[i]["OAMOUNT"] == null || string.IsNullOrEmpty(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()) ? null : (double?)double.Parse(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()),
                                                });
                                            }

                                            record.Add(uoms);
                                        }

                                        if (ds.Tables.Count > 3)
                                        {
                                            List<LOCATION> locations = new List<LOCATION>();
                                            for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                                            {
                                                // Every location column (LOGICALREF, CODE, BARCODE,
                                                // AMOUNT) is required; a missing column or a
                                                // non-numeric AMOUNT throws and is reported through
                                                // the inner catch.
                                                locations.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(ds.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = ds.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = ds.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(ds.Tables[3].Rows[i]["AMOUNT"].ToString()),
                                                });
                                            }

                                            record.Add(locations);
                                        }
                                    }
                                    else
                                    {
                                        // For barcode kinds other than 3, ITEMCODE, ITEMNAME and
                                        // UNITCODE are required, while the two amounts,
                                        // BARCODETYPE and AMOUNTISONE become null when they hold a
                                        // database NULL.
                                        CUSTOMERLBARCODE_INFO sitem = new CUSTOMERLBARCODE_INFO()
                                        {
                                            BARCODEKIND = short.Parse(ds.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            ITEMCODE = ds.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                            ITEMNAME = ds.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                            UNITCODE = ds.Tables[1].Rows[0]["UNITCODE"].ToString(),
                                            ORLAMOUNT = ds.Tables[1].Rows[0]["ORLAMOUNT"] == null || string.IsNullOrEmpty(ds.Tables[1].Rows[0]["ORLAMOUNT"].ToString()) ? null : (double?)double.Parse(ds.Tables[1].Rows[0]["ORLAMOUNT"].ToString()),
                                            STLAMOUNT = ds.Tables[1].Rows[0]["STLAMOUNT"] == null || string.IsNullOrEmpty(ds.Tables[1].Rows[0]["STLAMOUNT"].ToString()) ? null : (double?)double.Parse(ds.Tables[1].Rows[0]["STLAMOUNT"].ToString()),
                                            BARCODETYPE = ds.Tables[1].Rows[0]["BARCODETYPE"] == null || string.IsNullOrEmpty(ds.Tables[1].Rows[0]["BARCODETYPE"].ToString()) ? null : (short?)short.Parse(ds.Tables[1].Rows[0]["BARCODETYPE"].ToString()),
                                            AMOUNTISONE = ds.Tables[1].Rows[0]["AMOUNTISONE"] == null || string.IsNullOrEmpty(ds.Tables[1].Rows[0]["AMOUNTISONE"].ToString()) ? null : (bool?)bool.Parse(ds.Tables[1].Rows[0]["AMOUNTISONE"].ToString()),
                                        };

                                        record.Add(sitem);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the flag and message are set here; the partly filled record is
                            // still placed in Data afterwards, so a failure after the RESULT code
                            // was read returns, for example, [5] with Result = false.
                            restResult.Result = false;
                            restResult.Message = ex.Message;
                        }
                    }
                }

                // This line runs on success and after an inner failure alike, so Data is always
                // the list built so far unless an exception escaped to the outer catch.
                restResult.Data = record;
            }
            catch (Exception ex)
            {
                // The outer catch covers failures outside the inner try, such as building the
                // connection, the adapter or its parameters; in that case Data is never assigned.
                restResult.Result = false;
                restResult.Message = ex.Message;
            }

            return restResult;
        }
    }
}
