/*
 * Runs a barcode-check query for derived controllers and turns its result sets into a positional
 * list wrapped in a RestResult. Each controller instance creates its own context, but barcodeCheck
 * uses only the context's connection string: it opens its own SqlConnection and fills a DataSet
 * through a SqlDataAdapter. Table 0 supplies an integer code. Table 1 is read in one of three
 * ways, chosen by that code. Table 2 becomes unit rows and table 3 becomes location rows, and each
 * is appended to Data in that order. Errors are not thrown to the caller: they set Result to false
 * and put the exception message in Message.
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
    /// Requires an authenticated caller for this controller's actions.
    /// </summary>
    [Authorize]
    public class BaseController : ApiController
    {
        #region [- Fields -]
        /// <summary>
        /// Created per controller instance in the constructor; barcodeCheck reads only its
        /// connection string from it.
        /// </summary>
        protected EntityModelContainer dbcontext;
        #endregion
        #region [- C O N S T R U C T O R -]
        public BaseController()
        {
            dbcontext = new EntityModelContainer(null);
        }
        #endregion

        protected virtual RestResult barcodeCheck(string query, SqlParameter[] parameters)
        {
            // RestResult starts with Result true; only the two catch blocks below set it to false.
            RestResult result = new RestResult();

            try
            {
                List<object> ResultDataList = new List<object>();

                DataSet ds = new DataSet();

                using (SqlConnection connection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(query, connection))
                    {
                        // CommandTimeout is in seconds, so a slow procedure may run for up to ten
                        // minutes before failing with a timeout.
                        adapter.SelectCommand.CommandTimeout = 600;

                        if (parameters != null && parameters.Any())
                        {// Barkod belirli bir formatta südrülebiliyor %FF241= gibi.
                            //Bunlar controllera geldiğinde bizim istediğimiz gibi olmuyor. Bunu eklerken encoding lazım. HttpUtility.UrlDecode() ile çözebiliyoruz.
                            foreach (var item in parameters)
                            {
                                // The name comparison is exact and case-sensitive, so a parameter
                                // named @Barcode would be passed on without decoding.
                                if (item.ParameterName == "@BARCODE")
                                {
                                    // UrlDecode turns percent escapes into characters and plus
                                    // signs into spaces. For example, a received "AB%2B1" becomes
                                    // "AB+1" and "A+B" becomes "A B".
                                    item.Value = HttpUtility.UrlDecode(item.Value.ToString());
                                }
                            }
                            // Skipped when parameters is null or empty, in which case the query
                            // runs with no parameters.
                            adapter.SelectCommand.Parameters.AddRange(parameters);
                        }

                        try
                        {
                            connection.Open();
                            // Fill loads every result set the procedure returns into ds as
                            // Tables[0], Tables[1] and so on, in order.
                            adapter.Fill(ds);

                            connection.Close();
                            // Stays 0 when no result set comes back, in which case no entry is
                            // added and Data is an empty list.
                            int code = 0;
                            if (ds.Tables.Count > 0)
                            {
                                // Only row 0's RESULT column is read. An empty first table or a
                                // non-integer RESULT throws here, and the inner catch then sets
                                // Result to false while Data is still an empty list.
                                code = Int32.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                                ResultDataList.Add(code);
                            }
                            if (ds.Tables.Count > 1)
                            {// ikinci tablo 0 ise sipariş satırları
                             // 92,120 ie serilottan gelen item ref variantref nolar. 92,120 yoksa barkodu bulmuş partialbarcode_infodan geliyor.

                                if (code == 0)
                                {// seçili irsaliye satırları
                                    // Needs both at least one row and an STLINEREF column.
                                    // Otherwise nothing is added for table 1, so the unit list
                                    // from table 2 moves up to index 1 of Data.
                                    if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Columns.Contains("STLINEREF"))
                                    {
                                        List<int> STLINEREF_LIST = new List<int>();
                                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                        {
                                            // Each row adds one parsed STLINEREF in row order; a
                                            // NULL value converts to an empty string and fails the
                                            // parse.
                                            STLINEREF_LIST.Add(Int32.Parse(ds.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }
                                        ResultDataList.Add(STLINEREF_LIST);
                                    }
                                }
                                else if (code == 120 || code == 92)
                                {
                                    // For codes 92 and 120, only ITEMREF and VARIANTREF of the
                                    // first row are taken.
                                    SERILOTITEM_INFO SeriLot_info = new SERILOTITEM_INFO
                                    {
                                        ITEMREF = Int32.Parse(ds.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                        VARIANTREF = Int32.Parse(ds.Tables[1].Rows[0]["VARIANTREF"].ToString()),
                                    };
                                    ResultDataList.Add(SeriLot_info);
                                }
                                else
                                {
                                    // Any other non-zero code reads the first row as
                                    // partial-barcode data. BARCODEKIND is read without a column
                                    // check, so that column must be present. The other columns are
                                    // optional and keep their type defaults when absent, such as 0
                                    // for LSTAMOUNT or null for LWHAMOUNT.
                                    PARTIALBARCODE_INFO PartialBarcode_info = new PARTIALBARCODE_INFO
                                    {
                                        BARCODEKIND = Int16.Parse(ds.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                    };
                                    if (ds.Tables[1].Columns.Contains("ORDERUOMREF"))
                                        PartialBarcode_info.ORDERUOMREF = ds.Tables[1].Rows[0]["ORDERUOMREF"] != null && !string.IsNullOrEmpty(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) ? Int32.Parse(ds.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) : (int?)null;
                                    if (ds.Tables[1].Columns.Contains("BARCODETYPE"))
                                        PartialBarcode_info.BARCODETYPE = Int16.Parse(ds.Tables[1].Rows[0]["BARCODETYPE"].ToString());
                                    if (ds.Tables[1].Columns.Contains("AMOUNTISONE"))
                                        PartialBarcode_info.AMOUNTISONE = Boolean.Parse(ds.Tables[1].Rows[0]["AMOUNTISONE"].ToString());
                                    if (ds.Tables[1].Columns.Contains("LSTAMOUNT"))
                                        PartialBarcode_info.LSTAMOUNT = Double.Parse(ds.Tables[1].Rows[0]["LSTAMOUNT"].ToString());
                                    if (ds.Tables[1].Columns.Contains("LWHAMOUNT"))
                                        PartialBarcode_info.LWHAMOUNT = Double.Parse(ds.Tables[1].Rows[0]["LWHAMOUNT"].ToString());
                                    if (ds.Tables[1].Columns.Contains("CHECKTYPE"))
                                        PartialBarcode_info.CHECKTYPE = Int16.Parse(ds.Tables[1].Rows[0]["CHECKTYPE"].ToString());
                                    if (ds.Tables[1].Columns.Contains("LOCATIONOUT"))
                                        PartialBarcode_info.LOCATIONOUT = ds.Tables[1].Columns.Contains("LOCATIONOUT") && Boolean.Parse(ds.Tables[1].Rows[0]["LOCATIONOUT"].ToString());
                                    if (ds.Tables[1].Columns.Contains("BARCODE"))
                                        PartialBarcode_info.BARCODE = ds.Tables[1].Rows[0]["BARCODE"].ToString();
                                    if (ds.Tables[1].Columns.Contains("ITEMCODE"))
                                        PartialBarcode_info.ITEMCODE = ds.Tables[1].Rows[0]["ITEMCODE"].ToString();
                                    if (ds.Tables[1].Columns.Contains("ITEMNAME"))
                                        PartialBarcode_info.ITEMNAME = ds.Tables[1].Rows[0]["ITEMNAME"].ToString();
                                    ResultDataList.Add(PartialBarcode_info);
                                }
                            }
                            if (ds.Tables.Count > 2)
                            {// siparişten kapanmaya kadar kalan miktar, birim vs.
                                List<PARTIALUNITCODE_INFO> PartialUnitCodeList_info = new List<PARTIALUNITCODE_INFO>();
                                for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                                {
                                    // OAMOUNT becomes null when its column is missing or its value
                                    // is NULL or empty. Every other column must exist and parse,
                                    // or the inner catch ends processing.
                                    PartialUnitCodeList_info.Add(new PARTIALUNITCODE_INFO()
                                    {
                                        LOGICALREF = Int32.Parse(ds.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = ds.Tables[2].Rows[i]["CODE"].ToString(),
                                        MAINUNIT = Int16.Parse(ds.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                        CONVFACT1 = Double.Parse(ds.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                        CONVFACT2 = Double.Parse(ds.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                        ORDERUNIT = Int32.Parse(ds.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                        DEFAULTUNIT = Int32.Parse(ds.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),
                                        OAMOUNT = ds.Tables[2].Columns.Contains("OAMOUNT") && ds.Tables[2].Rows[i]["OAMOUNT"] != null && !string.IsNullOrEmpty(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()) ? Double.Parse(ds.Tables[2].Rows[i]["OAMOUNT"].ToString()) : (double?)null
                                    });

                                }
                                // Added even when table 2 has no rows, as an empty list.
                                ResultDataList.Add(PartialUnitCodeList_info);
                            }
                            if (ds.Tables.Count > 3)
                            {// lokasyon listesi
                                List<LOCATION> locationList = new List<LOCATION>();
                                for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                                {
                                    locationList.Add(new LOCATION
                                    {
                                        LOGICALREF = Int32.Parse(ds.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                        CODE = ds.Tables[3].Rows[i]["CODE"].ToString(),
                                        BARCODE = ds.Tables[3].Rows[i]["BARCODE"].ToString(),
                                        AMOUNT = Double.Parse(ds.Tables[3].Rows[i]["AMOUNT"].ToString())
                                    });
                                }
                                // Added as the last entry, possibly empty; any result sets after
                                // the fourth are ignored.
                                ResultDataList.Add(locationList);
                            }
                        }
                        catch (Exception e)
                        {
                            // Catches failures during execution or parsing. Data is still assigned
                            // below, so callers can get a partial list, such as only the code when
                            // table 1 fails to parse.
                            result.Result = false;
                            result.Message = e.Message;
                        }
                    }
                }

                result.Data = ResultDataList;

            }
            catch (Exception e)
            {
                // Reached for failures outside the inner try, such as creating the connection,
                // decoding the barcode or adding parameters; Data then stays unset.
                result.Result = false;
                result.Message = e.Message;
            }

            return result;
        }
    }
}
