/*
 * Exposes HTTP POST endpoints that check a scanned barcode, or several barcodes, against a buying
 * order and stock slip by running one stored procedure per endpoint and reshaping its result sets
 * into a RestResult. Each action builds an EXEC text in which an absent optional argument becomes
 * the literal NULL and a present one becomes a named parameter. It then fills a DataSet over its
 * own SqlConnection and walks the tables in order. The RESULT integer from the first table chooses
 * how the second table is read, and any third and fourth tables are appended after it. Callers
 * read RestResult.Data by position: index 0 is the RESULT code and later indexes depend on that
 * code.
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
    /// Each action takes only the connection string from the inherited dbcontext and opens a fresh
    /// SqlConnection for one procedure call, so no connection or transaction is shared between
    /// requests or actions.
    /// </summary>
    public class BuyingOrderController : BaseController
    {
        /// <summary>
        /// Checks a single barcode against the order and slip identified by lgsetref, orderficheref
        /// and stficheref. Optional partial-quantity, location, EAN special-code, packet-barcode
        /// and order-line inputs are passed as NULL when absent. Data ends as a list whose first
        /// element is the RESULT code; depending on that code it holds stock line refs, a
        /// SERILOTITEM_INFO, or a PARTIALBARCODE_INFO with optional unit and location lists, or a
        /// CUSTOMERLBARCODE_INFO.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, string locationCode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref,string eanSpecode, string packetBarcode, int? orderlineref)
        {
            // Starts as success; only the two catch blocks below turn Result to false and put the
            // exception text in Message.
            RestResult newResult = new RestResult(true);
            try
            {
                // Filled strictly in order, because the client tells the entries apart by index
                // rather than by name.
                List<object> results = new List<object>();

                // Holds one DataTable per result set the procedure returns, in the order the
                // procedure returns them.
                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // The procedure takes 15 positional arguments. Each optional one is written
                    // into the text either as NULL or as its parameter name. For example,
                    // locationCode "null", partialAmount 2.5, eanSpecode "", packetBarcode null,
                    // orderlineref 7 and the other partial values null give
                    // "...@BARCODE,NULL,@PARTIALAMOUNT,NULL,NULL,NULL,@TERMINALREF,NULL,NULL,@ORDERLINEREF,NULL,NULL".
                    // The last two arguments are always NULL. String inputs count as absent when
                    // empty or equal to "NULL" in any letter case.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_BUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE," + ((string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL") ? "NULL" : "@LOCATIONCODE") + "," + ((partialAmount == null) ? "NULL" : "@PARTIALAMOUNT") + "," + ((partialUomref == null) ? "NULL" : "@PARTIALUOMREF") + "," + ((partialConvfact1 == null) ? "NULL" : "@PARTIALCONVFACT1") + "," + ((partialConvfact2 == null) ? "NULL" : "@PARTIALCONVFACT2") + ",@TERMINALREF," + ((string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL") ? "NULL" : "@EANSPECODE") + "," + ((string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? "NULL" : "@PACKETBARCODE") + "," + ((orderlineref == null) ? "NULL" : "@ORDERLINEREF") + ",NULL,NULL", conn))
                    {
                        // The value is in seconds, so the procedure may run up to ten minutes
                        // before SqlClient raises a timeout, which the inner catch turns into a
                        // failed RestResult.
                        cmd.SelectCommand.CommandTimeout = 600;

                        // Every parameter below is added whether or not the text names it. When
                        // the text holds the literal NULL, the bound value (0 or an empty string)
                        // is not what the procedure receives for that position.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
                        // Web API binds simple-type arguments from the URI, and the value is
                        // URL-decoded once more here. "%2B" therefore becomes "+", and a literal
                        // "+" in the decoded value becomes a space.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        // Declared as varchar with length 20. The "NULL" test here matches the one
                        // used to build the text, so an empty string is only bound when the text
                        // already uses the literal NULL.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = (string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL") ? string.Empty : locationCode });
                        // The ?? 0 only gives the parameter a value. When partialAmount is null
                        // the text passes NULL, so this 0 is not used by the call. The same holds
                        // for the three partial parameters that follow.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                        // Only null or empty is mapped to an empty string here. A value of "NULL"
                        // is bound as is, but in that case the text already passes the literal
                        // NULL.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 50) { Value = string.IsNullOrEmpty(eanSpecode) ? string.Empty : eanSpecode });
                        // Declared as varchar with length 15. It is bound as an empty string under
                        // the same absent rule that puts NULL into the text.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PACKETBARCODE", SqlDbType.VarChar, 15) { Value = (string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? string.Empty : packetBarcode });
                        // Bound as 0 when orderlineref is null, in which case the text passes NULL
                        // at that position.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = orderlineref ?? 0 });

                        // This inner try covers opening, filling and every parse below. Any
                        // failure there leaves Result false while still returning whatever was
                        // already added to results.
                        try
                        {
                            // Fill runs the whole EXEC and loads every result set before any
                            // parsing starts. If Fill throws, Close is skipped and the using block
                            // disposes the connection.
                            conn.Open();
                            cmd.Fill(result);
                            conn.Close();

                            // Stays 0 when the procedure returns no result sets, so Data is then
                            // an empty list and the code-0 branch is never reached.
                            int resultValue = 0;
                            if (result.Tables.Count > 0)
                            {
                                // Reads the first row of the first table, so an empty first table
                                // throws IndexOutOfRangeException and the call comes back as a
                                // failure. The value goes through ToString and int.Parse, so a
                                // non-integer RESULT also fails.
                                resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                                results.Add(resultValue);
                            }

                            // The second result set is read according to resultValue, and only
                            // when the procedure returned one.
                            if (result.Tables.Count > 1)
                            {
                                // Code 0 is the only case that reads every row of the second table
                                // rather than only its first row.
                                if (resultValue == 0)
                                {
                                    // With code 0 and an empty second table nothing more is added,
                                    // so Data holds only the code.
                                    if (result.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> newList = new List<int>();
                                        for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                        {
                                            // Collects STLINEREF from each row in table order. If
                                            // the column is missing, the DataRow indexer throws
                                            // and the inner catch reports the failure.
                                            newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        results.Add(newList);
                                    }
                                }
                                else if (resultValue == 92 || resultValue == 120)
                                {
                                    // Codes 92 and 120 are handled alike: ITEMREF and VARIANTREF
                                    // are taken from the first row only, and any further rows are
                                    // ignored. An empty second table throws here.
                                    SERILOTITEM_INFO newSItem = new SERILOTITEM_INFO()
                                    {
                                        ITEMREF = int.Parse(result.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                        VARIANTREF = int.Parse(result.Tables[1].Rows[0]["VARIANTREF"].ToString())
                                    };
                                    results.Add(newSItem);
                                }
                                else
                                {
                                    // Every other non-zero code reads BARCODEKIND from the first
                                    // row, and that value picks which of the two shapes below is
                                    // built.
                                    short barcodetype = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString());
                                    // In this action kinds 2 and 3 both take the
                                    // PARTIALBARCODE_INFO shape. The customer actions further down
                                    // send only kind 3 this way.
                                    if (barcodetype == 3 || barcodetype == 2)
                                    {
                                        // BARCODETYPE and AMOUNTISONE are required columns here
                                        // and throw if absent or unparsable. For ORDERUOMREF, a
                                        // SQL NULL arrives as DBNull, whose ToString is empty, so
                                        // the empty-string test maps it to a null int? instead of
                                        // failing in int.Parse.
                                        PARTIALBARCODE_INFO newResultSet = new PARTIALBARCODE_INFO()
                                        {
                                            BARCODEKIND = barcodetype,
                                            BARCODETYPE = short.Parse(result.Tables[1].Rows[0]["BARCODETYPE"].ToString()),
                                            AMOUNTISONE = bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString()),
                                            ORDERUOMREF = ((result.Tables[1].Rows[0]["ORDERUOMREF"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString())) ? ((int?)null) : new int?(int.Parse(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString())))
                                        };

                                        // This column and the four that follow are optional. Each
                                        // is copied only when the second table has it, so
                                        // procedure versions with fewer columns still parse, and
                                        // absent fields keep their defaults.
                                        if (result.Tables[1].Columns.Contains("LSTAMOUNT"))
                                        {
                                            newResultSet.LSTAMOUNT = double.Parse(result.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                        }

                                        if (result.Tables[1].Columns.Contains("CHECKTYPE"))
                                        {
                                            newResultSet.CHECKTYPE = short.Parse(result.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                        }

                                        if (result.Tables[1].Columns.Contains("BARCODE"))
                                        {
                                            newResultSet.BARCODE = result.Tables[1].Rows[0]["BARCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMCODE"))
                                        {
                                            newResultSet.ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMNAME"))
                                        {
                                            newResultSet.ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString();
                                        }

                                        // && short-circuits, so a table without LOCATIONOUT gives
                                        // false without touching the row. A bit column arrives as
                                        // a bool whose ToString, "True" or "False", is accepted by
                                        // bool.Parse.
                                        newResultSet.LOCATIONOUT = result.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(result.Tables[1].Rows[0]["LOCATIONOUT"].ToString());

                                        // Added before the optional lists, so on this path index 1
                                        // of Data is always the barcode info, index 2 the unit
                                        // list and index 3 the location list.
                                        results.Add(newResultSet);

                                        // A third result set becomes one PARTIALUNITCODE_INFO per
                                        // row. It is added even when it has no rows, so the client
                                        // may receive an empty list at index 2.
                                        if (result.Tables.Count > 2)
                                        {
                                            List<PARTIALUNITCODE_INFO> newList = new List<PARTIALUNITCODE_INFO>();
                                            for (int i = 0; i < result.Tables[2].Rows.Count; i++)
                                            {
                                                // Every column except OAMOUNT is required. OAMOUNT
                                                // becomes null when the column is missing or the
                                                // cell is DBNull, whose ToString is empty.
                                                newList.Add(new PARTIALUNITCODE_INFO()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(result.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(result.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(result.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(result.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(result.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                                    OAMOUNT = (!result.Tables[2].Columns.Contains("OAMOUNT")
                                                || result.Tables[2].Rows[i]["OAMOUNT"] == null
                                                || string.IsNullOrEmpty(result.Tables[2].Rows[i]["OAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[2].Rows[i]["OAMOUNT"].ToString()))
                                                });
                                            }

                                            results.Add(newList);
                                        }

                                        // A fourth result set can only exist when a third does, so
                                        // location entries always land at index 3, one LOCATION
                                        // per row with all four columns required.
                                        if (result.Tables.Count > 3)
                                        {
                                            List<LOCATION> newList = new List<LOCATION>();
                                            for (int i = 0; i < result.Tables[3].Rows.Count; i++)
                                            {
                                                newList.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = result.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(result.Tables[3].Rows[i]["AMOUNT"].ToString())
                                                });
                                            }

                                            results.Add(newList);
                                        }

                                    }
                                    else
                                    {
                                        // Used for every BARCODEKIND other than 2 and 3. ITEMCODE,
                                        // ITEMNAME and UNITCODE are required columns, while the
                                        // two amounts, BARCODETYPE and AMOUNTISONE become null
                                        // when their cell is DBNull.
                                        CUSTOMERLBARCODE_INFO newResultSet = new CUSTOMERLBARCODE_INFO()
                                        {
                                            BARCODEKIND = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                            ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                            UNITCODE = result.Tables[1].Rows[0]["UNITCODE"].ToString(),
                                            ORLAMOUNT = ((result.Tables[1].Rows[0]["ORLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString()))),
                                            STLAMOUNT = ((result.Tables[1].Rows[0]["STLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["STLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["STLAMOUNT"].ToString()))),
                                            BARCODETYPE = ((result.Tables[1].Rows[0]["BARCODETYPE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["BARCODETYPE"].ToString())) ? ((short?)null) : new short?(short.Parse(result.Tables[1].Rows[0]["BARCODETYPE"].ToString()))),
                                            AMOUNTISONE = ((result.Tables[1].Rows[0]["AMOUNTISONE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())) ? ((bool?)null) : new bool?(bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())))
                                        };

                                        results.Add(newResultSet);
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Data is still assigned after this catch. For example, if the first
                            // table yields RESULT 5 and the second table is empty, the caller gets
                            // Result false, the IndexOutOfRangeException message, and Data holding
                            // just 5.
                            newResult.Result = false;
                            newResult.Message = ex.Message;
                        }
                    }
                }

                // Reached after the inner catch as well, so Data carries whatever was parsed
                // before a failure.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Catches failures before the inner try, such as building the connection or
                // adapter. In that case Data is never assigned and keeps whatever RestResult(true)
                // set.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }


        /// <summary>
        /// Variant of the barcode check that runs a different procedure and hands the SQL text and
        /// parameters to barcodeCheck from the base class, which produces the RestResult. Unlike
        /// BarcodeCheck, the barcode is not URL-decoded here and orderlineref is required.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/subbarcodecheck")]
        public RestResult SubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, string locationCode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref,string eanSpecode, int orderlineref)
        {
            // Builds the same optional-argument pattern as BarcodeCheck, but the text has 12
            // arguments and ends with @ORDERLINEREF, which is always a parameter here. There are
            // no packet-barcode or trailing NULL arguments.
            string query = "EXEC MOB_BARCODE_CHECK_STCBUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,"
                + ((string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL") ? "NULL" : "@LOCATIONCODE") + ","
                + ((partialAmount == null) ? "NULL" : "@PARTIALAMOUNT") + "," + ((partialUomref == null) ? "NULL" : "@PARTIALUOMREF") + ","
                + ((partialConvfact1 == null) ? "NULL" : "@PARTIALCONVFACT1") + "," + ((partialConvfact2 == null) ? "NULL" : "@PARTIALCONVFACT2") + ",@TERMINALREF,"
                + ((string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL") ? "NULL" : "@EANSPECODE") + ",@ORDERLINEREF";

            // All 12 parameters are passed whichever form the text took. locationCode and
            // eanSpecode go as the raw string or DBNull, so a value of "NULL" is bound as that
            // text while the query itself passes the literal NULL.
            return this.barcodeCheck(query, new List<SqlParameter>()
            {
                new SqlParameter("@LGSETREF",SqlDbType.Int){ Value=lgsetref},
                new SqlParameter("@ORDERFICHEREF",SqlDbType.Int){ Value=orderficheref},
                new SqlParameter("@STFICHEREF",SqlDbType.Int){ Value=stficheref},
                new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value=barcode},
                new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar,8000){ Value=(object)locationCode ?? DBNull.Value},
                new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){ Value=partialAmount ?? 0},
                new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){ Value=partialUomref ?? 0},
                new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){ Value=partialConvfact1 ?? 0},
                new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){ Value=partialConvfact2 ?? 0},
                new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value=terminalref},
                new SqlParameter("@EANSPECODE",SqlDbType.VarChar,8000){ Value=(object)eanSpecode ?? DBNull.Value},
                new SqlParameter("@ORDERLINEREF",SqlDbType.Int){ Value=orderlineref}
            }.ToArray());
        }

        /// <summary>
        /// Checks two barcodes together in one procedure call. Data holds the RESULT code and then
        /// either the stock line refs for code 0, or one BARCODE_RESULT per row of the second table
        /// for any other code.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/multibarcodecheck")]
        public RestResult MultiBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode1, string barcode2, int terminalref)
        {
            RestResult newResult = new RestResult(true);
            try
            {
                List<object> results = new List<object>();

                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // Every argument is always a parameter here, so there is no optional NULL
                    // handling and the text is fixed.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_MULTIBUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE1,@BARCODE2,@TERMINALREF", conn))
                    {
                        cmd.SelectCommand.CommandTimeout = 600;

                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
                        // barcode1 and barcode2 are bound as received, without the extra UrlDecode
                        // the single-barcode actions apply.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE1", SqlDbType.VarChar) { Value = barcode1 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE2", SqlDbType.VarChar) { Value = barcode2 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        // As in BarcodeCheck, failures while filling or parsing are caught here,
                        // and Data still receives the partial list.
                        try
                        {
                            conn.Open();
                            cmd.Fill(result);
                            conn.Close();

                            int resultValue = 0;
                            if (result.Tables.Count > 0)
                            {
                                // An empty first table throws here, and the inner catch turns it
                                // into a failed result.
                                resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                                results.Add(resultValue);
                            }

                            // Unlike BarcodeCheck, an empty second table adds nothing for any code
                            // instead of throwing.
                            if (result.Tables.Count > 1 && result.Tables[1].Rows.Count > 0)
                            {
                                if (resultValue == 0)
                                {
                                    if (result.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> newList = new List<int>();
                                        for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                        {
                                            // Same STLINEREF extraction as BarcodeCheck: one int
                                            // per row, in table order.
                                            newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        results.Add(newList);
                                    }
                                }
                                else
                                {
                                    // Any non-zero code gives a per-barcode breakdown. Each row's
                                    // BARCODE and its own RESULT column become one BARCODE_RESULT,
                                    // in row order.
                                    List<BARCODE_RESULT> newList = new List<BARCODE_RESULT>();
                                    for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                    {
                                        newList.Add(new BARCODE_RESULT()
                                        {
                                            BARCODE = result.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(result.Tables[1].Rows[i]["RESULT"].ToString())
                                        });
                                    }

                                    results.Add(newList);
                                }

                            }

                        }
                        catch (Exception ex)
                        {
                            // Result false with the exception text, and Data still gets the list
                            // built so far.
                            newResult.Result = false;
                            newResult.Message = ex.Message;
                        }
                    }
                }

                // Assigned after the inner catch too, so a caller can see the RESULT code even
                // when parsing of the second table failed.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Only failures outside the inner try reach here, and then Data is left
                // unassigned.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }

        /// <summary>
        /// Checks a customer label barcode against one order line. It adds optional label amount,
        /// expiry and production dates, special code, packet barcode and a selected item and
        /// variant. The result tables are read like BarcodeCheck, except that only BARCODEKIND 3
        /// takes the partial-barcode shape and that shape does not read BARCODETYPE.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/customerbarcodecheck")]
        public RestResult CustomerBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int orderlineref, string locationCode, double? labelAmount, int terminalref,string expirationDate, string productionDate, string specode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            RestResult newResult = new RestResult(true);
            try
            {
                // DateTime.MinValue stands for "no date" in the rest of this action: it decides
                // both the NULL in the text and whether the parameter is added.
                DateTime expDate = DateTime.MinValue;
                DateTime prodDate = DateTime.MinValue;
                if (!string.IsNullOrEmpty(expirationDate) && expirationDate.ToUpper() != "NULL")
                {
                    // TryParse uses the current culture and sets expDate to DateTime.MinValue when
                    // parsing fails. An unreadable string such as "abc" is therefore passed as
                    // NULL, and the request does not fail. The same holds for the production date.
                    DateTime.TryParse(expirationDate,out expDate);
                }
                if (!string.IsNullOrEmpty(productionDate) && productionDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(productionDate,out prodDate);
                }

                // Collected in the same positional order as BarcodeCheck: RESULT code first, then
                // the shape chosen by that code.
                List<object> results = new List<object>();

                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // The text has 14 arguments. @ORDERLINEREF and @TERMINALREF are always
                    // parameters, and each other optional position is NULL or a parameter under
                    // the same absent rules as above. Missing or unparsed dates and an empty or
                    // "NULL" special code also become NULL.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_CUSTOMERBARCODE_CHECK_BUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ORDERLINEREF,"+((string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL") ? "NULL" : "@LOCATIONCODE")+","+ ((labelAmount == null) ? "NULL" : "@LABELAMOUNT")+",@TERMINALREF,"+ ((expDate == DateTime.MinValue) ? "NULL" : "@EXPIRATIONDATE")+","+ ((prodDate==DateTime.MinValue) ? "NULL" : "@PRODUCTIONDATE") + "," + ((string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL") ? "NULL" : "@SPECODE") + "," + ((string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? "NULL" : "@PACKETBARCODE") + "," + ((selectedItemref==null)? "NULL" : "@SELECTEDITEMREF") + "," + ((selectedVariantref == null) ? "NULL" : "@SELECTEDVARIANTREF"), conn))
                    {
                        cmd.SelectCommand.CommandTimeout = 600;

                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
                        // URL-decoded once more after Web API binding, as in BarcodeCheck, so "+"
                        // in the decoded value becomes a space.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERLINEREF",SqlDbType.Int) { Value=orderlineref});
                        // Unlike BarcodeCheck, locationCode is bound as the raw string or DBNull.
                        // A value of "NULL" is bound as that text while the query itself passes
                        // the literal NULL.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar,8000) { Value = (object)locationCode ?? DBNull.Value });
                        // A null labelAmount binds 0, but the text then passes NULL at that
                        // position.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount??0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                        // The date parameters and @SPECODE are added only when the text names
                        // them, so the parameter list and the text agree for these three.
                        if (expDate != DateTime.MinValue)
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expDate, IsNullable=true });
                        }
                        if (prodDate != DateTime.MinValue)
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@PRODUCTIONDATE", SqlDbType.DateTime) { Value = prodDate, IsNullable=true });
                        }
                        if (!string.IsNullOrEmpty(specode) && specode.ToUpper() != "NULL")
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@SPECODE", SqlDbType.VarChar, 50) { Value = specode });
                        }
                        // Declared as varchar with length 15 and bound as an empty string when
                        // absent. The text passes NULL in that case.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@PACKETBARCODE",SqlDbType.VarChar,15){ Value=(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? string.Empty : packetBarcode });
                        // Both selected refs bind 0 when null, while the text passes NULL at those
                        // positions.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){ Value=selectedItemref??0});
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){ Value=selectedVariantref??0});

                        // Opening, filling and every parse below run in this inner try, so any
                        // failure returns Result false with the partial list.
                        try
                        {
                            conn.Open();
                            cmd.Fill(result);
                            conn.Close();

                            int resultValue = 0;
                            if (result.Tables.Count > 0)
                            {
                                // Same as the other checks: an empty first table or a non-integer
                                // RESULT throws into the inner catch.
                                resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                                results.Add(resultValue);
                            }
                            // Requires at least one row in the second table before any branch
                            // runs, so the row-0 reads below cannot hit an empty table.
                            if (result.Tables.Count > 1 && result.Tables[1].Rows.Count > 0)
                            {
                                if (resultValue == 0)
                                {
                                    if (result.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> newList = new List<int>();
                                        for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                        {
                                            // Code 0 collects STLINEREF from every row of the
                                            // second table, in table order.
                                            newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        results.Add(newList);
                                    }
                                }
                                else if (resultValue == 92 || resultValue == 120)
                                {
                                    // Codes 92 and 120 give the item and variant refs of the first
                                    // row only, as in BarcodeCheck.
                                    SERILOTITEM_INFO newSItem = new SERILOTITEM_INFO() { ITEMREF= int.Parse(result.Tables[1].Rows[0]["ITEMREF"].ToString()), VARIANTREF= int.Parse(result.Tables[1].Rows[0]["VARIANTREF"].ToString())};
                                    results.Add(newSItem);
                                }
                                else
                                {
                                    // The kind decides between the partial-barcode shape and the
                                    // customer-label shape.
                                    short barcodetype = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString());
                                    // Only kind 3 takes the partial shape here, so kind 2, which
                                    // BarcodeCheck treats as partial, falls through to
                                    // CUSTOMERLBARCODE_INFO in this action.
                                    if (barcodetype == 3)
                                    {
                                        // BARCODETYPE is not read on this path, so it keeps its
                                        // default. AMOUNTISONE is required, and ORDERUOMREF turns
                                        // DBNull into a null int?.
                                        PARTIALBARCODE_INFO newResultSet = new PARTIALBARCODE_INFO() { BARCODEKIND = barcodetype, AMOUNTISONE = bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString()), ORDERUOMREF = ((result.Tables[1].Rows[0]["ORDERUOMREF"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString())) ? ((int?)null) : new int?(int.Parse(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString()))) };

                                        // LSTAMOUNT and CHECKTYPE are copied only when their
                                        // columns exist. Otherwise the fields keep their defaults.
                                        if (result.Tables[1].Columns.Contains("LSTAMOUNT"))
                                        {
                                            newResultSet.LSTAMOUNT = double.Parse(result.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                        }

                                        if (result.Tables[1].Columns.Contains("CHECKTYPE"))
                                        {
                                            newResultSet.CHECKTYPE = short.Parse(result.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                        }

                                        // Set to false when the column is absent, using the same
                                        // short-circuit as in BarcodeCheck.
                                        newResultSet.LOCATIONOUT = (result.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(result.Tables[1].Rows[0]["LOCATIONOUT"].ToString()));

                                        // BARCODE, ITEMCODE and ITEMNAME are optional columns and
                                        // are copied only when present.
                                        if (result.Tables[1].Columns.Contains("BARCODE"))
                                        {
                                            newResultSet.BARCODE = result.Tables[1].Rows[0]["BARCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMCODE"))
                                        {
                                            newResultSet.ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMNAME"))
                                        {
                                            newResultSet.ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString();
                                        }


                                        // Added before any unit or location list, keeping index 1
                                        // for the barcode info.
                                        results.Add(newResultSet);

                                        // Each row of the third table becomes a
                                        // PARTIALUNITCODE_INFO, with OAMOUNT null when the column
                                        // is missing or the cell is DBNull.
                                        if (result.Tables.Count > 2)
                                        {
                                            List<PARTIALUNITCODE_INFO> newList = new List<PARTIALUNITCODE_INFO>();
                                            for (int i = 0; i < result.Tables[2].Rows.Count; i++)
                                            {
                                                newList.Add(new PARTIALUNITCODE_INFO()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(result.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(result.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(result.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(result.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(result.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                                    OAMOUNT = (!result.Tables[2].Columns.Contains("OAMOUNT")
                                                    || result.Tables[2].Rows[i]["OAMOUNT"] == null
                                                    || string.IsNullOrEmpty(result.Tables[2].Rows[i]["OAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[2].Rows[i]["OAMOUNT"].ToString()))
                                                });
                                            }

                                            results.Add(newList);
                                        }

                                        // Each row of the fourth table becomes a LOCATION at index
                                        // 3. All four columns are required.
                                        if (result.Tables.Count > 3)
                                        {
                                            List<LOCATION> newList = new List<LOCATION>();
                                            for (int i = 0; i < result.Tables[3].Rows.Count; i++)
                                            {
                                                newList.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = result.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(result.Tables[3].Rows[i]["AMOUNT"].ToString())
                                                });
                                            }

                                            results.Add(newList);
                                        }

                                    }
                                    else
                                    {
                                        // All kinds other than 3 come here, with the same required
                                        // and nullable columns as the matching branch in
                                        // BarcodeCheck.
                                        CUSTOMERLBARCODE_INFO newResultSet = new CUSTOMERLBARCODE_INFO()
                                        {
                                            BARCODEKIND = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                            ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                            UNITCODE = result.Tables[1].Rows[0]["UNITCODE"].ToString(),
                                            ORLAMOUNT = ((result.Tables[1].Rows[0]["ORLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString()))),
                                            STLAMOUNT = ((result.Tables[1].Rows[0]["STLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["STLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["STLAMOUNT"].ToString()))),
                                            BARCODETYPE = ((result.Tables[1].Rows[0]["BARCODETYPE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["BARCODETYPE"].ToString())) ? ((short?)null) : new short?(short.Parse(result.Tables[1].Rows[0]["BARCODETYPE"].ToString()))),
                                            AMOUNTISONE = ((result.Tables[1].Rows[0]["AMOUNTISONE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())) ? ((bool?)null) : new bool?(bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())))
                                        };

                                        results.Add(newResultSet);
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // The exception text goes to Message, and the partial list is still
                            // assigned to Data below.
                            newResult.Result = false;
                            newResult.Message = ex.Message;
                        }
                    }
                }

                // Reached after the inner catch as well as after a clean parse.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Handles failures before or outside the inner try, such as in setting up the
                // connection or adapter. Data is then not assigned.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }

        /// <summary>
        /// Checks a packet barcode against the order and slip with five fixed parameters. Data
        /// holds the RESULT code, then either stock line refs for code 0 or per-barcode results for
        /// any other code.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            RestResult newResult = new RestResult(true);

            try
            {
                List<object> results = new List<object>();

                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // Every argument is always a parameter, so the text needs no optional NULL
                    // handling.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETBUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF", conn))
                    {
                        cmd.SelectCommand.CommandTimeout = 600;

                        // The barcode is bound as received, without the extra UrlDecode, and
                        // without a declared length.
                        cmd.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                        {
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value=lgsetref},
                            new SqlParameter("@ORDERFICHEREF",SqlDbType.Int){ Value=orderficheref},
                            new SqlParameter("@STFICHEREF",SqlDbType.Int){ Value=stficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value=barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value=terminalref}
                        }.ToArray());


                        // There is no inner try in this action. Any failure in open, fill or
                        // parsing goes straight to the outer catch, which skips the Data
                        // assignment, so partial results are never returned here.
                        conn.Open();
                        cmd.Fill(result);
                        conn.Close();

                        int resultValue = 0;
                        if (result.Tables.Count > 0)
                        {
                            // An empty first table throws here, and that exception reaches the
                            // outer catch.
                            resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                            results.Add(resultValue);
                        }

                        if (result.Tables.Count > 1)
                        {
                            if (resultValue == 0)
                            {
                                // Code 0 adds the line list only when the second table has rows
                                // and an STLINEREF column. Otherwise Data holds just the code.
                                if (result.Tables[1].Rows.Count > 0 && result.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> newList = new List<int>();
                                    for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                    {
                                        newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    results.Add(newList);
                                }
                            }
                            else
                            {
                                // For non-zero codes an empty second table adds nothing, so Data
                                // holds only the RESULT code.
                                if (result.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> newList = new List<BARCODE_RESULT>();
                                    for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                    {
                                        // Each row's RESULT value is read from the CURRESULT
                                        // column, not RESULT as in MultiBarcodeCheck. A table
                                        // without CURRESULT throws.
                                        newList.Add(new BARCODE_RESULT()
                                        {
                                            BARCODE = result.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(result.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    results.Add(newList);
                                }
                            }
                        }
                    }
                }

                // Reached only when every step above succeeded, because this action has no inner
                // catch.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Every failure in this action ends here with Result false and Data not assigned.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }

        [HttpPost]
        [Route("buyingorder/packetsubbarcodecheck")]
        public RestResult PacketSubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int morderlineref, int terminalref)
        {
            RestResult newResult = new RestResult(true);

            try
            {
                List<object> results = new List<object>();

                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // Six fixed parameters, with @MORDERLINEREF between the barcode and the
                    // terminal ref, matching the order in the text.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSTCBUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@MORDERLINEREF,@TERMINALREF", conn))
                    {
                        cmd.SelectCommand.CommandTimeout = 600;

                        cmd.SelectCommand.Parameters.AddRange(new List<SqlParameter>()
                        {
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value=lgsetref},
                            new SqlParameter("@ORDERFICHEREF",SqlDbType.Int){ Value=orderficheref},
                            new SqlParameter("@STFICHEREF",SqlDbType.Int){ Value=stficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value=barcode},
                            new SqlParameter("@MORDERLINEREF",SqlDbType.Int){ Value=morderlineref},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value=terminalref}
                        }.ToArray());


                        // As in PacketBarcodeCheck, failures here go straight to the outer catch,
                        // and no partial Data is returned.
                        conn.Open();
                        cmd.Fill(result);
                        conn.Close();

                        int resultValue = 0;
                        if (result.Tables.Count > 0)
                        {
                            resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                            results.Add(resultValue);
                        }

                        if (result.Tables.Count > 1)
                        {
                            if (resultValue == 0)
                            {
                                // Code 0 needs both rows and the STLINEREF column before building
                                // the line list.
                                if (result.Tables[1].Rows.Count > 0 && result.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> newList = new List<int>();
                                    for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                    {
                                        newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    results.Add(newList);
                                }
                            }
                            else
                            {
                                if (result.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> newList = new List<BARCODE_RESULT>();
                                    for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                    {
                                        // Per-barcode results take RESULT from the CURRESULT
                                        // column of each row, in row order.
                                        newList.Add(new BARCODE_RESULT()
                                        {
                                            BARCODE = result.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(result.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    results.Add(newList);
                                }
                            }
                        }
                    }
                }

                // Set only when the fill and all parsing succeeded.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Result false with the exception text. Data is not assigned on this path.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }

        /// <summary>
        /// Customer label check against the sub procedure. It takes the same inputs as
        /// CustomerBarcodeCheck without an order line ref or packet barcode, and reads the result
        /// tables the same way.
        /// </summary>
        [HttpPost]
        [Route("buyingorder/customersubbarcodecheck")]
        public RestResult CustomerSubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, string locationCode, double? labelAmount, int terminalref, string expirationDate, string productionDate, string specode, int? selectedItemref, int? selectedVariantref)
        {
            RestResult newResult = new RestResult(true);
            try
            {
                // DateTime.MinValue again means "no date" and drives both the NULL in the text and
                // whether the date parameter is added.
                DateTime expDate = DateTime.MinValue;
                DateTime prodDate = DateTime.MinValue;
                if (!string.IsNullOrEmpty(expirationDate) && expirationDate.ToUpper() != "NULL")
                {
                    // If TryParse fails, expDate stays DateTime.MinValue, so the expiry date goes
                    // as NULL. The production date below is handled the same way.
                    DateTime.TryParse(expirationDate,out expDate);
                }
                if (!string.IsNullOrEmpty(productionDate) && productionDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(productionDate, out prodDate);
                }

                List<object> results = new List<object>();

                DataSet result = new DataSet();
                using (SqlConnection conn = new SqlConnection(this.dbcontext.Database.Connection.ConnectionString))
                {
                    // The text has 12 arguments. Location, label amount, both dates, special code
                    // and both selected refs are each NULL or a parameter under the same absent
                    // rules as CustomerBarcodeCheck.
                    using (SqlDataAdapter cmd = new SqlDataAdapter("EXEC MOB_CUSTOMERBARCODE_CHECK_STCBUYING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE," + ((string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL") ? "NULL" : "@LOCATIONCODE") + "," + ((labelAmount == null) ? "NULL" : "@LABELAMOUNT") + ",@TERMINALREF," + ((expDate == DateTime.MinValue) ? "NULL" : "@EXPIRATIONDATE") + "," + ((prodDate == DateTime.MinValue) ? "NULL" : "@PRODUCTIONDATE") + "," + ((string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL") ? "NULL" : "@SPECODE") + "," + ((selectedItemref == null) ? "NULL" : "@SELECTEDITEMREF") + "," + ((selectedVariantref == null) ? "NULL" : "@SELECTEDVARIANTREF"), conn))
                    {
                        cmd.SelectCommand.CommandTimeout = 600;

                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
                        // URL-decoded once more after Web API binding, as in the other customer
                        // check.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        // Bound as the raw string or DBNull, even when the text passes the literal
                        // NULL for a "NULL" value.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 8000) { Value = (object)locationCode ?? DBNull.Value });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                        // The date and special-code parameters are added only when the text names
                        // them.
                        if (expDate != DateTime.MinValue)
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expDate, IsNullable = true });
                        }
                        if (prodDate != DateTime.MinValue)
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@PRODUCTIONDATE", SqlDbType.DateTime) { Value = prodDate, IsNullable = true });
                        }
                        if (!string.IsNullOrEmpty(specode) && specode.ToUpper() != "NULL")
                        {
                            cmd.SelectCommand.Parameters.Add(new SqlParameter("@SPECODE", SqlDbType.VarChar, 50) { Value = specode });
                        }
                        // The selected refs bind 0 when null, and the text passes NULL at those
                        // positions.
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });
                        cmd.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });

                        // Failures while filling or parsing are caught below, and the partial list
                        // is still returned.
                        try
                        {
                            conn.Open();
                            cmd.Fill(result);
                            conn.Close();

                            int resultValue = 0;
                            if (result.Tables.Count > 0)
                            {
                                resultValue = int.Parse(result.Tables[0].Rows[0]["RESULT"].ToString());
                                results.Add(resultValue);
                            }
                            // The second table must have a row before any branch runs, so the
                            // row-0 reads cannot hit an empty table.
                            if (result.Tables.Count > 1 && result.Tables[1].Rows.Count > 0)
                            {
                                if (resultValue == 0)
                                {
                                    if (result.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> newList = new List<int>();
                                        for (int i = 0; i < result.Tables[1].Rows.Count; i++)
                                        {
                                            // Code 0 collects STLINEREF from every row of the
                                            // second table.
                                            newList.Add(int.Parse(result.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        results.Add(newList);
                                    }
                                }
                                else if (resultValue == 92 || resultValue == 120)
                                {
                                    // Codes 92 and 120 give the item and variant refs of the first
                                    // row only.
                                    SERILOTITEM_INFO newSItem = new SERILOTITEM_INFO() { ITEMREF = int.Parse(result.Tables[1].Rows[0]["ITEMREF"].ToString()), VARIANTREF = int.Parse(result.Tables[1].Rows[0]["VARIANTREF"].ToString()) };
                                    results.Add(newSItem);
                                }
                                else
                                {
                                    short barcodetype = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString());
                                    // As in CustomerBarcodeCheck, only kind 3 takes the partial
                                    // shape, and every other kind builds a CUSTOMERLBARCODE_INFO.
                                    if (barcodetype == 3)
                                    {
                                        // BARCODETYPE is not read on this path. AMOUNTISONE is
                                        // required, and ORDERUOMREF maps DBNull to null.
                                        PARTIALBARCODE_INFO newResultSet = new PARTIALBARCODE_INFO() { BARCODEKIND = barcodetype, AMOUNTISONE = bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString()), ORDERUOMREF = ((result.Tables[1].Rows[0]["ORDERUOMREF"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString())) ? ((int?)null) : new int?(int.Parse(result.Tables[1].Rows[0]["ORDERUOMREF"].ToString())))  };
                                        if (result.Tables[1].Columns.Contains("LSTAMOUNT"))
                                        {
                                            newResultSet.LSTAMOUNT = double.Parse(result.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                        }

                                        if (result.Tables[1].Columns.Contains("CHECKTYPE"))
                                        {
                                            newResultSet.CHECKTYPE = short.Parse(result.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                        }
                                        // False when the LOCATIONOUT column is absent, and
                                        // otherwise parsed from the first row.
                                        newResultSet.LOCATIONOUT = (result.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(result.Tables[1].Rows[0]["LOCATIONOUT"].ToString()));
                                        if (result.Tables[1].Columns.Contains("BARCODE"))
                                        {
                                            newResultSet.BARCODE = result.Tables[1].Rows[0]["BARCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMCODE"))
                                        {
                                            newResultSet.ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                        }

                                        if (result.Tables[1].Columns.Contains("ITEMNAME"))
                                        {
                                            newResultSet.ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString();
                                        }

                                        results.Add(newResultSet);

                                        // Unit rows become PARTIALUNITCODE_INFO entries at index
                                        // 2, with OAMOUNT null when its column or value is
                                        // missing.
                                        if (result.Tables.Count > 2)
                                        {
                                            List<PARTIALUNITCODE_INFO> newList = new List<PARTIALUNITCODE_INFO>();
                                            for (int i = 0; i < result.Tables[2].Rows.Count; i++)
                                            {
                                                newList.Add(new PARTIALUNITCODE_INFO()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(result.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(result.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(result.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(result.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(result.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                                    OAMOUNT = (!result.Tables[2].Columns.Contains("OAMOUNT")
                                                    || result.Tables[2].Rows[i]["OAMOUNT"] == null
                                                    || string.IsNullOrEmpty(result.Tables[2].Rows[i]["OAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[2].Rows[i]["OAMOUNT"].ToString()))

                                                });
                                            }

                                            results.Add(newList);
                                        }
                                        // Location rows become LOCATION entries at index 3, with
                                        // all four columns required.
                                        if (result.Tables.Count > 3)
                                        {
                                            List<LOCATION> newList = new List<LOCATION>();
                                            for (int i = 0; i < result.Tables[3].Rows.Count; i++)
                                            {
                                                newList.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(result.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = result.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = result.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(result.Tables[3].Rows[i]["AMOUNT"].ToString())
                                                });
                                            }

                                            results.Add(newList);
                                        }

                                    }
                                    else
                                    {
                                        // Built for every kind except 3, with the two amounts,
                                        // BARCODETYPE and AMOUNTISONE nullable and the three code
                                        // and name columns required.
                                        CUSTOMERLBARCODE_INFO newResultSet = new CUSTOMERLBARCODE_INFO()
                                        {
                                            BARCODEKIND = short.Parse(result.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            ITEMCODE = result.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                            ITEMNAME = result.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                            UNITCODE = result.Tables[1].Rows[0]["UNITCODE"].ToString(),
                                            ORLAMOUNT = ((result.Tables[1].Rows[0]["ORLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["ORLAMOUNT"].ToString()))),
                                            STLAMOUNT = ((result.Tables[1].Rows[0]["STLAMOUNT"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["STLAMOUNT"].ToString())) ? ((double?)null) : new double?(double.Parse(result.Tables[1].Rows[0]["STLAMOUNT"].ToString()))),
                                            BARCODETYPE = ((result.Tables[1].Rows[0]["BARCODETYPE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["BARCODETYPE"].ToString())) ? ((short?)null) : new short?(short.Parse(result.Tables[1].Rows[0]["BARCODETYPE"].ToString()))),
                                            AMOUNTISONE = ((result.Tables[1].Rows[0]["AMOUNTISONE"] == null || string.IsNullOrEmpty(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())) ? ((bool?)null) : new bool?(bool.Parse(result.Tables[1].Rows[0]["AMOUNTISONE"].ToString())))

                                        };

                                        results.Add(newResultSet);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failure text goes to Message, and the list built so far still
                            // becomes Data.
                            newResult.Result = false;
                            newResult.Message = ex.Message;
                        }
                    }
                }

                // Reached after a clean run or after the inner catch.
                newResult.Data = results;

            }
            catch (Exception ex)
            {
                // Only failures outside the inner try land here, and Data is then left unassigned.
                newResult.Result = false;
                newResult.Message = ex.Message;
            }

            return newResult;
        }
    }
}
