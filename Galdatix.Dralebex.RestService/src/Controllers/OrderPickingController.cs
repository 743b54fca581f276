/*
 * Exposes order-picking operations as HTTP POST endpoints, each of which runs one stored procedure
 * and wraps the outcome in a RestResult. Every method builds a RestResult marked successful and
 * flips it to failed, copying the exception message, if anything throws. Single-result calls go
 * through the inherited dbcontext.Database (ExecuteSqlCommand or SqlQuery). Calls whose procedure
 * returns several result sets open their own SqlConnection from the context's connection string
 * and fill a DataSet through a SqlDataAdapter. They then map each result set, by position, into an
 * ordered list of objects. No state is kept between requests apart from the inherited dbcontext.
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
    /// <summary>
    /// OrderPicking işlemleri controller
    /// </summary>
    public class OrderPickingController : BaseController
    {
        /// <summary>
        /// Order picking fişi ekler
        /// </summary>
        /// <param name="lgsetref">Logo ref</param>
        /// <param name="moduleref">Fişin modulu</param>
        /// <param name="trcode">Fişin tipi</param>
        /// <param name="iocode">Fişin giriş çıkışı</param>
        /// <param name="branch">Fişin şubesi</param>
        /// <param name="sourceindex">Fişin indexi</param>
        /// <param name="clientref">Alıcı/Satıcı referansı</param>
        /// <param name="paydefref">Ödeme planı</param>
        /// <param name="tradeGroupref">Ticari işlem grubu</param>
        /// <param name="terminalref">Cihaz ref</param>
        /// <returns></returns>
        [HttpPost]
        [Route("orderpicking/orficheinsert")]
        public RestResult OrficheInsert(int lgsetref, int moduleref, short trcode, short iocode, short branch, short sourceindex, int clientref, int paydefref, int tradeGroupref, int terminalref)
        {
            // The result starts as a success; only the catch block below turns it into a failure.
            RestResult result = new RestResult(true);
            try
            {
                // ExecuteSqlCommand returns the affected-row count that ADO.NET reports for the
                // command, not any value the procedure selects, so Data holds that count. Every
                // argument travels as a typed parameter; the three smallint codes are sent as
                // SmallInt to match the short arguments.
                result.Data = dbcontext.Database.ExecuteSqlCommand("EXEC MOB_ORFICHE_INSERT @LGSETREF,@MODULEREF,@TRCODE,@IOCODE,@BRANCH,@SOURCEINDEX,@CLIENTREF,@PAYDEFREF,@TRADEGROUPREF,@TERMINALREF",
                        new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                        new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                        new SqlParameter("@TRCODE", SqlDbType.SmallInt) { Value = trcode },
                        new SqlParameter("@IOCODE", SqlDbType.SmallInt) { Value = iocode },
                        new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },
                        new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                        new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref },
                        new SqlParameter("@PAYDEFREF", SqlDbType.Int) { Value = paydefref },
                        new SqlParameter("@TRADEGROUPREF", SqlDbType.Int) { Value = tradeGroupref },
                        new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                    );
            }
            catch (Exception ex)
            {
                // Data is not touched here, so a failed call keeps whatever value the RestResult
                // constructor gave it, alongside the exception text.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Checks a scanned barcode against a purchase picking slip and returns a list: an int
        /// status from the first result set, then item details from the second, then the unit
        /// choices from the third. Each entry is added only when its set qualifies, so a position
        /// in the list depends on which earlier sets came back.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/buyingbarcodecheck")]
        public RestResult BuyingBarcodeCheck(int lgsetref, string barcode, int orficheref, double? price, double? amount, int? uomref, double? convfact1, double? convfact2, int? priceref, short? currtype, int? userref, int? terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The sets are appended to this list in order, and the client reads them by
                // position, so the order of the blocks below must not change.
                List<object> objectlist = new List<object>();
                DataSet dataSet = new DataSet();
                // A separate connection is used because the procedure returns several result sets
                // and a DataSet can only be filled through an adapter. The using block disposes
                // the connection even if Fill throws and the Close call is skipped.
                using (SqlConnection sqlconnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Each nullable argument becomes either its parameter name or the literal NULL
                    // in the command text. For example, price null and amount 5 produce
                    // "@ORFICHEREF,NULL,@AMOUNT,...", so the procedure gets SQL NULL rather than 0
                    // for a missing value. The literal 0 fills the procedure's ninth argument,
                    // between CONVFACT2 and PRICEREF. Only names or NULL are formatted in; values
                    // still travel as parameters.
                    using (SqlDataAdapter adapter = new SqlDataAdapter(string.Format("EXEC MOB_ORDERPICKING_BARCODE_CHECK_BUYING @LGSETREF,@BARCODE,@ORFICHEREF,{0},{1},{2},{3},{4},0,{5},{6},{7},{8},{9},{10}",
                                                                                        price == null ? "NULL" : "@PRICE",
                                                                                        amount == null ? "NULL" : "@AMOUNT",
                                                                                        uomref == null ? "NULL" : "@UOMREF",
                                                                                        convfact1 == null ? "NULL" : "@CONVFACT1",
                                                                                        convfact2 == null ? "NULL" : "@CONVFACT2",
                                                                                        priceref == null ? "NULL" : "@PRICEREF",
                                                                                        currtype == null ? "NULL" : "@CURTYPE",
                                                                                        userref == null ? "NULL" : "@USERREF",
                                                                                        terminalref == null ? "NULL" : "@TERMINALREF",
                                                                                        selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                                                                                        selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"), sqlconnection))
                    {
                        // The timeout is in seconds, so a slow procedure may run for up to ten
                        // minutes before the adapter gives up.
                        adapter.SelectCommand.CommandTimeout = 600;
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        // The barcode is URL-decoded before use, so "%2F" becomes "/" and "+"
                        // becomes a space. The packet and delete endpoints below pass their
                        // barcode through unchanged.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref });
                        // All optional parameters are added even when the text uses NULL in their
                        // place. In that case the parameter is declared with its 0 fallback but
                        // never referenced, so the fallback does not reach the procedure.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PRICE", SqlDbType.Float) { Value = (price == null ? 0 : price) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@AMOUNT", SqlDbType.Float) { Value = (amount == null ? 0 : amount) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@UOMREF", SqlDbType.Int) { Value = (uomref == null ? 0 : uomref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CONVFACT1", SqlDbType.Float) { Value = (convfact1 == null ? 0 : convfact1) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CONVFACT2", SqlDbType.Float) { Value = (convfact2 == null ? 0 : convfact2) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PRICEREF", SqlDbType.Int) { Value = (priceref == null ? 0 : priceref) });
                        // currtype is a short but is declared as Int. The placeholder and the
                        // parameter both use the name @CURTYPE, so they must be renamed together.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CURTYPE", SqlDbType.Int) { Value = (currtype == null ? 0 : currtype) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@USERREF", SqlDbType.Int) { Value = (userref == null ? 0 : userref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = (terminalref == null ? 0 : terminalref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = (selectedItemref == null ? 0 : selectedItemref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = (selectedVariantref == null ? 0 : selectedVariantref) });
                        // This inner catch marks the result failed but lets execution reach the
                        // Data assignment below. The client therefore receives whatever entries
                        // were added before the error, along with the message.
                        try
                        {
                            // The connection is opened and closed around Fill explicitly. If Fill
                            // throws, Close is skipped and disposal at the end of the using block
                            // releases the connection.
                            sqlconnection.Open();
                            adapter.Fill(dataSet);
                            sqlconnection.Close();
                            // The status is read through ToString and int.Parse. A NULL RESULT
                            // column gives an empty string, and int.Parse throws a
                            // FormatException, which the catch below reports.
                            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                            {
                                objectlist.Add(int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString()));
                            }

                            // Only the first row of the second set is used, even if the procedure
                            // returns more.
                            if (dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
                            {
                                // STOCK falls back to 0 when the column is empty. A SQL NULL
                                // arrives as DBNull, whose ToString is empty, so the IsNullOrEmpty
                                // test catches it. The other numeric columns have no such fallback
                                // and throw on NULL.
                                PICKINGBARCODE_INFO picking = new PICKINGBARCODE_INFO()
                                {
                                    ITEMREF = int.Parse(dataSet.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                    ITEMCODE = dataSet.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                    ITEMNAME = dataSet.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                    PRICEAUTHPARAMETER = int.Parse(dataSet.Tables[1].Rows[0]["PRICEAUTHPARAMETER"].ToString()),
                                    STOCK = (dataSet.Tables[1].Rows[0]["STOCK"] == null || string.IsNullOrEmpty(dataSet.Tables[1].Rows[0]["STOCK"].ToString())) ? 0 : double.Parse(dataSet.Tables[1].Rows[0]["STOCK"].ToString()),
                                    UNITCODE = dataSet.Tables[1].Rows[0]["UNITCODE"].ToString()
                                };
                                objectlist.Add(picking);
                            }

                            // Unlike the first two sets, this one is not checked for rows. A third
                            // set with no rows still adds an empty list, so the client sees three
                            // entries.
                            if (dataSet.Tables.Count > 2)
                            {
                                List<PARTIALUNITCODE_INFO> partiallist = new List<PARTIALUNITCODE_INFO>();
                                for (int i = 0; i < dataSet.Tables[2].Rows.Count; i++)
                                {
                                    // One entry is created per row, keeping the procedure's row
                                    // order. MAINUNIT is parsed as a short, so a value outside the
                                    // short range throws an OverflowException.
                                    partiallist.Add(new PARTIALUNITCODE_INFO()
                                    {
                                        LOGICALREF = int.Parse(dataSet.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = dataSet.Tables[2].Rows[i]["CODE"].ToString(),
                                        MAINUNIT = short.Parse(dataSet.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                        CONVFACT1 = double.Parse(dataSet.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                        CONVFACT2 = double.Parse(dataSet.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                        DEFAULTUNIT = int.Parse(dataSet.Tables[2].Rows[i]["DEFAULTUNIT"].ToString())
                                    });
                                }
                                // The unit list is always the last entry when present.
                                objectlist.Add(partiallist);
                            }
                        }
                        catch (Exception ex)
                        {
                            result.Result = false;
                            result.Message = ex.Message;
                        }
                    }
                }
                // This is reached after both success and an inner failure, so Data is a list,
                // possibly a partial one, in either case.
                result.Data = objectlist;
            }
            catch (Exception ex)
            {
                // This outer catch covers errors raised before the query runs, such as building
                // the connection or the command; Data then stays as the constructor set it.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Checks a packet barcode against a purchase picking slip. It returns a list of an overall
        /// int status followed, when present, by a per-barcode result list.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/buyingpacketbarcodecheck")]
        public RestResult BuyingPacketBarcodeCheck(int lgsetref, int orficheref, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objectlist = new List<object>();
                DataSet dataSet = new DataSet();
                using (SqlConnection sqlconnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // All four arguments are required here, so the command text is fixed and needs
                    // no NULL substitution.
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETBUYINGORDERPICKING @LGSETREF,@ORFICHEREF,@BARCODE,@TERMINALREF", sqlconnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        // The parameters are collected in a List only to pass an array to
                        // AddRange. The barcode is sent as received, without URL decoding.
                        adapter.SelectCommand.Parameters.AddRange(new List<SqlParameter>(){
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                            new SqlParameter("@ORFICHEREF",SqlDbType.Int){ Value = orficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref}
                        }.ToArray());
                        // This method has no inner try, so any database or parse error jumps to
                        // the outer catch. Data is then left at its constructor value rather than
                        // a partial list.
                        sqlconnection.Open();
                        adapter.Fill(dataSet);
                        sqlconnection.Close();
                        // The initial 0 is never sent on its own; the status is added only when a
                        // first set exists.
                        int barcoderesult = 0;
                        // Only the table count is checked. A first set with no rows makes Rows[0]
                        // throw, and the outer catch turns that into a failed result with no Data.
                        if (dataSet.Tables.Count > 0)
                        {
                            barcoderesult = int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString());
                            objectlist.Add(barcoderesult);
                        }

                        // Every row of the second set becomes one BARCODE_RESULT, whose RESULT is
                        // read from the CURRESULT column, not from RESULT.
                        if (dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcodelist = new List<BARCODE_RESULT>();
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                barcodelist.Add(new BARCODE_RESULT()
                                {
                                    BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(dataSet.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }

                            // When the second set is missing or empty, the list holds only the
                            // status.
                            objectlist.Add(barcodelist);
                        }
                    }
                }
                // Data is assigned only on the success path, so a failed call never carries a
                // partial list.
                result.Data = objectlist;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sales counterpart of BuyingBarcodeCheck. It calls the sales procedure with the same
        /// argument order, the same NULL substitution, the fixed 0 and the same three-set mapping
        /// into a positional list.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/salesbarcodecheck")]
        public RestResult SalesBarcodeCheck(int lgsetref, string barcode, int orficheref, double? price, double? amount, int? uomref, double? convfact1, double? convfact2, int? priceref, short? currtype, int? userref, int? terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objectlist = new List<object>();
                DataSet dataSet = new DataSet();
                using (SqlConnection sqlconnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The argument layout must match the buying call position for position,
                    // including the literal 0 in the ninth slot. A missing optional value is sent
                    // as NULL, not 0.
                    using (SqlDataAdapter adapter = new SqlDataAdapter(string.Format("EXEC MOB_ORDERPICKING_BARCODE_CHECK_SALES @LGSETREF,@BARCODE,@ORFICHEREF,{0},{1},{2},{3},{4},0,{5},{6},{7},{8},{9},{10}",
                                                                                        price == null ? "NULL" : "@PRICE",
                                                                                        amount == null ? "NULL" : "@AMOUNT",
                                                                                        uomref == null ? "NULL" : "@UOMREF",
                                                                                        convfact1 == null ? "NULL" : "@CONVFACT1",
                                                                                        convfact2 == null ? "NULL" : "@CONVFACT2",
                                                                                        priceref == null ? "NULL" : "@PRICEREF",
                                                                                        currtype == null ? "NULL" : "@CURTYPE",
                                                                                        userref == null ? "NULL" : "@USERREF",
                                                                                        terminalref == null ? "NULL" : "@TERMINALREF",
                                                                                        selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                                                                                        selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"), sqlconnection))
                    {
                        // The timeout is ten minutes, in seconds, as in the buying check.
                        adapter.SelectCommand.CommandTimeout = 600;
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        // This is URL-decoded as in the buying check, so percent-escapes and "+"
                        // are turned back into characters before the lookup.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref });
                        // The 0 fallbacks only fill parameters whose names are absent from the
                        // command text, so the procedure never sees them.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PRICE", SqlDbType.Float) { Value = (price == null ? 0 : price) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@AMOUNT", SqlDbType.Float) { Value = (amount == null ? 0 : amount) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@UOMREF", SqlDbType.Int) { Value = (uomref == null ? 0 : uomref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CONVFACT1", SqlDbType.Float) { Value = (convfact1 == null ? 0 : convfact1) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CONVFACT2", SqlDbType.Float) { Value = (convfact2 == null ? 0 : convfact2) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PRICEREF", SqlDbType.Int) { Value = (priceref == null ? 0 : priceref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@CURTYPE", SqlDbType.Int) { Value = (currtype == null ? 0 : currtype) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@USERREF", SqlDbType.Int) { Value = (userref == null ? 0 : userref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = (terminalref == null ? 0 : terminalref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = (selectedItemref == null ? 0 : selectedItemref) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = (selectedVariantref == null ? 0 : selectedVariantref) });
                        // As in the buying check, an error here marks the result failed but still
                        // returns the entries collected so far.
                        try
                        {
                            sqlconnection.Open();
                            adapter.Fill(dataSet);
                            sqlconnection.Close();
                            // A NULL or non-numeric RESULT makes int.Parse throw and is reported
                            // through the catch below.
                            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                            {
                                objectlist.Add(int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString()));
                            }
                            // Only the first row is mapped. STOCK becomes 0 when it is NULL, while
                            // other NULL numeric columns throw.
                            if (dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
                            {
                                PICKINGBARCODE_INFO picking = new PICKINGBARCODE_INFO()
                                {
                                    ITEMREF = int.Parse(dataSet.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                    ITEMCODE = dataSet.Tables[1].Rows[0]["ITEMCODE"].ToString(),
                                    ITEMNAME = dataSet.Tables[1].Rows[0]["ITEMNAME"].ToString(),
                                    PRICEAUTHPARAMETER = int.Parse(dataSet.Tables[1].Rows[0]["PRICEAUTHPARAMETER"].ToString()),
                                    STOCK = (dataSet.Tables[1].Rows[0]["STOCK"] == null || string.IsNullOrEmpty(dataSet.Tables[1].Rows[0]["STOCK"].ToString())) ? 0 : double.Parse(dataSet.Tables[1].Rows[0]["STOCK"].ToString()),
                                    UNITCODE = dataSet.Tables[1].Rows[0]["UNITCODE"].ToString()
                                };
                                objectlist.Add(picking);
                            }
                            // The third set is mapped even when empty, giving an empty unit list
                            // as the final entry.
                            if (dataSet.Tables.Count > 2)
                            {
                                List<PARTIALUNITCODE_INFO> partiallist = new List<PARTIALUNITCODE_INFO>();
                                for (int i = 0; i < dataSet.Tables[2].Rows.Count; i++)
                                {
                                    partiallist.Add(new PARTIALUNITCODE_INFO()
                                    {
                                        LOGICALREF = int.Parse(dataSet.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = dataSet.Tables[2].Rows[i]["CODE"].ToString(),
                                        MAINUNIT = short.Parse(dataSet.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                        CONVFACT1 = double.Parse(dataSet.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                        CONVFACT2 = double.Parse(dataSet.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                        DEFAULTUNIT = int.Parse(dataSet.Tables[2].Rows[i]["DEFAULTUNIT"].ToString())
                                    });
                                }
                                // The unit list, when present, is the last entry in the list.
                                objectlist.Add(partiallist);
                            }
                        }
                        catch (Exception ex)
                        {
                            result.Result = false;
                            result.Message = ex.Message;
                        }
                    }
                }
                // Data is set on both the success and the inner-failure paths.
                result.Data = objectlist;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sales counterpart of BuyingPacketBarcodeCheck. It returns the overall status and then,
        /// when present, the per-barcode results.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/salespacketbarcodecheck")]
        public RestResult SalesPacketBarcodeCheck(int lgsetref, int orficheref, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objectlist = new List<object>();
                DataSet dataSet = new DataSet();
                using (SqlConnection sqlconnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The text is fixed and all four arguments are required, so no NULL
                    // substitution is needed.
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETSALESORDERPICKING @LGSETREF,@ORFICHEREF,@BARCODE,@TERMINALREF", sqlconnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        // The barcode is passed as received, without URL decoding.
                        adapter.SelectCommand.Parameters.AddRange(new List<SqlParameter>(){
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                            new SqlParameter("@ORFICHEREF",SqlDbType.Int){ Value = orficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref}
                        }.ToArray());
                        // Without an inner try, any failure here skips the Data assignment and
                        // leaves the constructor's value.
                        sqlconnection.Open();
                        adapter.Fill(dataSet);
                        sqlconnection.Close();
                        int barcoderesult = 0;
                        // Only the set count is tested, so an empty first set throws on Rows[0]
                        // and the call fails.
                        if (dataSet.Tables.Count > 0)
                        {
                            barcoderesult = int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString());
                            objectlist.Add(barcoderesult);
                        }

                        // Each row maps to a BARCODE_RESULT, with its status taken from the
                        // CURRESULT column.
                        if (dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcodelist = new List<BARCODE_RESULT>();
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                barcodelist.Add(new BARCODE_RESULT()
                                {
                                    BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(dataSet.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }

                            // This list is added only when the second set has rows, so a
                            // successful response holds one or two entries.
                            objectlist.Add(barcodelist);
                        }
                    }
                }
                result.Data = objectlist;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels a scanned line on a picking slip and returns the single int the procedure
        /// selects. Optional item and variant refs are sent as NULL when absent.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int orficheref, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // SqlQuery<int> reads the first column of each returned row. It runs only when
                // FirstOrDefault enumerates it, which happens inside this try. No rows yield 0, so
                // 0 cannot be told apart from a selected 0. Null selections become literal NULL in
                // the text, leaving their 0-valued parameters unreferenced.
                int barcodedelete = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_ORFLINE_CANCEL @LGSETREF,@ORFICHEREF,@BARCODE,@TERMINALREF,{0},{1}",
                                                                                    (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF"),
                                                                                    (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")),
                                                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                    new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref },
                                                                                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                                                                                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                                                                                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = (selectedItemref == null ? 0 : selectedItemref) },
                                                                                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = (selectedVariantref == null ? 0 : selectedVariantref) }
                                                                                    ).FirstOrDefault();

                // On success Data is this int, not a list as in the barcode checks.
                result.Data = barcodedelete;
            }
            catch (Exception ex)
            {
                // On failure Data keeps the constructor's value and only the message is filled in.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Cancels a packet barcode on a picking slip. It returns the same status and per-barcode
        /// shape as the packet checks.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int orficheref, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> objectlist = new List<object>();
                DataSet dataSet = new DataSet();
                using (SqlConnection sqlconnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // All arguments are required, so the command text is fixed.
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_ORFLINE_PACKETCANCEL @LGSETREF,@ORFICHEREF,@BARCODE,@TERMINALREF", sqlconnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        // The barcode is sent as received, without URL decoding.
                        adapter.SelectCommand.Parameters.AddRange(new List<SqlParameter>(){
                            new SqlParameter("@LGSETREF",SqlDbType.Int){ Value = lgsetref},
                            new SqlParameter("@ORFICHEREF",SqlDbType.Int){ Value = orficheref},
                            new SqlParameter("@BARCODE",SqlDbType.VarChar){ Value = barcode},
                            new SqlParameter("@TERMINALREF",SqlDbType.Int){ Value = terminalref}
                        }.ToArray());
                        // There is no inner try, so an error in Fill or parsing goes to the outer
                        // catch and Data is never set.
                        sqlconnection.Open();
                        adapter.Fill(dataSet);
                        sqlconnection.Close();
                        // The first set is assumed to have a row; an empty one throws on Rows[0]
                        // and fails the call.
                        if (dataSet.Tables.Count > 0)
                        {
                            objectlist.Add(int.Parse(dataSet.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        // The per-barcode list is built from every row, with each row's status
                        // read from CURRESULT.
                        if (dataSet.Tables.Count > 1 && dataSet.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcodelist = new List<BARCODE_RESULT>();
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                barcodelist.Add(new BARCODE_RESULT()
                                {
                                    BARCODE = dataSet.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(dataSet.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }

                            // When present, this list follows the overall status in the returned
                            // list.
                            objectlist.Add(barcodelist);
                        }
                    }
                }
                // Data is assigned only after every set has been mapped without error.
                result.Data = objectlist;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sets the status of a picking slip and returns the single int the procedure selects. The
        /// print flag is forwarded as a SQL bit.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orficheref, int moduleref, int status, int terminalref, bool print)
        {
            RestResult result = new RestResult(true);
            try
            {
                // FirstOrDefault runs the query and takes the first column of the first row,
                // giving 0 when no row comes back. The bool becomes bit 1 or 0.
                int statusResult = dbcontext.Database.SqlQuery<int>("EXEC MOB_ORDERPICKING_ORFICHESTATUS_UPDATE @LGSETREF,@ORFICHEREF,@MODULEREF,@STATUS,@TERMINALREF,@PRINT",
                                                                                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref },
                                                                                new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                                                                                new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                                                                                new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }).FirstOrDefault();
                // Data is an int here; a 0 may mean a selected 0 or no row at all.
                result.Data = statusResult;
            }
            catch (Exception ex)
            {
                // The failure carries only the exception message; Data is left as constructed.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Lists the purchase prices available for one item and unit on a picking slip.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/buyingitemprices")]
        public RestResult BuyingItemPrices(int lgsetref, int orficheref, int itemref, int uomref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // SqlQuery<ITEMPRICE> maps result columns to ITEMPRICE properties by name. ToList
                // runs the query inside the try, so mapping errors are caught. A procedure
                // returning no rows gives an empty list, not a failure.
                List<ITEMPRICE> itemprices = dbcontext.Database.SqlQuery<ITEMPRICE>("EXEC MOB_BUYING_ITEMPRICE_VIEW @LGSETREF,@ORFICHEREF,@ITEMREF,@UOMREF",
                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                    new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref },
                                                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                                                    new SqlParameter("@UOMREF", SqlDbType.Int) { Value = uomref })
                                                    .ToList();
                // Data holds the list, which may be empty.
                result.Data = itemprices;
            }
            catch (Exception ex)
            {
                // Errors leave Data as constructed and report only the message.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sales counterpart of BuyingItemPrices. It uses the same four required arguments and the
        /// same column-to-property mapping into ITEMPRICE.
        /// </summary>
        [HttpPost]
        [Route("orderpicking/salesitemprices")]
        public RestResult SalesItemPrices(int lgsetref, int orficheref, int itemref, int uomref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The sales procedure must return columns named like the ITEMPRICE properties for
                // the name-based mapping to fill them. ToList materializes the rows inside the
                // try, and no rows give an empty list.
                List<ITEMPRICE> itemprices = dbcontext.Database.SqlQuery<ITEMPRICE>("EXEC MOB_SALES_ITEMPRICE_VIEW @LGSETREF,@ORFICHEREF,@ITEMREF,@UOMREF",
                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                    new SqlParameter("@ORFICHEREF", SqlDbType.Int) { Value = orficheref },
                                                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                                                    new SqlParameter("@UOMREF", SqlDbType.Int) { Value = uomref })
                                                    .ToList();
                // On success Data is the price list.
                result.Data = itemprices;
            }
            catch (Exception ex)
            {
                // A failure keeps Data at the constructor's value and exposes the exception text
                // to the caller.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }
    }
}
