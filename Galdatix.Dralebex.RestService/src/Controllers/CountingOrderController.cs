/*
 * Exposes HTTP POST endpoints under countingorder/ that pass barcode scans, deletions, status
 * changes and item location lookups for a counting fiche to SQL Server stored procedures, and
 * return the outcome in a RestResult. Each method builds an EXEC statement in which every optional
 * argument is either a named parameter or the literal NULL. It binds the values as typed
 * SqlParameters and runs the statement through the dbcontext member or hands it to barcodeCheck.
 * Multi-result-set procedures are read into a DataSet and flattened into an ordered list of
 * objects. Methods that query directly catch exceptions and report them through Result and
 * Message.
 */
using Galdatix.Dralebex.Common.Enums;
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
    /// <summary>
    /// Holds no state of its own; every action opens its own command or connection per request, so
    /// calls can arrive in any order and do not depend on each other.
    /// </summary>
    public class CountingOrderController : BaseController
    {
        [HttpPost]
        [Route("countingorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int cntficheref, string barcode, string locationCode, bool isPartial, double? partialAmount,
            int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // locationCode is treated as absent when it is null, empty, or any casing of "null",
            // because ToUpper is compared with "NULL". For example, "Null" puts NULL in the text
            // and binds @LOCATIONCODE to string.Empty. The VarChar size of 20 caps what is sent
            // for a real code.
            return barcodeCheck(string.Format("EXEC MOB_BARCODE_CHECK_COUNT @LGSETREF,@CNTFICHEREF,@BARCODE,{0},@ISPARTIAL,{1},{2},{3},{4},@TERMINALREF,{5},{6}"
                , string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE"
                , !partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT"
                , !partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF"
                , !partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1"
                , !partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2"
                , !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF"
                , !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"), new List<SqlParameter>
            {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? string.Empty : locationCode },
                    new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                    new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount.GetValueOrDefault() },
                    new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2.GetValueOrDefault() },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() }
            }.ToArray());
        }

        /// <summary>
        /// Checks a customer label barcode for a counting detail line and returns up to four items
        /// in Data, in this order: the RESULT code, then one info object, then a unit list, then a
        /// location list. Which items appear depends on how many result sets the procedure returns
        /// and on the code and barcode kind read from them.
        /// </summary>
        [HttpPost]
        [Route("countingorder/customerbarcodecheck")]
        public RestResult CustomerBarcodeCheck(int lgsetref, int cntficheref, string barcode, int cntdetailref, string locationCode, double? labelAmount,
             int terminalref, string expirationDate, string productionDate, string specode, int? selectedItemref, int? selectedVariantref)
        {
            // Both catch blocks below overwrite Result and Message on this object. An error in the
            // inner block still lets Data be assigned afterwards.
            RestResult result = new RestResult(true);
            try
            {
                // DateTime.MinValue serves as the "no date" marker. A failed TryParse also sets
                // its out value to default(DateTime), which is MinValue, so an unparseable text
                // such as "abc" is treated exactly like a missing date.
                DateTime ed = DateTime.MinValue; DateTime pd = DateTime.MinValue;
                if (!string.IsNullOrEmpty(expirationDate) && expirationDate.ToUpper() != "NULL")
                    DateTime.TryParse(expirationDate, out ed);
                if (!string.IsNullOrEmpty(productionDate) && productionDate.ToUpper() != "NULL")
                    DateTime.TryParse(productionDate, out pd);

                // Items are appended in the order the result sets are read, so an item's position
                // in this list tells which result set it came from.
                List<object> BarcodeInfo = new List<object>();

                DataSet ds_bilgiler = new DataSet();
                // A separate SqlConnection is built from the context's connection string so that a
                // SqlDataAdapter can fill a DataSet holding every result set the procedure
                // returns.
                using (SqlConnection cn_baglanti = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Optional slots follow the same rule as in BarcodeCheck. The two dates become
                    // NULL whenever the MinValue marker is still set, and specode is absent when
                    // it is empty or "null" in any casing.
                    using (var da = new SqlDataAdapter(string.Format("EXEC MOB_CUSTOMERBARCODE_CHECK_COUNT @LGSETREF,@CNTFICHEREF,@BARCODE,@CNTDETAILREF,{0},{1},@TERMINALREF,{2},{3},{4},{5},{6}"
                        , string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE"
                        , !labelAmount.HasValue ? "NULL" : "@LABELAMOUNT"
                        , ed == DateTime.MinValue ? "NULL" : "@EXPIRATIONDATE"
                        , pd == DateTime.MinValue ? "NULL" : "@PRODUCTIONDATE"
                        , string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL" ? "NULL" : "@SPECODE"
                        , !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF"
                        , !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"
                        ), cn_baglanti))
                    {
                        // CommandTimeout is in seconds, so the procedure may run for up to ten
                        // minutes before the command is abandoned.
                        da.SelectCommand.CommandTimeout = 600;
                        da.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        da.SelectCommand.Parameters.Add(new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref });
                        // The barcode is URL-decoded before binding: "%2F" becomes "/", and a
                        // literal '+' becomes a space under HttpUtility.UrlDecode, so "A+B"
                        // reaches the procedure as "A B".
                        da.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        da.SelectCommand.Parameters.Add(new SqlParameter("@CNTDETAILREF", SqlDbType.Int) { Value = cntdetailref });
                        // This parameter is always added with the raw locationCode, or DBNull when
                        // it is null. It is only read when the EXEC text contains @LOCATIONCODE,
                        // which means the code is neither empty nor "NULL".
                        da.SelectCommand.Parameters.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 8000) { Value = (object)locationCode ?? DBNull.Value });
                        // Always bound, with 0 when labelAmount is null; the EXEC text names
                        // @LABELAMOUNT only when a value was given.
                        da.SelectCommand.Parameters.Add(new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount.GetValueOrDefault() });
                        da.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                        // The date parameters are added only when a date was parsed, which matches
                        // the only case in which the EXEC text refers to them.
                        if (ed != DateTime.MinValue)
                            da.SelectCommand.Parameters.Add(new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = ed, IsNullable = true });
                        if (pd != DateTime.MinValue)
                            da.SelectCommand.Parameters.Add(new SqlParameter("@PRODUCTIONDATE", SqlDbType.DateTime) { Value = pd, IsNullable = true });

                        // Same test as the specode placeholder above, so @SPECODE is bound exactly
                        // when the text names it.
                        if (!string.IsNullOrEmpty(specode) && specode.ToUpper() != "NULL")
                            da.SelectCommand.Parameters.Add(new SqlParameter("@SPECODE", SqlDbType.VarChar, 50) { Value = specode });

                        da.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() });
                        da.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() });
                        // Database and parsing errors from here on are caught by the inner
                        // handler. That handler marks the result as failed but lets execution
                        // continue, so Data still receives whatever items were added before the
                        // failure.
                        try
                        {
                            // Closing explicitly releases the connection as soon as the fill
                            // completes; the using block would also dispose it on an exception.
                            cn_baglanti.Open();
                            da.Fill(ds_bilgiler);
                            cn_baglanti.Close();

                            // Stays 0 when the procedure returns no result sets, and then none of
                            // the branch codes below can match.
                            int barkodResult = 0;
                            if (ds_bilgiler.Tables.Count > 0)
                            {
                                // Reads only the first row's RESULT column, through its text form.
                                // An empty first result set makes Rows[0] throw, and the inner
                                // catch reports that.
                                barkodResult = int.Parse(ds_bilgiler.Tables[0].Rows[0]["RESULT"].ToString());
                                BarcodeInfo.Add(barkodResult);
                            }

                            // The second result set needs at least one row to contribute anything,
                            // and only its first row is read.
                            if (ds_bilgiler.Tables.Count > 1 && ds_bilgiler.Tables[1].Rows.Count > 0)
                            {
                                // For these two result codes, only the item and variant references
                                // are returned. Any third or fourth result set is then ignored.
                                if (barkodResult == (int)ResultEnum.LISTPOS_OR_SERIAL_CANNOT_USE || barkodResult == (int)ResultEnum.LISTPOS_MORE_THAN_ONE_ITEM_SELECT)
                                {
                                    SERILOTITEM_INFO serilotItem = new SERILOTITEM_INFO();
                                    serilotItem.ITEMREF = int.Parse(ds_bilgiler.Tables[1].Rows[0]["ITEMREF"].ToString());
                                    serilotItem.VARIANTREF = int.Parse(ds_bilgiler.Tables[1].Rows[0]["VARIANTREF"].ToString());
                                    BarcodeInfo.Add(serilotItem);
                                }
                                else
                                {
                                    // BARCODEKIND selects between two result shapes: the ErpEan
                                    // kind returns partial barcode details with optional unit and
                                    // location lists, and any other kind returns a single customer
                                    // label object.
                                    short BARCODEKIND = short.Parse(ds_bilgiler.Tables[1].Rows[0]["BARCODEKIND"].ToString());
                                    if (BARCODEKIND == (short)BarcodeKinds.ErpEan)
                                    {
                                        // A database NULL reads back as DBNull, whose text is
                                        // empty, so the IsNullOrEmpty tests are what map NULL to
                                        // false or null here. AMOUNTISONE is optional as a column,
                                        // but ORDERUOMREF is read without a column check, so the
                                        // second result set must contain it.
                                        PARTIALBARCODE_INFO partiallbarcode_Result = new PARTIALBARCODE_INFO
                                        {
                                            BARCODEKIND = BARCODEKIND,
                                            AMOUNTISONE = ds_bilgiler.Tables[1].Columns.Contains("AMOUNTISONE") ? (ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"] != null && !string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"].ToString()) ? bool.Parse(ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"].ToString()) : false) : false,
                                            ORDERUOMREF = (ds_bilgiler.Tables[1].Rows[0]["ORDERUOMREF"] == null || string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) ? (int?)null : int.Parse(ds_bilgiler.Tables[1].Rows[0]["ORDERUOMREF"].ToString()))
                                        };

                                        // These columns are optional, but when one is present its
                                        // value must parse. A NULL there yields empty text, which
                                        // double.Parse or short.Parse rejects, and the inner catch
                                        // reports it.
                                        if (ds_bilgiler.Tables[1].Columns.Contains("LSTAMOUNT"))
                                            partiallbarcode_Result.LSTAMOUNT = double.Parse(ds_bilgiler.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                        if (ds_bilgiler.Tables[1].Columns.Contains("CHECKTYPE"))
                                            partiallbarcode_Result.CHECKTYPE = short.Parse(ds_bilgiler.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                        // The && short-circuits, so a missing LOCATIONOUT column
                                        // gives false without reading the row.
                                        partiallbarcode_Result.LOCATIONOUT = ds_bilgiler.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(ds_bilgiler.Tables[1].Rows[0]["LOCATIONOUT"].ToString());
                                        if (ds_bilgiler.Tables[1].Columns.Contains("BARCODE"))
                                            partiallbarcode_Result.BARCODE = ds_bilgiler.Tables[1].Rows[0]["BARCODE"].ToString();
                                        if (ds_bilgiler.Tables[1].Columns.Contains("ITEMCODE"))
                                            partiallbarcode_Result.ITEMCODE = ds_bilgiler.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                        if (ds_bilgiler.Tables[1].Columns.Contains("ITEMNAME"))
                                            partiallbarcode_Result.ITEMNAME = ds_bilgiler.Tables[1].Rows[0]["ITEMNAME"].ToString();

                                        BarcodeInfo.Add(partiallbarcode_Result);

                                        // The third result set, when present, lists the item's
                                        // units. Every column except OAMOUNT must exist and parse
                                        // on every row. OAMOUNT becomes null when the column is
                                        // missing or its value is NULL.
                                        if (ds_bilgiler.Tables.Count > 2)
                                        {
                                            List<PARTIALUNITCODE_INFO> partiallunitcode_Result = new List<PARTIALUNITCODE_INFO>();
                                            for (int i = 0; i < ds_bilgiler.Tables[2].Rows.Count; i++)
                                            {
                                                partiallunitcode_Result.Add(new PARTIALUNITCODE_INFO
                                                {
                                                    LOGICALREF = int.Parse(ds_bilgiler.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = ds_bilgiler.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(ds_bilgiler.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(ds_bilgiler.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(ds_bilgiler.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(ds_bilgiler.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(ds_bilgiler.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                                    OAMOUNT = ds_bilgiler.Tables[2].Columns.Contains("OAMOUNT") && ds_bilgiler.Tables[2].Rows[i]["OAMOUNT"] != null && !string.IsNullOrEmpty(ds_bilgiler.Tables[2].Rows[i]["OAMOUNT"].ToString()) ? double.Parse(ds_bilgiler.Tables[2].Rows[i]["OAMOUNT"].ToString()) : (double?)null
                                                });
                                            }
                                            // An empty third result set still adds an empty list,
                                            // which keeps the unit list in the third position.
                                            BarcodeInfo.Add(partiallunitcode_Result);
                                        }

                                        // The fourth result set becomes the location list, with
                                        // each row's code, barcode and amount. It is added only in
                                        // this ErpEan branch, after the unit list.
                                        if (ds_bilgiler.Tables.Count > 3)
                                        {
                                            List<LOCATION> locationResult = new List<LOCATION>();
                                            for (int i = 0; i < ds_bilgiler.Tables[3].Rows.Count; i++)
                                            {
                                                locationResult.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(ds_bilgiler.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = ds_bilgiler.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = ds_bilgiler.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(ds_bilgiler.Tables[3].Rows[i]["AMOUNT"].ToString())
                                                });
                                            }

                                            BarcodeInfo.Add(locationResult);
                                        }
                                    }
                                    else
                                    {
                                        // The customer label shape requires the ITEMCODE, ITEMNAME
                                        // and UNITCODE columns. Each of the amount, type and
                                        // AMOUNTISONE fields becomes null when its column holds a
                                        // NULL. BARCODEKIND is parsed again from the same cell
                                        // that was read above.
                                        CUSTOMERLBARCODE_INFO customerBarcode = new CUSTOMERLBARCODE_INFO
                                        {
                                            BARCODEKIND = short.Parse(ds_bilgiler.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            ITEMCODE = ds_bilgiler.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                            ITEMNAME = ds_bilgiler.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                            UNITCODE = ds_bilgiler.Tables[1].Rows[0]["UNITCODE"].ToString(),
                                            ORLAMOUNT = (ds_bilgiler.Tables[1].Rows[0]["ORLAMOUNT"] == null || string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["ORLAMOUNT"].ToString()) ? (double?)null : double.Parse(ds_bilgiler.Tables[1].Rows[0]["ORLAMOUNT"].ToString())),
                                            STLAMOUNT = (ds_bilgiler.Tables[1].Rows[0]["STLAMOUNT"] == null || string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["STLAMOUNT"].ToString()) ? (double?)null : double.Parse(ds_bilgiler.Tables[1].Rows[0]["STLAMOUNT"].ToString())),
                                            BARCODETYPE = (ds_bilgiler.Tables[1].Rows[0]["BARCODETYPE"] == null || string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["BARCODETYPE"].ToString()) ? (short?)null : short.Parse(ds_bilgiler.Tables[1].Rows[0]["BARCODETYPE"].ToString())),
                                            AMOUNTISONE = (ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"] == null || string.IsNullOrEmpty(ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"].ToString()) ? (bool?)null : bool.Parse(ds_bilgiler.Tables[1].Rows[0]["AMOUNTISONE"].ToString()))
                                        };

                                        BarcodeInfo.Add(customerBarcode);
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Only the message is kept; items already added to BarcodeInfo stay
                            // and are returned with the failure.
                            result.Result = false;
                            result.Message = ex.Message;
                        }
                    }
                }

                // Runs after an inner failure as well, so a client can receive Result false
                // together with a partial list, such as only the RESULT code.
                result.Data = BarcodeInfo;
            }
            catch (Exception ex)
            {
                // Reached for errors outside the inner try, such as building the connection or the
                // adapter. Data is then left as it was.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels the counting line for a barcode. The item and variant placeholders follow the
        /// NULL-or-parameter rule, and unused parameters are bound as 0.
        /// </summary>
        [HttpPost]
        [Route("countingorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int cntficheref, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // SqlQuery<int> maps the first column of each returned row to an int and
                // FirstOrDefault reads the first one. If the procedure returns no rows, Data
                // becomes 0. Enumeration happens inside the try, so execution errors are caught.
                var data = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_CNTLINE_CANCEL @LGSETREF,@CNTFICHEREF,@BARCODE,@TERMINALREF,{0},{1}"
                    , !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF"
                    , !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"), new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() }).FirstOrDefault();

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
        /// Sets the status of a counting fiche for a terminal. ExecuteSqlCommand returns an
        /// affected-row count that is discarded here, so a successful call always reports Data 0.
        /// </summary>
        [HttpPost]
        [Route("countingorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int cntficheref, int status, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                dbcontext.Database.ExecuteSqlCommand("EXEC MOB_CNTORDERFICHESTATUS_UPDATE @LGSETREF,@CNTFICHEREF,@STATUS,@TERMINALREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                result.Data = 0;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;

            }
            return result;

        }

        /// <summary>
        /// Checks a packet barcode against a counting fiche. Unlike CustomerBarcodeCheck, there is
        /// a single try, so any failure, including one during the fill, leaves Data unset and only
        /// sets Result and Message.
        /// </summary>
        [HttpPost]
        [Route("countingorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int cntficheref, string barcode, string locationCode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> BarcodeInfo = new List<object>();

                DataSet ds_bilgiler = new DataSet();
                using (SqlConnection cn_baglanti = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Only the location is optional; a null, empty or "null" code puts NULL in the
                    // text and binds an empty string that goes unused.
                    using (var da = new SqlDataAdapter(string.Format("EXEC MOB_BARCODE_CHECK_PACKETCOUNT @LGSETREF,@CNTFICHEREF,@BARCODE,{0},@TERMINALREF"
                        , string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE"
                        ), cn_baglanti))
                    {
                        da.SelectCommand.CommandTimeout = 600;
                        da.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                            new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? string.Empty : locationCode},
                            new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                        }.ToArray());

                        cn_baglanti.Open();
                        da.Fill(ds_bilgiler);
                        cn_baglanti.Close();

                        // The first row's RESULT comes first in the list. An empty first result
                        // set makes Rows[0] throw, and the outer catch handles it.
                        if (ds_bilgiler.Tables.Count > 0)
                        {
                            BarcodeInfo.Add(int.Parse(ds_bilgiler.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        // Unlike CustomerBarcodeCheck, every row of the second result set is
                        // mapped. Each row pairs a barcode with its own code taken from the
                        // CURRESULT column.
                        if (ds_bilgiler.Tables.Count > 1 && ds_bilgiler.Tables[1].Rows.Count>0)
                        {
                            List<BARCODE_RESULT> barcodeResults = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds_bilgiler.Tables[1].Rows.Count; i++)
                            {
                                barcodeResults.Add(new BARCODE_RESULT
                                {
                                    BARCODE = ds_bilgiler.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = Int32.Parse(ds_bilgiler.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }
                            BarcodeInfo.Add(barcodeResults);
                        }
                    }
                }

                result.Data = BarcodeInfo;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels a packet barcode. It has the same shape and error handling as
        /// PacketBarcodeCheck, but the EXEC text is fixed because every argument is required.
        /// </summary>
        [HttpPost]
        [Route("countingorder/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int cntficheref, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> BarcodeInfo = new List<object>();

                DataSet ds_bilgiler = new DataSet();
                using (SqlConnection cn_baglanti = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (var da = new SqlDataAdapter(@"EXEC MOB_CNTLINE_PACKETCANCEL @LGSETREF,@CNTFICHEREF,@BARCODE,@TERMINALREF"
                        , cn_baglanti))
                    {
                        da.SelectCommand.CommandTimeout = 600;
                        da.SelectCommand.Parameters.AddRange(new List<SqlParameter>
                        {
                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                            new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                            new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                            new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                        }.ToArray());

                        cn_baglanti.Open();
                        da.Fill(ds_bilgiler);
                        cn_baglanti.Close();

                        if (ds_bilgiler.Tables.Count > 0)
                        {
                            // An empty first result set throws here and is reported by the outer
                            // catch, leaving Data unset.
                            BarcodeInfo.Add(int.Parse(ds_bilgiler.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        // The per-barcode results come second in the list and are present only
                        // when the second result set has rows.
                        if (ds_bilgiler.Tables.Count > 1 && ds_bilgiler.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcodeResults = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds_bilgiler.Tables[1].Rows.Count; i++)
                            {
                                barcodeResults.Add(new BARCODE_RESULT
                                {
                                    BARCODE = ds_bilgiler.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = Int32.Parse(ds_bilgiler.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }
                            BarcodeInfo.Add(barcodeResults);
                        }
                    }
                }

                result.Data = BarcodeInfo;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns the location rows for an item within the fiche given by stficheref. SqlQuery
        /// maps result columns to ITEM_LOCATIONS_INFO properties by name, and ToList runs the query
        /// inside the try so that failures reach the catch.
        /// </summary>
        [HttpPost]
        [Route("countingorder/itemLocationsInfo")]
        public RestResult ItemLocationsInfo(int lgsetref, int stficheref, int itemref)
        {
            RestResult result = new RestResult(true);
            try
            {
                var parameter = new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value =  lgsetref },
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value =  stficheref },
                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value =  itemref }
                };

                var data = dbcontext.Database.SqlQuery<ITEM_LOCATIONS_INFO>
                    ("EXEC MOB_ITEM_LOCATIONS_INFO @LGSETREF,@STFICHEREF,@ITEMREF", parameter.ToArray()).ToList();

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
        /// Inserts a counting detail for a barcode by passing a fixed EXEC statement and its four
        /// required parameters to barcodeCheck. string.Format has no arguments here and returns the
        /// text unchanged, since the text contains no braces.
        /// </summary>
        [HttpPost]
        [Route("countingorder/cntdetailinsert")]
        public RestResult CntdetailIsert(int lgsetref, int cntficheref, string barcode, int terminalref)
        {
            return barcodeCheck(string.Format("EXEC MOB_CNTDETAIL_INSERT @LGSETREF,@CNTFICHEREF,@BARCODE,@TERMINALREF"
                ), new List<SqlParameter>
            {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@CNTFICHEREF", SqlDbType.Int) { Value = cntficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    }.ToArray());
        }



    }

}
