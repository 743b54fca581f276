/*
 * Exposes four POST endpoints for bulk sales control, each of which calls one stored procedure and
 * returns a RestResult. Each endpoint builds an EXEC string in which a missing or "NULL" group
 * code is written as a literal NULL. BarcodeCheck treats any missing optional number the same way,
 * while the matching parameter is still supplied with a fallback value. StatusUpdate and
 * TransrefUpdate read a single integer through the Entity Framework context, BarcodeCheck hands
 * its query to the base barcodeCheck, and PacketBarcodeCheck runs its own adapter and reads two
 * result sets. Exceptions become Result false with the exception message.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Inherits the authorization requirement and the per-instance context from BaseController.
    /// </summary>
    public class BulkSalesControlOrderController : BaseController
    {
        [HttpPost]
        [Route("bulksalescontrolorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int status, string groupCode, int branch, int sourceindex, int terminalref, bool print)
        {
            RestResult result = new RestResult();
            try
            {
                // A groupCode of null, "" or "null" in any letter case (through ToUpper) puts a
                // literal NULL into the group slot; any other value puts @GROUPCODE there. Only
                // that slot is formatted into the text, so every other value is sent as a
                // parameter.
                string query = string.Format("EXEC MOB_BULKSALESCONTROLORDERFICHESTATUS_UPDATE @LGSETREF,@STATUS,{0},@BRANCH,@SOURCEINDEX,@TERMINALREF,@PRINT",
               (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? "NULL" : "@GROUPCODE"); // filterset den alıyor

                // @GROUPCODE is passed even when the text uses NULL, carrying an empty string that
                // the text then does not reference. FirstOrDefault yields 0 if the procedure
                // returns no row.
                int execResult = dbcontext.Database.SqlQuery<int>(query,
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                     new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode},
                     new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch },
                     new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex },
                     new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                     new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }
                 ).FirstOrDefault();

                // Data is the procedure's first integer, or 0 when none came back.
                result.Data = execResult;
            }
            catch (Exception e)
            {
                result.Result = false;
                result.Message = e.Message;
            }
            return result;
        }

        [HttpPost]
        [Route("bulksalescontrolorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, bool isPartial, double? partialAmount, int terminalref, int? selectedItemref,
           int? selectedVariantref)
        {
            // Four slots are formatted. The group code works as in StatusUpdate, and
            // partialAmount, selectedItemref and selectedVariantref each become NULL when absent.
            // For example, a null partialAmount, a selectedItemref of 5 and a null
            // selectedVariantref give "@ISPARTIAL,NULL,@TERMINALREF,@SELECTEDITEMREF,NULL". The
            // matching parameters are still sent with ??0 fallbacks.
            string query = string.Format("EXEC MOB_BARCODE_CHECK_BULKSALESCONTROL @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@BARCODE,@ISPARTIAL,{1},@TERMINALREF,{2},{3}",
                (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? "NULL" : "@GROUPCODE", //open papersda NULL geliyor . Filterset acık kalınca dolu geliyor.    
                partialAmount == null ? "NULL" : "@PARTIALAMOUNT",
                 selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                 selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                );
            //DATABASEDEN DÖNÜŞ VERİLERİ
            RestResult result = barcodeCheck(query, new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode},
                    new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch },
                    new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex },
                        new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar) { Value = barcode },
                        new SqlParameter("@ISPARTIAL", System.Data.SqlDbType.Bit) { Value = isPartial },
                        new SqlParameter("@PARTIALAMOUNT", System.Data.SqlDbType.Float) { Value = partialAmount??0 },
                        new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int) { Value = terminalref },
                        new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref??0 },
                        new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref??0}
                 }.ToArray());

            // Returns barcodeCheck's result unchanged. Data holds the code, the table-1 entry
            // chosen by that code, the unit codes and the locations, and @BARCODE was URL-decoded
            // along the way.
            return result;
        }
        /// <summary>
        /// Unlike BarcodeCheck, this method reads the result sets itself and passes barcode on
        /// without URL decoding.
        /// </summary>
        [HttpPost]
        [Route("bulksalescontrolorder/packetbarcodecheck")]
        public RestResult PacketBarcodeCheck(int lgsetref, string groupCode, int branch, int sourceindex, string barcode, int terminalref)
        {
            RestResult result = new RestResult();
            try
            {
                List<object> ResultDataList = new List<object>();

                DataSet ds = new DataSet();

                // Only the group code slot is formatted, with the same NULL rule as in
                // StatusUpdate.
                string query = string.Format("EXEC MOB_BARCODE_CHECK_PACKETBULKSALESCONTROL @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@BARCODE,@TERMINALREF", (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? "NULL" : "@GROUPCODE"); // filterset den alıyor

                using (SqlConnection connection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(query, connection))
                    {
                        // In seconds, as in barcodeCheck.
                        adapter.SelectCommand.CommandTimeout = 600;

                        // @BRANCH and @SOURCEINDEX are typed SmallInt here, while the other
                        // endpoints send them as Int.
                        SqlParameter[] parameters = new List<SqlParameter>() {
                             new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                                     new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode},
                             new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch },// open papers da 0 geliyor.
                             new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex },
                                new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar) { Value = barcode },
                                new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                            }.ToArray();

                        adapter.SelectCommand.Parameters.AddRange(parameters);

                        connection.Open();
                        // Loads each returned result set into ds in order.
                        adapter.Fill(ds);

                        connection.Close();

                        // Stays 0 when no result set comes back, leaving Data an empty list.
                        int code = 0;
                        if (ds.Tables.Count > 0)
                        {
                            // An empty first table throws here. With no inner catch, the outer
                            // catch sets Result to false and Data is never assigned, so it stays
                            // null.
                            code = Int32.Parse(ds.Tables[0].Rows[0]["RESULT"].ToString());
                            ResultDataList.Add(code);
                        }
                        // Table 1 is added only when it exists and has rows, so otherwise Data
                        // holds only the code. Each row maps BARCODE and CURRESULT into one
                        // BARCODE_RESULT, in row order.
                        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                        {// koli balya gelirse koli balya içerindeki irsaliyelerin barkodu 
                            List<BARCODE_RESULT> barcodeResult = new List<BARCODE_RESULT>();
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                barcodeResult.Add(new BARCODE_RESULT()
                                {
                                    BARCODE = ds.Tables[1].Rows[i]["BARCODE"].ToString(),
                                    RESULT = Int32.Parse(ds.Tables[1].Rows[i]["CURRESULT"].ToString())
                                });
                            }
                            ResultDataList.Add(barcodeResult);
                        }
                    }
                }

                result.Data = ResultDataList;
            }
            catch (Exception e)
            {
                result.Result = false;
                result.Message = e.Message;
            }

            return result;
        }
        [HttpPost]
        [Route("bulksalescontrolorder/transrefupdate")]
        public RestResult TransrefUpdate(int lgsetref, string groupCode, int branch, int sourceindex, int transref, int terminalref)
        {
            RestResult result = new RestResult();
            try
            {
                string query = string.Format("EXEC MOB_ORDERFICHE_TRANSREF_UPDATE_BULKSALESCONTROL @LGSETREF,{0},@BRANCH,@SOURCEINDEX,@TRANSREF,@TERMINALREF",
                (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? "NULL" : "@GROUPCODE"); // filterset den alıyor

                // As in StatusUpdate, @GROUPCODE carries an empty string when the text uses NULL,
                // and FirstOrDefault gives 0 when no row comes back.
                int execResult = dbcontext.Database.SqlQuery<int>(query,
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@GROUPCODE", SqlDbType.NVarChar, 20) { Value = (string.IsNullOrEmpty(groupCode) || groupCode.ToUpper() == "NULL") ? string.Empty : groupCode },
                     new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch },
                     new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex },
                     new SqlParameter("@TRANSREF", SqlDbType.Int) { Value = transref },
                     new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                 ).FirstOrDefault();

                result.Data = execResult;
            }
            catch (Exception e)
            {
                result.Result = false;
                result.Message = e.Message;
            }
            return result;
        }
    }
}
