/*
 * Exposes four HTTP POST endpoints for location feeding orders. Each one passes its arguments as
 * typed SQL parameters to a stored procedure over the inherited dbcontext connection and returns
 * the outcome in a RestResult. BarcodeCheck reads up to four result sets and packs them into a
 * list. The other three return a single integer. Every action starts with a successful RestResult
 * and turns any exception into Result false plus the exception message, so callers must check
 * Result rather than rely on the HTTP status.
 */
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
    public class LocationFeedingOrderController : BaseController
    {
        [HttpPost]
        [Route("locationfeedingorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, string barcode, int locorderficheref, double? amount, int? userref, int? terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // Starts as success; only the catch blocks below set Result to false.
            RestResult r = new RestResult(true);
            try
            {
                List<object> lstData = new List<Object>();
                DataSet ds = new DataSet();
                // Builds the EXEC text so that each null optional argument appears as a literal
                // NULL and each supplied one as its parameter name. For example, amount null and
                // userref 5 give "...,NULL,@USERREF,...", so the procedure receives NULL and 5.
                using (SqlConnection co = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(string.Format(@"EXEC MOB_LOCATIONFEEDING_BARCODE_CHECK @LGSETREF,@BARCODE,@LOCORDERFICHEREF,{0},{1},{2},{3},{4}",
                    amount == null ? "NULL" : "@AMOUNT",
                    userref == null ? "NULL" : "@USERREF",
                    terminalref == null ? "NULL" : "@TERMINALREF",
                    selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                    selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"), co))
                {
                    // Timeout of 600 seconds, or ten minutes, instead of the ADO.NET default of
                    // 30, so a slow check does not fail with a timeout error.
                    da.SelectCommand.CommandTimeout = 600;
                    da.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                    // The barcode is URL-decoded before binding, so "%2F" becomes "/". A raw "+"
                    // becomes a space. BarcodeDelete passes its barcode through unchanged.
                    da.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                    da.SelectCommand.Parameters.Add(new SqlParameter("@LOCORDERFICHEREF", SqlDbType.Int) { Value = locorderficheref });
                    // All parameters are always added. When an argument is null, the 0 here is
                    // never read, because the command text already holds NULL in that position.
                    da.SelectCommand.Parameters.Add(new SqlParameter("@AMOUNT", SqlDbType.Float) { Value = amount ?? 0 });
                    da.SelectCommand.Parameters.Add(new SqlParameter("@USERREF", SqlDbType.Int) { Value = userref ?? 0 });
                    da.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref ?? 0 });
                    da.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });
                    da.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });
                    // Any failure from here on is caught inside, but r.Data is still set below to
                    // whatever lstData held at that point. Callers may therefore get a partial
                    // list together with Result false.
                    try
                    {
                        // If Fill throws, Close is skipped, but disposing the connection in the
                        // using block still closes it.
                        co.Open();
                        da.Fill(ds);
                        co.Close();

                        // The positions in Data are not fixed. When the first table is missing or
                        // empty, no RESULT is added and every later entry moves up one slot. A
                        // NULL RESULT prints as an empty string, which makes int.Parse throw into
                        // the inner catch.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            lstData.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            // A SQL NULL comes back as DBNull, which prints as an empty string.
                            // The IsNullOrEmpty test is what maps a NULL ORDERUOMREF to null.
                            PARTIALBARCODE_INFO itemBarcodeInfo = new PARTIALBARCODE_INFO
                            {
                                BARCODEKIND = Int16.Parse(ds.Tables[1].Rows[0]["BARCODEKIND"].ToString()),

                                ORDERUOMREF = ds.Tables[1].Rows[0]["ORDERUOMREF"] == null || String.IsNullOrEmpty(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) ? (int?)null : int.Parse(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()),
                            };

                            // These columns are read only if the procedure returned them;
                            // otherwise the property keeps its default value.
                            if (ds.Tables[1].Columns.Contains("BARCODETYPE"))
                            {
                                itemBarcodeInfo.BARCODETYPE = Int16.Parse(ds.Tables[1].Rows[0]["BARCODETYPE"].ToString());
                            }

                            if (ds.Tables[1].Columns.Contains("AMOUNTISONE"))
                            {
                                // bool.Parse accepts only the text "True" or "False", which is
                                // what a bit column prints. A numeric 0 or 1 would throw.
                                itemBarcodeInfo.AMOUNTISONE = bool.Parse(ds.Tables[1].Rows[0]["AMOUNTISONE"].ToString());
                            }

                            if (ds.Tables[1].Columns.Contains("LSTAMOUNT"))
                            {
                                itemBarcodeInfo.LSTAMOUNT = double.Parse(ds.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                            }

                            if (ds.Tables[1].Columns.Contains("CHECKTYPE"))
                            {
                                itemBarcodeInfo.CHECKTYPE = Int16.Parse(ds.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                            }

                            // Unlike its neighbours, LOCATIONOUT is set explicitly to false when
                            // the column is absent.
                            itemBarcodeInfo.LOCATIONOUT = ds.Tables[1].Columns.Contains("LOCATIONOUT") ? bool.Parse(ds.Tables[1].Rows[0]["LOCATIONOUT"].ToString()) : false;

                            if (ds.Tables[1].Columns.Contains("BARCODE"))
                            {
                                itemBarcodeInfo.BARCODE = ds.Tables[1].Rows[0]["BARCODE"].ToString();
                            }

                            if (ds.Tables[1].Columns.Contains("ITEMCODE"))
                            {
                                itemBarcodeInfo.ITEMCODE = ds.Tables[1].Rows[0]["ITEMCODE"].ToString();
                            }

                            if (ds.Tables[1].Columns.Contains("ITEMNAME"))
                            {
                                itemBarcodeInfo.ITEMNAME = ds.Tables[1].Rows[0]["ITEMNAME"].ToString();
                            }

                            lstData.Add(itemBarcodeInfo);
                        }

                        // Checks only that the third table exists, so an empty unit list is still
                        // added when it has no rows. Tables 0 and 1 add nothing when empty.
                        if (ds.Tables.Count > 2 )
                        {
                            List<PARTIALUNITCODE_INFO> lstUnitBarcodeInfo = new List<PARTIALUNITCODE_INFO>();
                            for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                            {
                                // The columns here, apart from OAMOUNT, are required and must
                                // parse. A NULL in any of them throws and ends the remaining
                                // parsing.
                                lstUnitBarcodeInfo.Add(new PARTIALUNITCODE_INFO
                                {
                                    LOGICALREF = int.Parse(ds.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                    CODE = ds.Tables[2].Rows[i]["CODE"].ToString(),
                                    MAINUNIT = Int16.Parse(ds.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                    CONVFACT1 = double.Parse(ds.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                    CONVFACT2 = double.Parse(ds.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                    ORDERUNIT = int.Parse(ds.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                    DEFAULTUNIT = int.Parse(ds.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                    OAMOUNT = ds.Tables[2].Columns.Contains("OAMOUNT") && ds.Tables[2].Rows[i]["OAMOUNT"] != null && !String.IsNullOrEmpty(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()) ? double.Parse(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()) : (double?)null,
                                });
                            }
                            lstData.Add(lstUnitBarcodeInfo);
                        }

                        // The location list follows the same rule as the unit list: it is added
                        // even when empty. Its AMOUNT must be numeric for every row.
                        if (ds.Tables.Count > 3)
                        {
                            List<LOCATION> lstLocationInfo = new List<LOCATION>();
                            for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                            {
                                lstLocationInfo.Add(new LOCATION
                                {
                                    LOGICALREF = int.Parse(ds.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                    CODE = ds.Tables[3].Rows[i]["CODE"].ToString(),
                                    BARCODE = ds.Tables[3].Rows[i]["BARCODE"].ToString(),
                                    AMOUNT = double.Parse(ds.Tables[3].Rows[i]["AMOUNT"].ToString()),
                                });
                            }
                            lstData.Add(lstLocationInfo);
                        }
                    }
                    catch (Exception ex2)
                    {
                        // Replaces the initial success with the database or parse error text,
                        // while keeping the data already collected.
                        r.Result = false;
                        r.Message = ex2.Message;
                    }
                }
                // Set after the inner catch, so even a failed read returns the list in its current
                // state.
                r.Data = lstData;
            }
            catch (Exception ex)
            {
                r.Result = false;
                r.Message = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Uses the same NULL-literal trick as BarcodeCheck for the optional item and variant
        /// references. SqlQuery runs when FirstOrDefault enumerates it and yields the first integer
        /// of the first result set, or 0 if no rows come back.
        /// </summary>
        [HttpPost]
        [Route("locationfeedingorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int locorderficheref, string barcode, int? selectedItemref, int? selectedVariantref)
        {
            RestResult r = new RestResult(true);
            try
            {
                int result = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_LOCLINE_CANCEL @LGSETREF,@BARCODE,@LOCORDERFICHEREF,{0},{1}",
                    (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF"),
                    (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")),
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@LOCORDERFICHEREF", SqlDbType.Int) { Value = locorderficheref },
                new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }).FirstOrDefault();

                r.Data = result;
            }
            catch (Exception ex)
            {
                r.Result = false;
                r.Message = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// All four arguments are required and passed straight through. The returned value is the
        /// procedure's first integer row, or 0 when it returns no rows.
        /// </summary>
        [HttpPost]
        [Route("locationfeedingorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int locorderficheref, int status, int terminalref)
        {
            RestResult r = new RestResult(true);
            try
            {
                int result = dbcontext.Database.SqlQuery<int>("EXEC MOB_LOCATIONFEEDING_LOCORDERFICHESTATUS_UPDATE @LGSETREF,@LOCORDERFICHEREF,@STATUS,@TERMINALREF",
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@LOCORDERFICHEREF", SqlDbType.Int) { Value = locorderficheref },
                new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();

                r.Data = result;
            }
            catch (Exception ex)
            {
                r.Result = false;
                r.Message = ex.Message;
            }
            return r;
        }

        /// <summary>
        /// Creates a header record for a move from a source to a destination location. Branch and
        /// source index are bound as SmallInt to match their Int16 types.
        /// </summary>
        [HttpPost]
        [Route("locationfeedingorder/locorderficheinsert")]
        public RestResult LocOrderficheInsert(int lgsetref, Int16 branch, Int16 sourceindex, int sourceLocationref, int destLocationref, int terminalref)
        {
            RestResult r = new RestResult(true);
            try
            {
                List<SqlParameter> pars = new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },
                    new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                    new SqlParameter("@SOURCELOCATIONREF", SqlDbType.Int) { Value = sourceLocationref },
                    new SqlParameter("@DESTLOCATIONREF", SqlDbType.Int) { Value = destLocationref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                };

                // ExecuteSqlCommand returns the number of rows the server reports as affected, not
                // a new record reference. It returns -1 if the procedure suppresses row counts.
                r.Data = dbcontext.Database.ExecuteSqlCommand
                    (@"EXEC MOB_LOCORDERFICHE_INSERT @LGSETREF,@BRANCH,@SOURCEINDEX,@SOURCELOCATIONREF,@DESTLOCATIONREF,@TERMINALREF", pars.ToArray());
            }
            catch (Exception ex)
            {
                // As in the other actions, the error message replaces the success result, and Data
                // stays unset.
                r.Result = false;
                r.Message = ex.Message;
            }
            return r;
        }
    }
}
