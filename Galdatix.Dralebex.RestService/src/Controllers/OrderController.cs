/*
 * Exposes a set of POST actions that each bind their arguments, run one stored procedure and
 * return a RestResult whose Data holds what came back. BranchFill and WarehouseFill first look up
 * the terminal before running their procedure. Three access paths are used. The inherited
 * dbcontext's SqlQuery maps rows onto model classes by column name. ExecuteSqlCommand runs
 * procedures whose rows are not read. A fresh SqlConnection with a SqlDataAdapter fills a
 * DataTable or DataSet when the row shape is open or spans several result sets. Optional arguments
 * are handled by writing the literal NULL into the EXEC text in place of a parameter name. No
 * action calls another, and dbcontext is the only state they share.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Every action here is a POST under the order/ prefix that runs one stored procedure and wraps
    /// the outcome in RestResult. EXEC passes values by position, so the order of names in each
    /// command string must match the procedure's signature. The order in which SqlParameters are
    /// added only has to cover the names the string uses.
    /// </summary>
    public class OrderController : BaseController
    {
        /// <summary>
        /// Returns the design rows for one list view and language as ADAPTERDESIGN objects. ToList
        /// forces the query to run inside the try. A database error, or a column that cannot be
        /// converted to its ADAPTERDESIGN property, therefore surfaces here and is reported through
        /// Message rather than later during serialization. A procedure that returns no rows yields
        /// an empty list, and Result stays true.
        /// </summary>
        [HttpPost]
        [Route("order/adapterdesigndetail")]
        public RestResult AdapterDesignDetail(string listViewName, string language)
        {
            // Result is turned false only in the catch block. Any failure, database errors
            // included, comes back as a normal response carrying ex.Message instead of an
            // exception.
            RestResult result = new RestResult(true);
            try
            {
                // @LANGUALGE is only a placeholder inside this command and has to match the
                // SqlParameter name given here; the procedure gets the value by position. SqlQuery
                // maps result columns to ADAPTERDESIGN properties by name.
                List<ADAPTERDESIGN> designItem = dbcontext.Database.SqlQuery<ADAPTERDESIGN>(@"EXEC MOB_LISTVIEW_ADAPTER_DESIGN_DETAIL @LISTVIEWNAME,@LANGUALGE",
                                                        new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName }, new SqlParameter("@LANGUALGE", SqlDbType.NVarChar)
                                                         { Value = language }).ToList();

                // Data is set only after the whole list has been read, so a failure part-way
                // through never hands the caller a partial list.
                result.Data = designItem;

            }
            catch (Exception ex)
            {
                // The catch is the only place that sets Result to false. Only the outermost
                // exception's Message is returned. Inner exceptions and the stack trace are not
                // passed on, so a wrapped database error may show only the wrapper's text.
                result.Result = false;
                result.Message = ex.Message;
            }

            // The same object comes back on success and on failure, and the action never sets an
            // HTTP error status itself. A caller has to inspect Result to tell the two apart.
            return result;
        }

        /// <summary>
        /// Follows the same flow as AdapterDesignDetail, but is keyed by a terminal module
        /// reference and a field type instead of a list view name. The two ints travel as Int
        /// parameters and the language as NVarChar. The EXEC text fixes their order as module ref,
        /// field type, language.
        /// </summary>
        [HttpPost]
        [Route("order/erptransferextensionfieldadapterdesigndetail")]
        public RestResult ErpTransferExtensionFieldAdapterDesignDetail(int terminalModuleref, int fieldType, string language)
        {
            RestResult result = new RestResult(true);
            try
            {
                // SqlQuery maps columns to ADAPTERDESIGN properties by name, just as in
                // AdapterDesignDetail.
                List<ADAPTERDESIGN> designItem = dbcontext.Database.SqlQuery<ADAPTERDESIGN>(@"EXEC MOB_ERP_TRANSFER_EXTENSION_FILED_ADAPTER_DESIGN_DETAIL @TERMINALMODULEREF,@FIELDTYPE,@LANGUALGE",
                                                        new SqlParameter("@TERMINALMODULEREF", SqlDbType.Int) { Value = terminalModuleref }, new SqlParameter("@FIELDTYPE", SqlDbType.Int)
                                                         { Value = fieldType }, new SqlParameter("@LANGUALGE", SqlDbType.NVarChar)
                                                         { Value = language }).ToList();

                // As in AdapterDesignDetail, Data is an empty list, not null, when the procedure
                // returns no rows.
                result.Data = designItem;

            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs a procedure whose result columns depend on lgsetref and queryref. The rows are
        /// therefore read into an untyped DataTable instead of being mapped onto a class, and the
        /// caller gets whatever columns that query produced.
        /// </summary>
        [HttpPost]
        [Route("order/geterptransferextensionfieldqueryresult")]
        public RestResult GetErpTransferExtensionFieldQueryResult(int lgsetref, int queryref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // A separate SqlConnection is built from the context's connection string so the
                // result can fill a DataTable of any column shape. It shares neither the context's
                // open connection nor any transaction on it.
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // The table is created before Fill so that an empty outcome still returns a
                    // table. When the procedure yields no result set, Fill leaves dt with no
                    // columns and no rows, and that table becomes Data.
                    DataTable dt = new DataTable();

                    // The adapter's SelectCommand runs as CommandType.Text, so the whole EXEC line
                    // is sent as one batch and the @names in it are resolved against the
                    // parameters added below. Its timeout stays at the 30-second SqlCommand
                    // default. The three DataSet actions further down raise theirs to 600.
                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_GET_ERP_TRANSFER_EXTENSION_FILED_QUERY_RESULT @LGSETREF,@QUERYREF", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // Both refs are plain required ints. A value of 0 is sent as 0, not NULL,
                        // because nothing here maps 0 to an absent value.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@QUERYREF", SqlDbType.Int) { Value = queryref });


                        // If Fill throws, Close is skipped, but disposing the using block still
                        // closes the connection.
                        con.Open();
                        // Fill(DataTable) loads only the first result set into dt. Any further
                        // sets the procedure returns are not loaded.
                        ad.Fill(dt);
                        // Fill leaves a connection open when it was already open before the call,
                        // which is why an explicit Close follows it on the success path.
                        con.Close();
                    }
                    // The table's columns are whatever the procedure returns, and they are
                    // serialized as they stand.
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/seterptransferextensionvalue")]
        public RestResult SetErpTransferExtensionValue(int stficheref, int? stlineref, int fieldref, string value, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // An absent argument is written into the command text as the literal NULL instead
                // of its parameter name. The matching SqlParameter is still added with a filler
                // value (0 from GetValueOrDefault, or an empty string). The text never references
                // it, so that filler never reaches the procedure. value counts as absent when it
                // is null, empty, or the text null in any case, e.g. "Null" or "NULL".
                int data = dbcontext.Database.SqlQuery<int>(string.Format(@"EXEC MOB_ERP_TRANSFER_EXTENSION_VALUE_INSERT @STFICHEREF,{0},@FIELDREF,{1},@TERMINALREF",
                                                                            !stlineref.HasValue ? "NULL" : "@STLINEREF",
                                                                            string.IsNullOrEmpty(value) || value.ToUpper() == "NULL" ? "NULL" : "@VALUE"),
                                                                             new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                                                                             new SqlParameter("@STLINEREF", SqlDbType.Int) { Value = stlineref.GetValueOrDefault() },
                                                                             new SqlParameter("@FIELDREF", SqlDbType.Int) { Value = fieldref },
                                                                             new SqlParameter("@VALUE", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(value) || value.ToUpper() == "NULL" ? string.Empty : value },
                                                                             new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
                // FirstOrDefault on an int sequence yields 0 when the procedure returns no row, so
                // the caller cannot tell a missing result from a returned 0.
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }




        [HttpPost]
        [Route("order/browserfill")]
        public RestResult BrowserFill(int lgsetref, int terminalref, int trcode, string filter, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // A new DataTable is built per request and nothing is cached between calls, so
                    // every request runs the procedure again.
                    DataTable dt = new DataTable();

                    // filter counts as absent when empty or exactly the lowercase text null;
                    // "NULL" in capitals goes through as a real filter. @FILTER is added below
                    // only under the same test, so the text and the parameter set always agree.
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERBROWSER_FILL @LGSETREF,@TERMINALREF,@TRCODE,{0},@LISTVIEWNAME",
                                                                        (!string.IsNullOrEmpty(filter) && !filter.Equals("null") ? "@FILTER" : "NULL")), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode });

                        // This test must stay identical to the one in the command text, or the
                        // text would reference a parameter that was never added.
                        if (!string.IsNullOrEmpty(filter) && !filter.Equals("null"))
                            ad.SelectCommand.Parameters.Add(new SqlParameter("@FILTER", SqlDbType.NVarChar) { Value = filter, IsNullable = true });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        // The same open, fill and close sequence is used as in every DataTable
                        // action here. The using blocks close the connection even when Fill
                        // throws.
                        con.Open();
                        // The filter text is sent exactly as received, with no trimming or case
                        // change. How it narrows the rows is decided entirely by the procedure.
                        ad.Fill(dt);
                        con.Close();
                    }
                    // With Web API's default JSON formatter, Json.NET writes a DataTable as an
                    // array of objects keyed by column name. Renaming a column in the procedure
                    // therefore changes the field names the client receives.
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Loads the rows for one orderficheref into a DataTable. Five values go positionally, with
        /// reccount fourth and the list view name last. None is checked or rewritten here, so a
        /// reccount of 0 or below reaches the procedure unchanged.
        /// </summary>
        [HttpPost]
        [Route("order/detailfill")]
        public RestResult DetailFill(int lgsetref, int orderficheref, int terminalref, int reccount, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    // reccount is forwarded as is; any limit it imposes lives in the procedure.
                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERDETAIL_FILL @LGSETREF,@ORDERFICHEREF,@TERMINALREF,@RECCOUNT,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        // Fill builds dt's columns from the result set's own metadata, so column
                        // names and types follow the procedure's output.
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Works like DetailFill with clientref, trcode and sort added, so eight values go
        /// positionally. sort is the only argument rewritten before sending, and the test is an
        /// exact match. "NULL" or "Null" therefore arrive as those literal texts.
        /// </summary>
        [HttpPost]
        [Route("order/detailfillformainitem")]
        public RestResult DetailFillForMainItem(int lgsetref, int orderficheref, int clientref, int trcode, int terminalref, int reccount, string sort, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERDETAIL_FILL_FOR_MAINITEM @LGSETREF,@ORDERFICHEREF,@CLIENTREF,@TRCODE,@TERMINALREF,@RECCOUNT,@SORT,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        // Only the exact lowercase text null becomes an empty string. The
                        // procedure gets an empty sort, never SQL NULL.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SORT", SqlDbType.NVarChar) { Value = sort == "null" ? string.Empty : sort });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        // No primary key is set on dt, so Fill appends every row as read and keeps
                        // duplicate rows from the procedure as separate rows.
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/detailfillforsubitem")]
        public RestResult DetailFillForSubItem(int lgsetref, int orderficheref, int clientref, int trcode, int terminalref, int reccount, string sort, int orderlineref, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERDETAIL_FILL_FOR_SUBITEM @LGSETREF,@ORDERFICHEREF,@CLIENTREF,@TRCODE,@TERMINALREF,@RECCOUNT,@SORT,@ORDERLINEREF,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        // Same handling as in the main-item fill: lowercase null becomes an empty
                        // sort, not SQL NULL.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SORT", SqlDbType.NVarChar) { Value = sort == "null" ? string.Empty : sort });

                        // This ref is required. Unlike clientref in the escrow fill, it is never
                        // replaced by NULL, so 0 is sent as 0.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = orderlineref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/detailfillforshippingorderfromescrow")]
        public RestResult DetailFillForShippingOrderFromEscrow(int lgsetref, int orderficheref, int? clientref, int terminalref, int reccount, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    // A missing clientref is written as NULL in the text; the 0 filler on
                    // @CLIENTREF is never read.
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERDETAIL_FILL_FOR_SHIPPINGORDERFROMESCROW @LGSETREF,@ORDERFICHEREF,{0},@TERMINALREF,@RECCOUNT,@LISTVIEWNAME",
                                                                                                !clientref.HasValue ? "NULL" : "@CLIENTREF"), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref.GetValueOrDefault() });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable for a group code, branch and source index. branch and sourceindex
        /// arrive as int but are sent as SmallInt parameters. A value outside -32768 to 32767
        /// cannot be converted when the command executes, and the call ends in the catch block with
        /// Result false.
        /// </summary>
        [HttpPost]
        [Route("order/detailfillforbulksales")]
        public RestResult DetailFillForBulkSales(int lgsetref, string groupCode, int branch, int sourceindex, int terminalref, int reccount, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERDETAIL_FILL_FOR_BULKSALES @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@TERMINALREF,@RECCOUNT,@LISTVIEWNAME",
                                                                                                (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // Size 20 caps what is sent, so a 25-character group code reaches the
                        // procedure as its first 20 characters. Empty or null-spelled codes go as
                        // NULL through the text, which leaves the empty-string filler unused.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? string.Empty : groupCode) });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Uses the same positional pattern as DetailFill, keyed by ordref and trcode, with trcode
        /// in third place. All six arguments are required and are passed unchanged.
        /// </summary>
        [HttpPost]
        [Route("order/detailfillwithtrcode")]
        public RestResult DetailFillWithTrcode(int lgsetref, int ordref, int trcode, int terminalref, int reccount, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERDETAIL_FILL_WITH_TRCODE @LGSETREF,@ORDREF,@TRCODE,@TERMINALREF,@RECCOUNT,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDREF", SqlDbType.Int) { Value = ordref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Works like DetailFillWithTrcode, with a language string sent as NVarChar in the third
        /// place where that action sends trcode.
        /// </summary>
        [HttpPost]
        [Route("order/detailfillbylanguage")]
        public RestResult DetailFillByLanguage(int lgsetref, int ordref, string language, int terminalref, int reccount, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERDETAIL_FILL_BY_LANGUAGE @LGSETREF,@ORDREF,@LANGUAGE,@TERMINALREF,@RECCOUNT,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDREF", SqlDbType.Int) { Value = ordref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LANGUAGE", SqlDbType.NVarChar) { Value = language });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int moduleref, int? stficheref, int? pprodordficheref, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Four optional refs become NULL in the text when absent, and their 0 fillers are
                // never read. Data is the procedure's first int, 0 when no row comes back.
                int data = dbcontext.Database.SqlQuery<int>(string.Format(@"EXEC MOB_STLINE_CANCEL @LGSETREF,@MODULEREF,{0},{1},@BARCODE,@TERMINALREF,{2},{3}",
                                                                                   !stficheref.HasValue ? "NULL" : "@STFICHEREF",
                                                                                   !pprodordficheref.HasValue ? "NULL" : "@PPRODORDFICHEREF",
                                                                                   !selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF",
                                                                                   !selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"),
                                                                                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                   new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                   new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref.GetValueOrDefault() },
                                                                                   new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref.GetValueOrDefault() },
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
        /// Runs MOB_STLINE_PACKETCANCEL on its own connection and reads a DataSet, because the
        /// answer spans two result sets. The first carries an overall RESULT code, and the second
        /// carries one row per barcode with its own outcome. Only the first row of the first set is
        /// read; any later rows there are ignored.
        /// </summary>
        [HttpPost]
        [Route("order/packetbarcodedelete")]
        public RestResult PacketBarcodeDelete(int lgsetref, int moduleref, int? stficheref, int? pprodordficheref, string barcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The list is typed as object so it can hold an int and a list side by side.
                // Serialized, it becomes a JSON array with entries of different kinds.
                List<object> list = new List<object>();
                // A DataSet keeps every result set Fill reads, as tables named Table, Table1 and
                // so on in arrival order. The Tables[0] and Tables[1] reads below rely on that
                // order.
                DataSet ds = new DataSet();

                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_STLINE_PACKETCANCEL @LGSETREF,@MODULEREF,{0},{1},@BARCODE,@TERMINALREF",
                                                                   !stficheref.HasValue ? "NULL" : "@STFICHEREF",
                                                                   !pprodordficheref.HasValue ? "NULL" : "@PPRODORDFICHEREF"), con))
                    {
                        ////------Timeout süresi beklemek istenilen süre kadar artýrýlýyor.----------
                        ad.SelectCommand.CommandTimeout = 600;
                        // The 0 fillers for absent fiche refs are never read, because the command
                        // text carries NULL in their place.
                        ad.SelectCommand.Parameters.AddRange(new List<SqlParameter>() { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                               new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                               new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref.GetValueOrDefault() },
                                                               new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref.GetValueOrDefault() },
                                                               new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                                                               new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref } }.ToArray());

                        con.Open();
                        ad.Fill(ds);
                        con.Close();


                        if (ds.Tables.Count > 0)
                        {
                            // Data is a list with up to two entries. Entry 0 is the RESULT value
                            // from the first row of the first result set. Entry 1 is added only
                            // when the second set has rows, and holds one BARCODE_RESULT per row
                            // built from BARCODE and CURRESULT. A single-entry list means no
                            // per-barcode detail came back.
                            list.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            List<BARCODE_RESULT> barcodeResult = new List<BARCODE_RESULT>();
                            // Rows are copied in the order the procedure returns them. CURRESULT
                            // goes through ToString and int.Parse, so each value must be a
                            // non-null whole number. One DBNull or a decimal text such as "1.5"
                            // throws FormatException, which fails the whole call and discards the
                            // rows already read.
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                barcodeResult.Add(new BARCODE_RESULT()
                                {
                                    BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = int.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }

                            // Example: a first set with RESULT 1 and a second set with rows (A1,
                            // 0) and (B2, 3) give Data = [1, [{BARCODE: A1, RESULT: 0}, {BARCODE:
                            // B2, RESULT: 3}]].
                            list.Add(barcodeResult);
                        }
                    }
                }

                // When Fill produced no tables at all, neither branch runs, and Data is an empty
                // list with Result still true.
                result.Data = list;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDERFICHESTATUS_UPDATE and returns the first integer it yields; that column
        /// must be an int for SqlQuery&lt;int&gt; to materialize it. The seven values bind
        /// positionally in the order shown. print is converted from bool to a SQL bit, true as 1
        /// and false as 0.
        /// </summary>
        [HttpPost]
        [Route("order/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orderficheref, int moduleref, int status, int parameterref, int terminalref, bool print)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Data is the first int the procedure returns, 0 when it returns none. print goes
                // as a bit.
                int data = dbcontext.Database.SqlQuery<int>(@"EXEC MOB_ORDERFICHESTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,@STATUS,@PARAMETERREF,@TERMINALREF,@PRINT",
                                                                                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                                                                                   new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                   new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                                                                                   new SqlParameter("@PARAMETERREF", SqlDbType.Int) { Value = parameterref },
                                                                                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                                                                                   new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }).FirstOrDefault();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/substatusupdate")]
        public RestResult SubStatusUpdate(int lgsetref, int orderficheref, int moduleref, int status, int parameterref, int terminalref, bool print)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The same arguments as StatusUpdate are used; only the procedure differs.
                int data = dbcontext.Database.SqlQuery<int>(@"EXEC MOB_SALES_ORDERFICHESTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,@STATUS,@PARAMETERREF,@TERMINALREF,@PRINT",
                                                                                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                                                                                   new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                   new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                                                                                   new SqlParameter("@PARAMETERREF", SqlDbType.Int) { Value = parameterref },
                                                                                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                                                                                   new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }).FirstOrDefault();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/dispatchnoupdate")]
        public RestResult DispatchNoUpdate(int lgsetref, int orderficheref, int moduleref, string dispatchno, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Only the exact lowercase text null, or an omitted value, means no dispatch number
                // and is sent as SQL NULL. An empty string is passed as an empty value. The
                // procedure's first column comes back as a string, or null when there is no row.
                string data = dbcontext.Database.SqlQuery<string>(string.Format(@"EXEC MOB_ORDERFICHEDISPATCHNO_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,{0},@TERMINALREF",
                                                                                   (dispatchno == "null" ? "NULL" : "@DISPATCHNO")),
                                                                                   new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                   new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                                                                                   new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                   new SqlParameter("@DISPATCHNO", SqlDbType.VarChar) { Value = dispatchno == "null" ? string.Empty : (object)dispatchno ?? DBNull.Value, IsNullable = true },
                                                                                   new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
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
        /// Lists LOCATION rows for one branch and source index. Both go as Int parameters here,
        /// whereas the bulk sales actions send the same two values as SmallInt.
        /// </summary>
        [HttpPost]
        [Route("order/locationfill")]
        public RestResult LocationFill(int branch, int sourceindex)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Locations come back as a list mapped by column name onto LOCATION.
                List<LOCATION> locations = dbcontext.Database.SqlQuery<LOCATION>(@"EXEC MOB_LOCATION_VIEW @BRANCH,@SOURCEINDEX",
                                                                           new SqlParameter("@BRANCH", SqlDbType.Int){Value = branch},
                                                                            new SqlParameter("@SOURCEINDEX", SqlDbType.Int){ Value = sourceindex}).ToList();
                result.Data = locations;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Looks up LOCATION rows by barcode. The barcode is sent as NVarChar exactly as received,
        /// without the URL decoding that BarcodeFind and BarcodeInfoFill apply.
        /// </summary>
        [HttpPost]
        [Route("order/locationinfo")]
        public RestResult LocationInfo(string barcode)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<LOCATION> locations = dbcontext.Database.SqlQuery<LOCATION>(@"EXEC MOB_LOCATION_INFO_VIEW @BARCODE",
                                                                           new SqlParameter("@BARCODE", SqlDbType.NVarChar) { Value = barcode }).ToList();
                result.Data = locations;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable of barcode details for a terminal and list view. It uses its own
        /// connection and adapter, like the other DataTable actions.
        /// </summary>
        [HttpPost]
        [Route("order/barcodeinfofill")]
        public RestResult BarcodeInfoFill(int lgsetref, string barcode, int terminalref, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_BARCODE_INFO_FILL @LGSETREF,@BARCODE,@TERMINALREF,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // Decoded the same way as in BarcodeFind: a plus sign in the incoming
                        // barcode turns into a space before the procedure sees it.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable from MOB_PPRODORDFICHE_OUTABLE_STOCKS_FILL. lgsetref,
        /// pprodordficheref, terminalref and listViewName go in that positional order.
        /// </summary>
        [HttpPost]
        [Route("order/pprodordficheoutablestocksfill")]
        public RestResult PprodordficheOutableStocksFill(int lgsetref, string pprodordficheref, int terminalref, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_PPRODORDFICHE_OUTABLE_STOCKS_FILL @LGSETREF,@PPRODORDFICHEREF,@TERMINALREF,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable from MOB_PPRODORDFICHE_SELECTION_FILL with six required values. trcode
        /// comes after terminalref here, while the main-item and sub-item fills place it before
        /// terminalref.
        /// </summary>
        [HttpPost]
        [Route("order/pprodordficheselectionfill")]
        public RestResult PprodordficheSelectionFill(int lgsetref, int pprodordref, int producedItemref, int terminalref, int trcode, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_PPRODORDFICHE_SELECTION_FILL @LGSETREF,@PPRODORDREF,@PRODUCEDITEMREF,@TERMINALREF,@TRCODE,@LISTVIEWNAME"), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PPRODORDREF", SqlDbType.Int) { Value = pprodordref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PRODUCEDITEMREF", SqlDbType.Int) { Value = producedItemref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Reads price data for a barcode from two result sets, optionally narrowed to a selected
        /// item and variant. The first set gives a RESULT code, and the second gives price rows
        /// mapped onto ITEMPRICE. The barcode goes as VarChar without URL decoding. Example: RESULT
        /// 0 with two price rows gives [0, [p1, p2]].
        /// </summary>
        [HttpPost]
        [Route("order/itempriceinformation")]
        public RestResult ItemPriceInformation(int lgsetref, string barcode, int? selecteditemref, int? selectedvariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Holds the int and the price list together. It is returned empty when neither
                // result set has rows.
                List<object> list = new List<object>();
                DataSet ds = new DataSet();

                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_BARCODE_ITEM_PRICE_LIST @LGSETREF,@BARCODE,{0},{1}",
                                                                   (!selecteditemref.HasValue ? "NULL" : "@SELECTEDITEMREF"),
                                                                   (!selectedvariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")), con))
                    {
                        // 600 seconds is ten minutes, compared with the 30-second SqlCommand
                        // default. The action is synchronous, so the HTTP request stays open for
                        // as long as the procedure runs.
                        ad.SelectCommand.CommandTimeout = 600;
                        ad.SelectCommand.Parameters.AddRange(new List<SqlParameter>() { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                               new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                                                               new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selecteditemref.GetValueOrDefault() },
                                                               new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedvariantref.GetValueOrDefault() } }.ToArray());

                        con.Open();
                        ad.Fill(ds);
                        con.Close();

                        // Entries are appended only when their table has rows, so positions are
                        // not fixed. With an empty first table the price list lands at index 0 and
                        // no RESULT value is present.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row's RESULT is read. It must be a whole number,
                            // since int.Parse of its text throws on DBNull or on a decimal and
                            // fails the call.
                            list.Add(int.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString()));
                        }

                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            List<ITEMPRICE> itemprice = new List<ITEMPRICE>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                // PRICEREF becomes null when the column holds DBNull, whose
                                // ToString is empty. NAME, DEFINITION and CURCODE turn DBNull into
                                // empty strings. A DBNull PRICE or CURTYPE makes Parse throw, and
                                // the whole call fails. Numbers go through ToString and back
                                // through Parse under the same thread culture, so the decimal
                                // separator is read back consistently.
                                itemprice.Add(new ITEMPRICE()
                                {
                                    NAME = ds.Tables[1].Rows[i]["NAME"].ToString(),
                                    DEFINITION = ds.Tables[1].Rows[i]["DEFINITION"].ToString(),
                                    PRICE = double.Parse(ds.Tables[1].Rows[i]["PRICE"].ToString()),
                                    PRICEREF = ds.Tables[1].Rows[i]["PRICEREF"] != null && !string.IsNullOrEmpty(ds.Tables[1].Rows[i]["PRICEREF"].ToString()) ? int.Parse(ds.Tables[1].Rows[i]["PRICEREF"].ToString()) : (int?)null,
                                    CURCODE = ds.Tables[1].Rows[i]["CURCODE"].ToString(),
                                    CURTYPE = short.Parse(ds.Tables[1].Rows[i]["CURTYPE"].ToString()),
                                });
                            }

                            // The price list is appended after the RESULT entry when there is one,
                            // so with both sets populated the list reads [code, prices].
                            list.Add(itemprice);
                        }
                    }
                }

                result.Data = list;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns BRANCHWHOUSE rows for the terminal's role, from the source or the destination
        /// procedure as isSource selects. Both procedures take the same two arguments, so switching
        /// between them changes only the procedure name. The terminal lookup is a LINQ query on the
        /// context's Terminals set and runs through the context itself, not a separate
        /// SqlConnection.
        /// </summary>
        [HttpPost]
        [Route("order/branchfill")]
        public RestResult BranchFill(int lgsetref, int terminalref, bool isSource)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The terminal is read through the context's entity set; only its TERMINALROLEREF
                // is used below.
                TERMINAL terminal = dbcontext.Terminals.FirstOrDefault(p => p.LOGICALREF == terminalref);
                if(terminal != null)
                {
                    // The procedures take the terminal's role ref, not the terminal ref, so the
                    // branch list depends on the role. An unknown terminalref skips the query,
                    // leaving Data unset while Result stays true.
                    List<BRANCHWHOUSE> branchList = (isSource ? dbcontext.Database.SqlQuery<BRANCHWHOUSE>(@"EXEC MOB_LG_TERMINALSOURCEBRANCH_VIEW @LGSETREF,@TERMINALROLEREF",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                           new SqlParameter("@TERMINALROLEREF", SqlDbType.Int) { Value = terminal.TERMINALROLEREF }).ToList()
                                                                           :
                                                                           dbcontext.Database.SqlQuery<BRANCHWHOUSE>(@"EXEC MOB_LG_TERMINALDESTBRANCH_VIEW @LGSETREF,@TERMINALROLEREF",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                           new SqlParameter("@TERMINALROLEREF", SqlDbType.Int) { Value = terminal.TERMINALROLEREF }).ToList());
                    // Data is a list here, empty when the procedure returns no rows. In the
                    // unknown-terminal case, by contrast, Data is never assigned.
                    result.Data = branchList;
                }
               
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/warehousefill")]
        public RestResult WarehouseFill(int lgsetref, int? divisnr, int terminalref, bool isSource)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Uses the same terminal lookup as BranchFill. An unknown terminalref again leaves
                // Data unassigned with Result true.
                TERMINAL terminal = dbcontext.Terminals.FirstOrDefault(p => p.LOGICALREF == terminalref);
                if (terminal != null)
                {
                    // The same per-role lookup is done as in BranchFill. A missing divisnr is sent
                    // as DBNull through the parameter rather than as NULL in the text, so @DIVISNR
                    // is always referenced.
                    string sourceOrDest = isSource ? @"EXEC MOB_LG_TERMINALSOURCEWHOUSE_VIEW @LGSETREF,@DIVISNR,@TERMINALROLEREF" : @"EXEC MOB_LG_TERMINALDESTWHOUSE_VIEW @LGSETREF,@DIVISNR,@TERMINALROLEREF";
                    // Example: divisnr 2 sends @DIVISNR as 2. divisnr omitted sends DBNull, so the
                    // procedure sees NULL in second place while the EXEC text stays identical.
                    List<BRANCHWHOUSE> warehouseList = dbcontext.Database.SqlQuery<BRANCHWHOUSE>(sourceOrDest,
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                           new SqlParameter("@DIVISNR", SqlDbType.Int) { Value = divisnr.HasValue ? (object)divisnr.Value : DBNull.Value },
                                                                           new SqlParameter("@TERMINALROLEREF", SqlDbType.Int) { Value = terminal.TERMINALROLEREF }).ToList();

                    result.Data = warehouseList;
                }

            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns CLIENT rows from MOB_CLIENTBROWSER_FILL. The EXEC text puts filter second and
        /// reccount third, although the method signature lists reccount before filter.
        /// </summary>
        [HttpPost]
        [Route("order/clientfill")]
        public RestResult ClientFill(int lgsetref, int reccount, string filter)
        {

            RestResult result = new RestResult(true);
            try
            {
                // Unlike VehicleFill, filter is passed as given; the text null is not turned into
                // SQL NULL here.
                List<CLIENT> clients = dbcontext.Database.SqlQuery<CLIENT>(@"EXEC MOB_CLIENTBROWSER_FILL @LGSETREF,@FILTER,@RECCOUNT",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                           new SqlParameter("@FILTER", SqlDbType.VarChar) { Value = filter },
                                                                            new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount }).ToList();
                result.Data = clients;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/vehiclefill")]
        public RestResult VehicleFill(int lgsetref, int reccount, string filter)
        {

            RestResult result = new RestResult(true);
            try
            {
                // filter counts as absent when empty or null-spelled in any case, and then goes as
                // SQL NULL.
                List<VEHICLE> vehicles = dbcontext.Database.SqlQuery<VEHICLE>(string.Format(@"EXEC MOB_VEHICLEBROWSER_FILL @LGSETREF,{0},@RECCOUNT",
                                                                                (string.IsNullOrEmpty(filter) || filter.ToUpper() == "NULL" ? "NULL" : "@FILTER")),
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                            new SqlParameter("@FILTER", SqlDbType.VarChar) { Value = filter },
                                                                            new SqlParameter("@RECCOUNT", SqlDbType.Int) { Value = reccount }).ToList();
                result.Data = vehicles;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns every PAYPLAN row MOB_PAYPLANBROWSER_FILL yields for lgsetref, mapped by column
        /// name, as a list that may be empty.
        /// </summary>
        [HttpPost]
        [Route("order/payplanfill")]
        public RestResult PayplanFill(int lgsetref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<PAYPLAN> vehicles = dbcontext.Database.SqlQuery<PAYPLAN>(@"EXEC MOB_PAYPLANBROWSER_FILL @LGSETREF",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }).ToList();
                result.Data = vehicles;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns TRADEGROUP rows for lgsetref. No filter or row limit is passed from here.
        /// </summary>
        [HttpPost]
        [Route("order/tradegroupfill")]
        public RestResult TradeGroupFill(int lgsetref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<TRADEGROUP> tradegroups = dbcontext.Database.SqlQuery<TRADEGROUP>(@"EXEC MOB_TRADEGROUPBROWSER_FILL @LGSETREF",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }).ToList();
                result.Data = tradegroups;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/orderficheinsert")]
        public RestResult OrderficheInsert(int lgsetref, int moduleref, short trcode, short iocode, short branch,
            short sourceindex, short? destbranch, short? destindex, int? vehicleref , int? clientref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The seven required values go in up front. trcode and iocode are shorts sent as
                // Int, which widens without loss, while branch and sourceindex stay SmallInt.
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode },
                    new SqlParameter("@IOCODE", SqlDbType.Int) { Value = iocode },
                    new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },
                    new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                };

                // Each optional parameter below is added only when its value exists. Adding it
                // unconditionally would still be ignored by the text but would carry a null value.
                if(destbranch.HasValue)
                    parameters.Add(new SqlParameter("@DESTBRANCH", SqlDbType.SmallInt) { Value = destbranch,IsNullable = true });

                if(destindex.HasValue)
                    parameters.Add(new SqlParameter("@DESTINDEX", SqlDbType.SmallInt) { Value = destindex, IsNullable = true });

                if (clientref.HasValue)
                    parameters.Add(new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref, IsNullable = true });

                // vehicleref is added after clientref in this list but precedes it in the text.
                // Only the text order reaches the procedure.
                if (vehicleref.HasValue)
                    parameters.Add(new SqlParameter("@VEHICLEREF", SqlDbType.Int) { Value = vehicleref, IsNullable = true });

                // An optional ref is added as a parameter only when it has a value; otherwise the
                // text writes NULL in its place, so the text and the parameter set always agree.
                // The text order is dest branch, dest index, vehicle, client, which differs from
                // the method signature. ExecuteSqlCommand returns the affected-row count the
                // procedure reports, so Data holds a count, not the new fiche's reference.
                result.Data = dbcontext.Database.ExecuteSqlCommand(string.Format(@"EXEC MOB_ORDERFICHE_INSERT @LGSETREF,@MODULEREF,@TRCODE,@IOCODE,@BRANCH,@SOURCEINDEX,{0},{1},{2},{3},@TERMINALREF", 
                                                                                    !destbranch.HasValue ? "NULL" : "@DESTBRANCH",
                                                                                    !destindex.HasValue ? "NULL" : "@DESTINDEX",
                                                                                    !vehicleref.HasValue ? "NULL" : "@VEHICLEREF",
                                                                                    !clientref.HasValue ? "NULL" : "@CLIENTREF"), 
                                                                                    parameters.ToArray());
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_STFICHE_INSERT with eight required positional values. None is optional, so no
        /// NULL is ever written into this text.
        /// </summary>
        [HttpPost]
        [Route("order/stficheinsert")]
        public RestResult StficheInsert(int orderficheref, int moduleref, short trcode, short iocode, short branch,
            short sourceindex, int clientref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode },
                    new SqlParameter("@IOCODE", SqlDbType.Int) { Value = iocode },
                    new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },
                    new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                    new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                };

                // Data is the affected-row count, not a reference to the created slip.
                // string.Format with no arguments leaves the text unchanged.
                result.Data = dbcontext.Database.ExecuteSqlCommand(string.Format(@"EXEC MOB_STFICHE_INSERT @ORDERFICHEREF,@MODULEREF,@TRCODE,@IOCODE,@BRANCH,@SOURCEINDEX,@CLIENTREF,@TERMINALREF"),
                                                                                    parameters.ToArray());
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDERFICHE_INSERT_BYBARCODE with six required values. The barcode goes as
        /// VarChar as received, without URL decoding.
        /// </summary>
        [HttpPost]
        [Route("order/orderficheinsertbybarcode")]
        public RestResult OrderficheInsertByBarcode(int lgsetref, string barcode, short trcode, short iocode, int moduleref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The trailing comma after the last element is allowed in a collection initializer
                // and adds nothing.
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode },
                    new SqlParameter("@IOCODE", SqlDbType.Int) { Value = iocode },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },

                };
            
                // Data is the first ORDERRESULT row, or null when the procedure returns none;
                // Result stays true in that case.
                result.Data = dbcontext.Database.SqlQuery<ORDERRESULT>(string.Format(@"EXEC MOB_ORDERFICHE_INSERT_BYBARCODE @LGSETREF,@BARCODE,@TRCODE,@IOCODE,@MODULEREF,@TERMINALREF"),
                                                                                    parameters.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDER_CREATE with lgsetref, an ordficheno, an order transaction code and
        /// terminalref. ordertrcode is a short sent as Int.
        /// </summary>
        [HttpPost]
        [Route("order/orderficheinsertbylogo")]
        public RestResult OrderficheInsertByLogo(int lgsetref, string ordficheno, short ordertrcode,int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDFICHENO", SqlDbType.VarChar) { Value = ordficheno },
                    new SqlParameter("@ORDERTRCODE", SqlDbType.Int) { Value = ordertrcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                };

                // Data is the first ORDERRESULT row, or null when the procedure returns none.
                result.Data = dbcontext.Database.SqlQuery<ORDERRESULT>(string.Format(@"EXEC MOB_ORDER_CREATE @LGSETREF,@ORDFICHENO,@ORDERTRCODE,@TERMINALREF"),
                                                                                    parameters.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Has the same shape as OrderficheInsertByLogo, but runs MOB_RETURNORDER_CREATE and sends
        /// lgficheno and trcode in the second and third places.
        /// </summary>
        [HttpPost]
        [Route("order/returnorderficheinsertbylogo")]
        public RestResult ReturnOrderficheInsertByLogo(int lgsetref, string lgficheno, short trcode, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@LGFICHENO", SqlDbType.VarChar) { Value = lgficheno },
                    new SqlParameter("@TRCODE", SqlDbType.Int) { Value = trcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                };

                // Data is the first ORDERRESULT row, or null when the procedure returns none.
                result.Data = dbcontext.Database.SqlQuery<ORDERRESULT>(string.Format(@"EXEC MOB_RETURNORDER_CREATE @LGSETREF,@LGFICHENO,@TRCODE,@TERMINALREF"),
                                                                                    parameters.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDERFICHE_CREATE_BY_DEMAND with only lgsetref, ordficheno and terminalref, all
        /// required.
        /// </summary>
        [HttpPost]
        [Route("order/orderficheinsertbydemand")]
        public RestResult OrderficheInsertByDemand(int lgsetref, string ordficheno, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ORDFICHENO", SqlDbType.VarChar) { Value = ordficheno },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                };

                // Data is the first ORDERRESULT row, or null when the procedure returns none.
                result.Data = dbcontext.Database.SqlQuery<ORDERRESULT>(string.Format(@"EXEC MOB_ORDERFICHE_CREATE_BY_DEMAND @LGSETREF,@ORDFICHENO,@TERMINALREF"),
                                                                                    parameters.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns UNITTOTAL rows for one stficheref. The list is read fully with ToList inside the
        /// try and may be empty.
        /// </summary>
        [HttpPost]
        [Route("order/unittotals")]
        public RestResult UnitTotals(int lgsetref, string moduleref, int stficheref)
        {

            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref }
                };

                result.Data = dbcontext.Database.SqlQuery<UNITTOTAL>(string.Format(@"EXEC MOB_TOTALAMOUNT @LGSETREF,@MODULEREF,@STFICHEREF"), parameters.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Takes the same three arguments as UnitTotals, run against MOB_TOTALPRICE, and yields a
        /// list that may be empty.
        /// </summary>
        [HttpPost]
        [Route("order/pricetotals")]
        public RestResult PriceTotals(int lgsetref, string moduleref, int stficheref)
        {

            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref }
                };

                // Price totals reuse the UNITTOTAL row shape, so the procedure's column names must
                // match those properties.
                result.Data = dbcontext.Database.SqlQuery<UNITTOTAL>(string.Format(@"EXEC MOB_TOTALPRICE @LGSETREF,@MODULEREF,@STFICHEREF"), parameters.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns ITEM_LOCATION_INFO rows for one item and variant, with three values in
        /// positional order.
        /// </summary>
        [HttpPost]
        [Route("order/itemLocationInfo")]
        public RestResult ItemLocationInfo(int lgsetref, int itemref, int variantref)
        {

            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                    new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref,IsNullable = true }
                };

                // variantref is a non-nullable int, so a value is always sent; IsNullable does not
                // turn 0 into NULL.
                result.Data = dbcontext.Database.SqlQuery<ITEM_LOCATION_INFO>(string.Format(@"EXEC MOB_ITEM_LOCATION_INFO @LGSETREF,@ITEMREF,@VARIANTREF"), parameters.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Mirrors ItemLocationInfo against MOB_ITEM_WAREHOUSE_INFO, with rows mapped onto
        /// ITEM_WAREHOUSE_INFO.
        /// </summary>
        [HttpPost]
        [Route("order/itemWarehouseInfo")]
        public RestResult ItemWarehouseInfo(int lgsetref, int itemref, int variantref)
        {

            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                    new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref,IsNullable = true }
                };

                // As in ItemLocationInfo, variantref is always sent as a number.
                result.Data = dbcontext.Database.SqlQuery<ITEM_WAREHOUSE_INFO>(string.Format(@"EXEC MOB_ITEM_WAREHOUSE_INFO @LGSETREF,@ITEMREF,@VARIANTREF"), parameters.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/orderrotafefofifofill")]
        public RestResult OrderRotaFefoFifoFill(int lgsetref, int moduleref, int stficheref,
            int terminalref, bool sort, short itemMode, int? orderlineref, bool isFefoFifo, int pickingtype, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    // A missing orderlineref is written as NULL in the text; the 0 filler is
                    // unused. sort and isFefoFifo go as bits.
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERROTA_FEFOFIFO_FILL @LGSETREF,@MODULEREF,@STFICHEREF,@TERMINALREF,@SORT,@ITEMMODE,{0},@ISFEFOFIFO,@PICKINGTYPE,@LISTVIEWNAME", 
                                                                                   (!orderlineref.HasValue ? "NULL" : "@ORDERLINEREF")), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        // sort here is a bool sent as a bit, unlike the string sort of the
                        // main-item and sub-item fills.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SORT", SqlDbType.Bit) { Value = sort });

                        // itemMode is a short sent as SmallInt, so its whole range fits without
                        // conversion.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ITEMMODE", SqlDbType.SmallInt) { Value = itemMode });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = orderlineref.GetValueOrDefault()});

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@ISFEFOFIFO", SqlDbType.Bit) { Value = isFefoFifo});

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PICKINGTYPE", SqlDbType.Int) { Value = pickingtype });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// A bulk-sales counterpart of the previous fill: group code, branch and source index
        /// replace the slip and line refs. branch and sourceindex are ints sent as SmallInt, so
        /// values outside the smallint range fail when the command executes and end in the catch
        /// block.
        /// </summary>
        [HttpPost]
        [Route("order/orderrotabulksalesfefofifofill")]
        public RestResult OrderRotaBulkSalesFefoFifoFill(int lgsetref, string groupCode, int branch, int sourceindex,
            int terminalref, int pickingtype, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERROTA_BULKSALES_FEFOFIFO_FILL @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@TERMINALREF,@PICKINGTYPE,@LISTVIEWNAME",
                                                                                   (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // The same 20-character cap and NULL handling apply here as in the bulk
                        // sales detail fill.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = ((string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode) });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PICKINGTYPE", SqlDbType.Int) { Value = pickingtype });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable from MOB_ORDERROTA_RESERVEDBARCODES_FILL for one stficheref and
        /// picking type. All five values are required.
        /// </summary>
        [HttpPost]
        [Route("order/orderrotareservedbarcodesfill")]
        public RestResult OrderRotaReservedBarcodesFill(int lgsetref, int stficheref,
            int terminalref, int pickingtype, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERROTA_RESERVEDBARCODES_FILL @LGSETREF,@STFICHEREF,@TERMINALREF,@PICKINGTYPE,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PICKINGTYPE", SqlDbType.Int) { Value = pickingtype });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// The group-code counterpart of the reserved barcodes fill. Group code, branch and source
        /// index are handled as in OrderRotaBulkSalesFefoFifoFill.
        /// </summary>
        [HttpPost]
        [Route("order/orderrotabulksalesreservedbarcodesfill")]
        public RestResult OrderRotaBulkSalesReservedBarcodesFill(int lgsetref, string groupCode, int branch, int sourceindex,
            int terminalref, int pickingtype, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_ORDERROTA_BULKSALES_RESERVEDBARCODES_FILL @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@TERMINALREF,@PICKINGTYPE,@LISTVIEWNAME",
                                                                                   (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL" ? "NULL" : "@GROUPCODE")), con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // The same 20-character cap and NULL handling apply here as in the bulk
                        // sales detail fill.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = ((string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode) });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@PICKINGTYPE", SqlDbType.Int) { Value = pickingtype });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable for one salespickingref, terminal and list view, all four required and
        /// passed unchanged.
        /// </summary>
        [HttpPost]
        [Route("order/orderrotasalespickingfill")]
        public RestResult OrderRotaSalesPickingFill(int lgsetref, int salespickingref, int terminalref, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERROTA_SALESPICKING_FILL @LGSETREF,@SALESPICKINGREF,@TERMINALREF,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SALESPICKINGREF", SqlDbType.Int) { Value = salespickingref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable for one stficheref. sort is a bool sent as a bit in fourth place, just
        /// before the list view name.
        /// </summary>
        [HttpPost]
        [Route("order/orderrotapacketbarcodesfill")]
        public RestResult OrderRotaPacketBarcodesFill(int lgsetref, int stficheref, int terminalref, bool sort, string listViewName)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ORDERROTA_PACKETBARCODES_FILL @LGSETREF,@STFICHEREF,@TERMINALREF,@SORT,@LISTVIEWNAME", con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SORT", SqlDbType.Bit) { Value = sort });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LISTVIEWNAME", SqlDbType.NVarChar) { Value = listViewName });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDERROTA_BLOCK for a slip, a location and a terminal. ExecuteSqlCommand
        /// reports -1 when the procedure runs with NOCOUNT on, so the number in Data reflects the
        /// procedure's row counting and is not a success flag.
        /// </summary>
        [HttpPost]
        [Route("order/rotablock")]
        public RestResult OrderRotaBlock(int stficheref, int locationref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                    new SqlParameter("@LOCATIONREF", SqlDbType.Int) { Value = locationref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                };

                // Data is the affected-row count that ExecuteSqlCommand reports.
                result.Data = dbcontext.Database.ExecuteSqlCommand(string.Format(@"EXEC MOB_ORDERROTA_BLOCK @STFICHEREF,@LOCATIONREF,@TERMINALREF"), parameters.ToArray());
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Keyed only by stficheref and terminalref. Nothing here ties it to an earlier
        /// OrderRotaBlock call, so either action can be called on its own.
        /// </summary>
        [HttpPost]
        [Route("order/rotaunblock")]
        public RestResult OrderRotaUnBlock(int stficheref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>() {
                    new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                };

                // Data is the affected-row count that ExecuteSqlCommand reports.
                result.Data = dbcontext.Database.ExecuteSqlCommand(string.Format(@"EXEC MOB_ORDERROTA_UNBLOCK @STFICHEREF,@TERMINALREF"), parameters.ToArray());
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }


        /// <summary>
        /// Returns GTIN rows for one gtin string under lgsetref.
        /// </summary>
        [HttpPost]
        [Route("order/gtincheck")]
        public RestResult GtinCheck(int lgsetref, string gtin)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The gtin goes as VarChar exactly as received, with no length cap or trimming.
                List<SqlParameter> parameters = new List<SqlParameter>
                 { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                   new SqlParameter("@GTIN", SqlDbType.VarChar) { Value = gtin }};

                // An empty list means the procedure returned no rows for this GTIN.
                List<GTIN>  data = dbcontext.Database.SqlQuery<GTIN>(string.Format("EXEC MOB_GTIN_CHECK @LGSETREF,@GTIN"),parameters.ToArray()).ToList();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/gtininsert")]
        public RestResult GtinInsert(
                int lgsetref,
                string serialnumber,
                string lotnumber,
                int itemref,
                int variantref,
                double amount,
                int usref,
                int uomref,
                double convfact1,
                double convfact2,
                double width,
                double length,
                double height,
                double area,
                double volume,
                double weight,
                DateTime? expirationdate,
                DateTime? productiondate)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Serial and lot numbers sent as the exact lowercase text null become empty
                // strings, not SQL NULL. "NULL" in capitals is passed through as ordinary text.
                List<SqlParameter> parameters = new List<SqlParameter>
                 { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                   new SqlParameter("@SERIALNUMBER", SqlDbType.VarChar) { Value = (serialnumber == "null" ? string.Empty : serialnumber) },
                   new SqlParameter("@LOTNUMBER", SqlDbType.VarChar) { Value = (lotnumber == "null" ? string.Empty : lotnumber) },
                   new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                   new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref },
                   new SqlParameter("@AMOUNT", SqlDbType.Float) { Value = amount },
                   new SqlParameter("@USREF", SqlDbType.Int) { Value = usref },
                   new SqlParameter("@UOMREF", SqlDbType.Int) { Value = uomref },
                   new SqlParameter("@CONVFACT1", SqlDbType.Float) { Value = convfact1 },
                   new SqlParameter("@CONVFACT2", SqlDbType.Float) { Value = convfact2 },
                   new SqlParameter("@WIDTH", SqlDbType.Float) { Value = width },
                   new SqlParameter("@LENGTH", SqlDbType.Float) { Value = length },
                   new SqlParameter("@HEIGHT", SqlDbType.Float) { Value = height },
                   new SqlParameter("@AREA", SqlDbType.Float) { Value = area },
                   new SqlParameter("@VOLUME", SqlDbType.Float) { Value = volume },
                   new SqlParameter("@WEIGHT", SqlDbType.Float) { Value = weight },
                   new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expirationdate.HasValue ? expirationdate : DateTime.Today},
                   new SqlParameter("@PRODUCTIONDATE", SqlDbType.DateTime) { Value = productiondate.HasValue ? productiondate : DateTime.Today}};

                // When a date is absent the text carries the literal NULL, so the DateTime.Today
                // filler in the parameter list never reaches the procedure. A supplied date is
                // passed as given. The procedure's first column is read as a short, and no row
                // gives 0.
                var data = dbcontext.Database.SqlQuery<short>(string.Format(@"EXEC MOB_GTIN_INSERT @LGSETREF,@SERIALNUMBER,@LOTNUMBER,@ITEMREF,@VARIANTREF,@AMOUNT,@USREF,@UOMREF,@CONVFACT1,@CONVFACT2,@WIDTH,@LENGTH,@HEIGHT,@AREA,@VOLUME,@WEIGHT,{0},{1}",
                                                                        !expirationdate.HasValue ? "NULL" : "@EXPIRATIONDATE",
                                                                        !productiondate.HasValue ? "NULL" : "@PRODUCTIONDATE"), parameters.ToArray()).FirstOrDefault();

                
                // A returned 0 and an empty result both show up here as 0.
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
        /// Returns ITEM rows for a barcode. The barcode is sent without URL decoding, and an empty
        /// list means no match.
        /// </summary>
        [HttpPost]
        [Route("order/itemselection")]
        public RestResult ItemSelection(int lgsetref, string barcode)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Size 100 caps the barcode; a longer scan is cut to its first 100 characters
                // before the lookup.
                List<ITEM> data = dbcontext.Database.SqlQuery<ITEM>(@"EXEC MOB_ITEM_SELECTION @LGSETREF,@BARCODE",
                                                                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                            new SqlParameter("@BARCODE", SqlDbType.VarChar,100) { Value = barcode }).ToList();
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
        /// Pages items by barcode or search text through MOB_ITEM_PAGED_LIST. Paging happens in the
        /// procedure, which receives pageNumber and pageSize as given, with no range check here.
        /// Example: a ROWCOUNT of 250 and a page of 20 items give Data = [250, [20 ITEM objects]].
        /// </summary>
        [HttpPost]
        [Route("order/itempagedlist")]
        public RestResult ItemPagedList(int lgsetref, string barcode, string searchText, int pageNumber, int pageSize)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<object> list = new List<object>();
                DataSet ds = new DataSet();

                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter ad = new SqlDataAdapter(@"EXEC MOB_ITEM_PAGED_LIST @LGSETREF,@BARCODE,@SEARCHTEXT,@PAGENUMBER,@PAGESIZE", con))
                    {
                        ////------Timeout süresi beklemek istenilen süre kadar artýrýlýyor.----------
                        ad.SelectCommand.CommandTimeout = 600;
                        // The barcode is capped at 100 characters and the search text at 500.
                        // Longer input is cut to that size before sending. Only the exact
                        // lowercase text null is turned into an empty string; that string is not
                        // SQL NULL.
                        ad.SelectCommand.Parameters.AddRange(new List<SqlParameter>() { new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                               new SqlParameter("@BARCODE", SqlDbType.VarChar, 100) { Value = barcode == "null" ? string.Empty : barcode },
                                                               new SqlParameter("@SEARCHTEXT", SqlDbType.VarChar, 500) { Value = searchText == "null" ? string.Empty : searchText },
                                                               new SqlParameter("@PAGENUMBER", SqlDbType.Int) { Value = pageNumber },
                                                               new SqlParameter("@PAGESIZE", SqlDbType.Int) { Value = pageSize } }.ToArray());

                        con.Open();
                        ad.Fill(ds);
                        con.Close();


                        // The first result set carries the row count used for paging, and it goes
                        // in entry 0. The page's items follow as entry 1 only when the second set
                        // has rows, so an empty page returns a one-entry list.
                        if (ds.Tables.Count > 0)
                        {
                            // ROWCOUNT is read from the first row only and must be a whole number
                            // for int.Parse.
                            list.Add(int.Parse(ds.Tables[0].Rows[0]["ROWCOUNT"].ToString()));
                        }

                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {
                            // Columns.Contains is checked on the table, not the row, so whether a
                            // column is present is decided once for the whole page.
                            List<ITEM> itemList = new List<ITEM>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                // Columns the procedure may omit are probed with Columns.Contains
                                // and default to 0 or null. ITEMREF, CARDTYPE, TRACKTYPE,
                                // VARIANTREF, ITEMCODE, ITEMNAME, UNITCODE and TRANSFERASLOT must
                                // always be present, or the indexer throws. When UNITBARCODEREF,
                                // USREF, UOMREF, STLAMOUNT and the conversion factors are present,
                                // they must be non-null; only DEFAULTUSREF and DEFAULTUOMREF
                                // accept DBNull. bool.Parse accepts the True/False text that a bit
                                // column prints as, but a numeric 0/1 column would throw.
                                itemList.Add(new ITEM()
                                {
                                    ROWNR = ds.Tables[1].Columns.Contains("ROWNR") ? int.Parse(ds.Tables[1].Rows[i]["ROWNR"].ToString()) : 0,
                                    ITEMREF = int.Parse(ds.Tables[1].Rows[i]["ITEMREF"].ToString()),
                                    UNITBARCODEREF = ds.Tables[1].Columns.Contains("UNITBARCODEREF") ? int.Parse(ds.Tables[1].Rows[i]["UNITBARCODEREF"].ToString()) : (int?)null,
                                    CARDTYPE = int.Parse(ds.Tables[1].Rows[i]["CARDTYPE"].ToString()),
                                    TRACKTYPE = short.Parse(ds.Tables[1].Rows[i]["TRACKTYPE"].ToString()),
                                    VARIANTREF = int.Parse(ds.Tables[1].Rows[i]["VARIANTREF"].ToString()),
                                    USREF = ds.Tables[1].Columns.Contains("USREF") ? int.Parse(ds.Tables[1].Rows[i]["USREF"].ToString()) : 0,
                                    UOMREF = ds.Tables[1].Columns.Contains("UOMREF") ? int.Parse(ds.Tables[1].Rows[i]["UOMREF"].ToString()) : 0,
                                    BARCODE = ds.Tables[1].Columns.Contains("BARCODE") ? ds.Tables[1].Rows[i]["BARCODE"].ToString() : null,
                                    ITEMCODE = ds.Tables[1].Rows[i]["ITEMCODE"].ToString(),
                                    ITEMNAME = ds.Tables[1].Rows[i]["ITEMNAME"].ToString(),
                                    UNITCODE = ds.Tables[1].Rows[i]["UNITCODE"].ToString(),
                                    STLAMOUNT = ds.Tables[1].Columns.Contains("STLAMOUNT") ? double.Parse(ds.Tables[1].Rows[i]["STLAMOUNT"].ToString()) : (double?)null,
                                    CONVFACT1 = ds.Tables[1].Columns.Contains("CONVFACT1") ? double.Parse(ds.Tables[1].Rows[i]["CONVFACT1"].ToString()) : (double?)null,
                                    CONVFACT2 = ds.Tables[1].Columns.Contains("CONVFACT2") ? double.Parse(ds.Tables[1].Rows[i]["CONVFACT2"].ToString()) : (double?)null,
                                    TRANSFERASLOT = bool.Parse(ds.Tables[1].Rows[i]["TRANSFERASLOT"].ToString()),
                                    DEFAULTUSREF = ds.Tables[1].Columns.Contains("DEFAULTUSREF") ? (!string.IsNullOrEmpty(ds.Tables[1].Rows[i]["DEFAULTUSREF"].ToString()) ? int.Parse(ds.Tables[1].Rows[i]["DEFAULTUSREF"].ToString()) : (int?)null) : (int?)null,
                                    DEFAULTUOMREF = ds.Tables[1].Columns.Contains("DEFAULTUOMREF") ? (!string.IsNullOrEmpty(ds.Tables[1].Rows[i]["DEFAULTUOMREF"].ToString()) ? int.Parse(ds.Tables[1].Rows[i]["DEFAULTUOMREF"].ToString()) : (int?)null) : (int?)null,
                                });
                            }

                            list.Add(itemList);
                        }
                    }
                }

                // An empty page after a ROWCOUNT gives a one-entry list. If Fill produced no
                // tables at all, Data is an empty list.
                result.Data = list;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs LG_ITEM_LAST_BARCODE and returns its first column as a string. itembarcodetype is a
        /// short sent as SmallInt.
        /// </summary>
        [HttpPost]
        [Route("order/itemlastbarcode")]
        public RestResult ItemLastBarcode(int lgsetref, int itemref, int variantref, short itembarcodetype)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Data is null when the procedure returns no row.
                string data = dbcontext.Database.SqlQuery<string>(@"EXEC LG_ITEM_LAST_BARCODE @LGSETREF,@ITEMREF,@VARIANTREF,@ITEMBARCODETYPE",
                                                                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                            new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                                                                            new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref },
                                                                            new SqlParameter("@ITEMBARCODETYPE", SqlDbType.SmallInt) { Value = itembarcodetype }).FirstOrDefault();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/labeldesignlist")]
        public RestResult LabelDesignList(int type, int? itemref, int? variantref, int? clientref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The item, variant and client refs are optional. Each is NULL in the text when
                // absent, and its 0 filler never reaches the procedure.
                List<LABELDESIGN> labelDesign = dbcontext.Database.SqlQuery<LABELDESIGN>(string.Format(@"EXEC MOB_LABELDESINGBROWSER_FILL @TYPE,{0},{1},{2},@TERMINALREF",
                                                                                                        (!itemref.HasValue ? "NULL" : "@ITEMREF"),
                                                                                                        (!variantref.HasValue ? "NULL" : "@VARIANTREF"),
                                                                                                        (!clientref.HasValue ? "NULL" : "@CLIENTREF")),
                                                                           new SqlParameter("@TYPE", SqlDbType.Int) { Value = type },
                                                                           new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref.GetValueOrDefault() },
                                                                            new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref.GetValueOrDefault() },
                                                                            new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = clientref.GetValueOrDefault() },
                                                                             new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).ToList();
                result.Data = labelDesign;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_LABEL_PRINT with nine required positional values. displayAmount goes as Float,
        /// and barcodeKind and barcodeType go as SmallInt.
        /// </summary>
        [HttpPost]
        [Route("order/labelprint")]
        public RestResult LabelPrint(int lgsetref, int labelDesingref, short barcodeKind, short barcodeType,
                                                  int barcoderef, int labelCount, double displayAmount, int displayUomref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Rows affected are not checked, so Data is true whenever the procedure runs
                // without throwing.
                dbcontext.Database.ExecuteSqlCommand(@"EXEC MOB_LABEL_PRINT @LGSETREF,@LABELDESIGNREF,@BARCODEKIND,@BARCODETYPE,@BARCODEREF,@LABELCOUNT,@DISPLAYAMOUNT,@DISPLAYUOMREF,@TERMINALREF",
                                                                           new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                           new SqlParameter("@LABELDESIGNREF", SqlDbType.Int) { Value = labelDesingref },
                                                                           new SqlParameter("@BARCODEKIND", SqlDbType.SmallInt) { Value = barcodeKind },
                                                                           new SqlParameter("@BARCODETYPE", SqlDbType.SmallInt) { Value = barcodeType },
                                                                           new SqlParameter("@BARCODEREF", SqlDbType.Int) { Value = barcoderef },
                                                                           new SqlParameter("@LABELCOUNT", SqlDbType.Int) { Value = labelCount },
                                                                           new SqlParameter("@DISPLAYAMOUNT", SqlDbType.Float) { Value = displayAmount },
                                                                           new SqlParameter("@DISPLAYUOMREF", SqlDbType.Int) { Value = displayUomref },
                                                                           new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });


                result.Data = true;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/labelcreate")]
        public RestResult LabelCreate(int lgsetref, int itemref, int variantref, int usref, short trackType,
                                      int labelKind, int labelType, bool print, int labelDesignref, short barcodeKind, short barcodeType, int? barcoderef,
                                      int labelCount, double labelAmount, int uomref, double convfact1, double convfact2, double mainAmount, int mainUomref,
                                      double width, double length, double height, double area, double volume, double weight,
                                      string barcode, string name, string clientlotno, DateTime? expirationDate, DateTime? productionDate, string specode,
                                      bool erpBarcodeInCreaseAutomatically, int? orderficheref, int? orderlineref, int? pprodordref,
                                      int? pprodordficheref, int? pprodlineref, int terminalref, string multiUnits)
        {
            // multiUnits is never replaced by NULL in the text; a missing value goes as an empty
            // string. trackType is a short sent as Int. The date tests use != null, which for
            // nullable DateTime behaves like HasValue.
            RestResult result = new RestResult(true);
            try
            {
                // Each optional argument becomes either its parameter name or the literal NULL in
                // the EXEC text, and the text lists them in the procedure's order. A date equal to
                // the fixed sentinel date built in this call is handled like a missing date and
                // reaches the procedure as NULL. Strings that are empty, or that spell null in any
                // letter case, also go as NULL; their SqlParameters stay in the list but the text
                // never references them.
                dbcontext.Database.ExecuteSqlCommand(string.Format(
                @"EXEC MOB_LABEL_CREATE @LGSETREF, @ITEMREF, @VARIANTREF, @USREF,@TRACKTYPE, @LABELKIND, @LABELTYPE,
                @PRINT, @LABELDESIGNREF, @BARCODEKIND, @BARCODETYPE, {0}, @LABELCOUNT, @LABELAMOUNT, @UOMREF, @CONVFACT1, @CONVFACT2, @MAINAMOUNT, @MAINUOMREF,
                @WIDTH, @LENGTH, @HEIGHT, @AREA, @VOLUME, @WEIGHT, {1}, {2}, {3}, {4}, {5}, {6}, @ERPBARCODEINCREASEAUTOMATICALLY, {7}, {8}, {9}, {10}, {11}, @TERMINALREF, @MULTIUNITS
                ",
               (!barcoderef.HasValue ? "NULL" : "@BARCODEREF"),
               (string.IsNullOrEmpty(barcode) || barcode.ToUpper() == "NULL" ? "NULL" : "@BARCODE"),
               (string.IsNullOrEmpty(name) || name.ToUpper() == "NULL" ? "NULL" : "@NAME"),
               (string.IsNullOrEmpty(clientlotno) || clientlotno.ToUpper() == "NULL" ? "NULL" : "@CLIENTLOTNO"),
               ((expirationDate != null && expirationDate != new DateTime(1999, 1, 1)) ? "@EXPIRATIONDATE" : "NULL"),
               ((productionDate != null && productionDate !=  new DateTime(1999, 1, 1)) ? "@PRODUCTIONDATE" : "NULL"),
               (string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL" ? "NULL" : "@SPECODE"),
               !orderficheref.HasValue ? "NULL" : "@ORDERFICHEREF",
               !orderlineref.HasValue ? "NULL" : "@ORDERLINEREF",
               !pprodordref.HasValue ? "NULL" : "@PPRODORDREF",
               !pprodordficheref.HasValue ? "NULL" : "@PPRODORDFICHEREF",
               !pprodlineref.HasValue ? "NULL" : "@PPRODLINEREF"),
               new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
               new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
               new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref },
               new SqlParameter("@USREF", SqlDbType.Int) { Value = usref },
               new SqlParameter("@TRACKTYPE", SqlDbType.Int) { Value = trackType },
               new SqlParameter("@LABELKIND", SqlDbType.Int) { Value = labelKind },
               new SqlParameter("@LABELTYPE", SqlDbType.Int) { Value = labelType },
               new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print },
               new SqlParameter("@LABELDESIGNREF", SqlDbType.Int) { Value = labelDesignref },
               new SqlParameter("@BARCODEKIND", SqlDbType.SmallInt) { Value = barcodeKind },
               new SqlParameter("@BARCODETYPE", SqlDbType.SmallInt) { Value = barcodeType },
               new SqlParameter("@BARCODEREF", SqlDbType.Int) { Value = barcoderef ?? 0, IsNullable = true },
               new SqlParameter("@LABELCOUNT", SqlDbType.Int) { Value = labelCount },
               new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount },
               new SqlParameter("@UOMREF", SqlDbType.Int) { Value = uomref },
               new SqlParameter("@CONVFACT1", SqlDbType.Float) { Value = convfact1 },
               new SqlParameter("@CONVFACT2", SqlDbType.Float) { Value = convfact2 },
               new SqlParameter("@MAINAMOUNT", SqlDbType.Float) { Value = mainAmount },
               new SqlParameter("@MAINUOMREF", SqlDbType.Int) { Value = mainUomref },
               new SqlParameter("@WIDTH", SqlDbType.Float) { Value = width },
               new SqlParameter("@LENGTH", SqlDbType.Float) { Value = length },
               new SqlParameter("@HEIGHT", SqlDbType.Float) { Value = height },
               new SqlParameter("@AREA", SqlDbType.Float) { Value = area },
               new SqlParameter("@VOLUME", SqlDbType.Float) { Value = volume },
               new SqlParameter("@WEIGHT", SqlDbType.Float) { Value = weight },
               new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode, IsNullable = true },
               new SqlParameter("@NAME", SqlDbType.VarChar) { Value = name, IsNullable = true },
               new SqlParameter("@CLIENTLOTNO", SqlDbType.VarChar) { Value = clientlotno, IsNullable = true },
               new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expirationDate ?? new DateTime(1999, 1, 1), IsNullable = true },
               new SqlParameter("@PRODUCTIONDATE", SqlDbType.DateTime) { Value = productionDate ?? new DateTime(1999, 1, 1), IsNullable = true },
               new SqlParameter("@SPECODE", SqlDbType.VarChar) { Value = specode, IsNullable = true },
               new SqlParameter("@ERPBARCODEINCREASEAUTOMATICALLY", SqlDbType.Bit) { Value = erpBarcodeInCreaseAutomatically },
               new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref.GetValueOrDefault() },
               new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = orderlineref.GetValueOrDefault() },
               new SqlParameter("@PPRODORDREF", SqlDbType.Int) { Value = pprodordref.GetValueOrDefault() },
               new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref.GetValueOrDefault() },
               new SqlParameter("@PPRODLINEREF", SqlDbType.Int) { Value = pprodlineref.GetValueOrDefault() },
               new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
               new SqlParameter("@MULTIUNITS", SqlDbType.VarChar) { Value = multiUnits ?? string.Empty, IsNullable = true }
               );

                // true means only that no exception came back from the procedure.
                result.Data = true;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/packetcreate")]
        public RestResult PacketCreate(int lgsetref, int packetType, int groupCode, int labelDesignref, int? stficheref, int labelCount, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // A missing stficheref is written as NULL in the text; @STFICHEREF still carries
                // a value, as every declared parameter must.
                dbcontext.Database.ExecuteSqlCommand(string.Format(@"EXEC MOB_PACKET_CREATE @LGSETREF,@PACKETTYPE,@GROUPCODE,@LABELDESIGNREF,{0},@LABELCOUNT,@TERMINALREF
                ",!stficheref.HasValue ? "NULL" : "@STFICHEREF"),
                                                        new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                       new SqlParameter("@PACKETTYPE", SqlDbType.Int) { Value = packetType },
                                                       new SqlParameter("@GROUPCODE", SqlDbType.Int) { Value = groupCode },
                                                       new SqlParameter("@LABELDESIGNREF", SqlDbType.Int) { Value = labelDesignref },
                                                       new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref ?? 0, IsNullable = true },
                                                       new SqlParameter("@LABELCOUNT", SqlDbType.Int) { Value = labelCount },
                                                       new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                // true means only that no exception came back from the procedure.
                result.Data = true;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Runs MOB_ORDERFICHE_TRANSREF_UPDATE and returns its first integer. All five values are
        /// required.
        /// </summary>
        [HttpPost]
        [Route("order/transrefupdate")]
        public RestResult TransrefUpdate(int lgsetref, int orderficheref, int moduleref, int transref, int terminalref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The procedure receives values in the order the EXEC text lists them, with the
                // order ref before the module ref. SqlParameters are bound by name, so their
                // different order in this list has no effect.
                int data = dbcontext.Database.SqlQuery<int>(string.Format(@"EXEC MOB_ORDERFICHE_TRANSREF_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,@TRANSREF,@TERMINALREF"),
                                                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                    new SqlParameter("@MODULEREF", SqlDbType.Int) { Value = moduleref },
                                                                                    new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                                                                                    new SqlParameter("@TRANSREF", SqlDbType.Int) { Value = transref },
                                                                                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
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
        /// Returns the first string column for a barcode from MOB_LABELCARD_CLIENTLOTNO. The
        /// barcode goes as VarChar without URL decoding.
        /// </summary>
        [HttpPost]
        [Route("order/getclientlotno")]
        public RestResult GetClientLotNo(string barcode)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Data is null when no lot number row comes back for the barcode.
                string data = dbcontext.Database.SqlQuery<string>(string.Format(@"EXEC MOB_LABELCARD_CLIENTLOTNO @BARCODE"),
                                                                                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode }).FirstOrDefault();
                result.Data = data;

            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }


        [HttpPost]
        [Route("order/clientlotnoupdate")]
        public RestResult ClientLotNoUpdate(int lgsetref,string barcode, string lotnumber)
        {
            RestResult result = new RestResult(true);
            try
            {
                // A lot number spelled null in any case is sent as SQL NULL through the text,
                // leaving the parameter's empty-string filler unused.
                string data = dbcontext.Database.SqlQuery<string>(string.Format(@"EXEC MOB_LABELCARD_CLIENTLOTNO_UPDATE @LGSETREF,@BARCODE,{0}", (lotnumber.ToUpper() == "NULL" ? "NULL" : "@LOTNUMBER")), 
                                                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode},
                                                                                    new SqlParameter("@LOTNUMBER", SqlDbType.VarChar) { Value = (lotnumber == "null" ? string.Empty : lotnumber), IsNullable = true}).FirstOrDefault();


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
        /// Takes no arguments and sends none. Data is a single LABEL_PARAMETERS object, not a list.
        /// </summary>
        [HttpPost]
        [Route("order/labelparameters")]
        public RestResult LabelParameters()
        {
            RestResult result = new RestResult(true);
            try
            {
                // Data is the first row of parameters, or null when the procedure returns none.
                LABEL_PARAMETERS data = dbcontext.Database.SqlQuery<LABEL_PARAMETERS>(string.Format(@"EXEC MOB_LABEL_PARAMETERS")).FirstOrDefault();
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
        /// Returns ITEMUNIT rows from LG_UNITS_VIEW for an item, variant and unit set, as a list
        /// that may be empty.
        /// </summary>
        [HttpPost]
        [Route("order/itemunitlist")]
        public RestResult ItemUnitList(int lgsetref, int itemref, int variantref, int unitsetref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The EXEC text order is item, variant, unit set. The parameter list is written in
                // another order, which is harmless because the names do the binding.
                List<ITEMUNIT> data = dbcontext.Database.SqlQuery<ITEMUNIT>(@"EXEC LG_UNITS_VIEW @LGSETREF,@ITEMREF,@VARIANTREF,@UNITSETREF",
                                                                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                            new SqlParameter("@UNITSETREF", SqlDbType.VarChar, 100) { Value = unitsetref },
                                                                            new SqlParameter("@ITEMREF", SqlDbType.VarChar, 100) { Value = itemref },
                                                                            new SqlParameter("@VARIANTREF", SqlDbType.VarChar, 100) { Value = variantref }).ToList();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/unitbarcodelist")]
        public RestResult UnitBarcodeList(int lgsetref, int itemref, int variantref, int uomref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // The EXEC text passes item, unit line, then variant, and uomref is bound to
                // @UNITLINEREF. The list order below does not matter because binding is by name.
                List<UNITBARCODE> data = dbcontext.Database.SqlQuery<UNITBARCODE>(@"EXEC EAN_BARCODE_VIEW @LGSETREF,@ITEMREF,@UNITLINEREF,@VARIANTREF",
                                                                            new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                            new SqlParameter("@UNITLINEREF", SqlDbType.Int) { Value = uomref },
                                                                            new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref },
                                                                            new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = variantref }).ToList();
                result.Data = data;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        [HttpPost]
        [Route("order/barcodefind")]
        public RestResult BarcodeFind(int lgsetref, string barcode,int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                using (SqlConnection con = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    DataTable dt = new DataTable();

                    // The selected item and variant refs are optional and appear as NULL in the
                    // text when absent.
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(@"EXEC MOB_BARCODE_FIND @LGSETREF,@BARCODE,{0},{1}",
                                                                                                               (!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF"),
                                                                                                               (!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF"))
                                                                                                               , con))
                    {

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });

                        // The barcode is URL-decoded once more before the lookup. %2F becomes a
                        // slash and + becomes a space, so "A+B%2F1" is searched as "A B/1". Other
                        // barcode actions pass their text unchanged, so the same raw string can
                        // reach the procedures in two forms depending on the route.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = HttpUtility.UrlDecode(barcode) });

                        // ?? 0 gives the same filler that GetValueOrDefault gives elsewhere. The
                        // text names the parameter only when a value exists, so the 0 is never
                        // what the procedure reads.
                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });

                        ad.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });

                        con.Open();
                        ad.Fill(dt);
                        con.Close();
                    }
                    result.Data = dt;
                }
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns every PACKETGROUP row. The procedure takes no arguments, so Data is the same for
        /// any caller of this route.
        /// </summary>
        [HttpPost]
        [Route("order/packetgrouplist")]
        public RestResult PacketGroupList()
        {
            RestResult result = new RestResult(true);
            try
            {
                List<PACKETGROUP> data = dbcontext.Database.SqlQuery<PACKETGROUP>(string.Format(@"EXEC MOB_PACKETGROUPBROWSER_FILL")).ToList();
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
        /// Returns PACKETTYE rows for one group code, sent as Int.
        /// </summary>
        [HttpPost]
        [Route("order/packettypelist")]
        public RestResult PacketTypeList(int groupCode)
        {
            RestResult result = new RestResult(true);
            try
            {
                // groupCode is an int here, while the bulk sales actions take a string group code.
                List<PACKETTYE> data = dbcontext.Database.SqlQuery<PACKETTYE>(string.Format(@"EXEC MOB_PACKETTYPEBROWSER_FILL @GROUPCODE"),
                                                                                    new SqlParameter("@GROUPCODE", SqlDbType.Int) { Value = groupCode }).ToList();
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
        /// Returns the images of one item as a list of objects, each holding an LDATA byte array.
        /// SqlQuery&lt;byte[]&gt; takes the first column of each row, so the procedure has to put
        /// the image data first.
        /// </summary>
        [HttpPost]
        [Route("order/getimages")]
        public RestResult GetImages(int lgsetref, int itemref)
        {
            RestResult result = new RestResult(true);
            try
            {
                List<byte[]> images = dbcontext.Database.SqlQuery<byte[]>(string.Format(@"EXEC MOB_ITEMIMAGEBROWSER_FILL @LGSETREF,@ITEMREF"),
                                                                                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                                                                    new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = itemref }).ToList();

                // Null and zero-length blobs are dropped, so an item whose image rows are all
                // empty yields an empty list. Each image is wrapped in an LDATA property. The JSON
                // formatter writes byte arrays as base64 text.
                result.Data = images.Where(image => image != null && image.Length > 0).Select(image => new { LDATA = image }).ToList();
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
