/*
 * Exposes HTTP POST endpoints for a demand fiche, each backed by one stored procedure: creating
 * the fiche, checking and cancelling scanned barcodes against it, updating its status, and listing
 * fulfillment types for a language. Each action maps its arguments to typed SqlParameters and runs
 * a single EXEC statement through the inherited dbcontext. Every action except BarcodeCheck wraps
 * the call in a RestResult that starts as successful and becomes a failure carrying the exception
 * message if anything throws. BarcodeCheck passes its command text and parameters to the inherited
 * barcodeCheck helper, which builds the RestResult itself.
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
    /// Routes are absolute attribute routes under demandorder/; dbcontext and barcodeCheck come
    /// from BaseController.
    /// </summary>
    public class DemandController : BaseController
    {
        [HttpPost]
        [Route("demandorder/demandficheinsert")]
        public RestResult DemandficheInsert(int lgsetref, short branch, short sourceindex, int terminalref)
        {
            // Starts as success, and only the catch below turns it into a failure, so Result true
            // means the procedure ran without throwing.
            var result = new RestResult(true);
            try
            {
                // ExecuteSqlCommand returns the affected-row count reported for the batch, so Data
                // carries that count rather than a reference to the new fiche; the SmallInt types
                // match the short arguments.
                result.Data = dbcontext.Database.ExecuteSqlCommand("EXEC MOB_DEMANDFICHE_INSERT @LGSETREF,@BRANCH,@SOURCEINDEX,@TERMINALREF"
                    , new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                    , new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch }
                    , new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex }
                    , new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
            }
            catch (Exception ex)
            {
                // Any exception, from a connection failure to an error raised inside the
                // procedure, reaches the client through Message instead of propagating as an HTTP
                // error.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Optional arguments are handled by formatting either a parameter name or the literal NULL
        /// into the EXEC text; only these fixed tokens go into the string, while the caller's
        /// values travel as SqlParameters.
        /// </summary>
        [HttpPost]
        [Route("demandorder/barcodecheck")]
        public RestResult BarcodeCheck(
            int lgsetref,
            int demandficheref,
            short fulfillmentType,
            string barcode,
            double? partialAmount,
            int? partialUomref,
            double? partialConvfact1,
            double? partialConvfact2,
            short? branch,
            short? sourceindex,
            int terminalref,
            int? selectedItemref,
            int? selectedVariantref)
        {
            // Example: with partialAmount null and branch 3, slot {0} becomes NULL and slot {4}
            // becomes @BRANCH, so the procedure receives NULL for the amount and 3 for the branch;
            // the @PARTIALAMOUNT parameter is still attached with 0, but the text does not refer
            // to it. Arguments are positional, so their order in the EXEC list must follow the
            // procedure's parameter order.
            return barcodeCheck(string.Format("EXEC MOB_BARCODE_CHECK_DEMAND @LGSETREF,@DEMANDFICHEREF,@FULFILLMENTTYPE,@BARCODE,{0},{1},{2},{3},{4},{5},@TERMINALREF,{6},{7}",
                    partialAmount == null ? "NULL" : "@PARTIALAMOUNT",
                    partialUomref == null ? "NULL" : "@PARTIALUOMREF",
                    partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1",
                    partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2",
                    branch == null ? "NULL" : "@BRANCH",
                    sourceindex == null ? "NULL" : "@SOURCEINDEX",
                    selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                    selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                ),
                new List<SqlParameter>() {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@DEMANDFICHEREF", SqlDbType.Int) { Value = demandficheref },
                    new SqlParameter("@FULFILLMENTTYPE", SqlDbType.SmallInt) { Value = fulfillmentType },
                    new SqlParameter("@BARCODE", SqlDbType.NVarChar) { Value = barcode },
                    new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount.GetValueOrDefault() },
                    new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1.GetValueOrDefault() },
                    new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2.GetValueOrDefault() },
                    new SqlParameter("@BRANCH", SqlDbType.SmallInt) { Value = branch ?? (short)-1 },
                    new SqlParameter("@SOURCEINDEX", SqlDbType.SmallInt) { Value = sourceindex ?? (short)-1 },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() },

        }.ToArray());
        }

        [HttpPost]
        [Route("demandorder/barcodedelete")]
        public RestResult BarcodeDelete(
            int lgsetref,
            int demandficheref,
            string barcode,
            int terminalref,
            int? selectedItemref,
            int? selectedVariantref)
        {
            var result = new RestResult(true);
            try
            {
                // SqlQuery<int> reads the first column of the result set, and FirstOrDefault
                // yields 0 when the procedure returns no rows, so a 0 in Data cannot be told apart
                // from a returned zero.
                var data = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_DEMANDLINE_CANCEL @LGSETREF,@DEMANDFICHEREF,@BARCODE,@TERMINALREF,{0},{1}",
                    selectedItemref == null ? "NULL" : "@SELECTEDITEMREF",
                    selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF"
                    ),
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@DEMANDFICHEREF", SqlDbType.Int) { Value = demandficheref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref.GetValueOrDefault() },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref.GetValueOrDefault() }
                ).FirstOrDefault();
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
        [Route("demandorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int demandficheref, int status, int terminalref, bool print)
        {
            var result = new RestResult(true);
            try
            {
                // The bool print is sent as a Bit (1 or 0), and status is passed through
                // unchecked, which leaves validation to the procedure.
                var data = dbcontext.Database.SqlQuery<int>("EXEC MOB_DEMANDFICHESTATUS_UPDATE @LGSETREF,@DEMANDFICHEREF,@STATUS,@TERMINALREF,@PRINT",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@DEMANDFICHEREF", SqlDbType.Int) { Value = demandficheref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@PRINT", SqlDbType.Bit) { Value = print }
                ).FirstOrDefault();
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
        [Route("demandorder/fulfillmenttypes")]
        public RestResult FulfillmentTypes(string language)
        {
            var result = new RestResult(true);
            try
            {
                // ToList materialises every row inside the try, so errors while mapping to
                // FULFILLMENT_TYPE are caught here rather than during serialization; an empty
                // result gives an empty list and still counts as success.
                var data = dbcontext.Database.SqlQuery<FULFILLMENT_TYPE>("EXEC MOB_FULFILLMENT_TYPE_VIEW @LANGUAGE",
                    new SqlParameter("@LANGUAGE", SqlDbType.NVarChar) { Value = language }).ToList();
                result.Data = data;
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
