/*
 * Exposes POST endpoints for packing presale orders: checking a scanned barcode, cancelling a
 * packed line and updating the order status, each through one stored procedure. Optional arguments
 * follow the same rule as in the bulk controller. Empty or NULL-spelled text and valueless
 * nullable numbers become a literal NULL in the EXEC text, while their parameters still carry an
 * empty string or zero. The delete and status calls read one integer through dbcontext. The
 * barcode check is executed by the inherited barcodeCheck helper.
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
    /// Stateless apart from what BaseController provides; orders are addressed by orderficheref and
    /// stficheref rather than by group code and branch.
    /// </summary>
    public class PresalePackingOrderController : BaseController
    {

        /// <summary>
        /// Checks a barcode for a packing order, with optional partial quantity, location,
        /// reserved-barcode, packet barcode and selected item or variant.
        /// </summary>
        [HttpPost]
        [Route("presalepackingorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, bool isLocation, string locationCode, bool isReservedBarcode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // When an optional value is absent the placeholder becomes NULL here, so a parameter
            // added below may be left unused by the text but never missing.
            string soruguString = $"EXEC MOB_BARCODE_CHECK_PRESALEPACKING @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT")}" +
                $",{(!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF")},{(!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1")},{(!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF" +
                $",@ISLOCATION,{(string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},@ISRESERVEDBARCODE" +
                $",{(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")},{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}";

            List<SqlParameter> prmrs = new List<SqlParameter>();
            prmrs.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
            prmrs.Add(new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref });
            prmrs.Add(new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref });
            prmrs.Add(new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode });
            prmrs.Add(new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial });
            prmrs.Add(new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 });
            prmrs.Add(new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 });
            prmrs.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
            prmrs.Add(new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation });
            prmrs.Add(new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = (string.IsNullOrEmpty(locationCode) || locationCode.ToUpper() == "NULL" ? string.Empty : locationCode) });
            prmrs.Add(new SqlParameter("@ISRESERVEDBARCODE", SqlDbType.Bit) { Value = isReservedBarcode });
            // The packet barcode is limited to 15 characters by the parameter size.
            prmrs.Add(new SqlParameter("@PACKETBARCODE", SqlDbType.VarChar, 15) { Value = (string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? string.Empty : packetBarcode) });
            prmrs.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 });
            prmrs.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 });

            // The inherited barcodeCheck helper executes the text and builds the RestResult, so
            // this action has no try/catch of its own.
            RestResult response = barcodeCheck(soruguString, prmrs.ToArray());
            return response;
        }

        /// <summary>
        /// Cancels a packed line identified by barcode on the stock fiche, optionally within a
        /// packet and for a selected item or variant, returning the procedure's integer.
        /// </summary>
        [HttpPost]
        [Route("presalepackingorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int stficheref, string barcode, int terminalref, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            RestResult result = new RestResult(true);
            try
            {
                // FirstOrDefault gives 0 if no row comes back; a NULL packet barcode or unset item
                // or variant reaches the procedure as SQL NULL through the text.
                int response = dbcontext.Database.SqlQuery<int>($"EXEC MOB_PRESALEPACKING_PKLINE_CANCEL @LGSETREF,@STFICHEREF,@BARCODE,@TERMINALREF,{(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")},{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}"
                    , new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int) { Value = lgsetref }
                    , new SqlParameter("@STFICHEREF", System.Data.SqlDbType.Int) { Value = stficheref }
                    , new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar) { Value = barcode }
                    , new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int) { Value = terminalref }
                    , new SqlParameter("@PACKETBARCODE", System.Data.SqlDbType.VarChar, 15) { Value = (string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? string.Empty : packetBarcode) }
                    , new SqlParameter("@SELECTEDITEMREF", System.Data.SqlDbType.Int) { Value = selectedItemref ?? 0 }
                    , new SqlParameter("@SELECTEDVARIANTREF", System.Data.SqlDbType.Int) { Value = selectedVariantref ?? 0 }
                    ).AsEnumerable().FirstOrDefault();
                result.Data = response;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sets the packing order's status for a module and parameter reference, with terminal and
        /// print flag.
        /// </summary>
        [HttpPost]
        [Route("presalepackingorder/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int orderficheref, int moduleref, int status, int parameterref, int terminalref, bool print)
        {
            RestResult result = new RestResult(true);
            try
            {
                // Every argument is required here, so the command text is fixed and each
                // placeholder always has its parameter.
                int response = dbcontext.Database.SqlQuery<int>("EXEC MOB_PRESALEPACKINGSTATUS_UPDATE @LGSETREF,@ORDERFICHEREF,@MODULEREF,@STATUS,@PARAMETERREF,@TERMINALREF,@PRINT"
                    , new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int) { Value = lgsetref }
                    , new SqlParameter("@ORDERFICHEREF", System.Data.SqlDbType.Int) { Value = orderficheref }
                    , new SqlParameter("@MODULEREF", System.Data.SqlDbType.Int) { Value = moduleref }
                    , new SqlParameter("@STATUS", System.Data.SqlDbType.Int) { Value = status }
                    , new SqlParameter("@PARAMETERREF", SqlDbType.Int) { Value = parameterref }
                    , new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int) { Value = terminalref }
                    , new SqlParameter("@PRINT", System.Data.SqlDbType.Bit) { Value = print }
                    ).AsEnumerable().FirstOrDefault();
                result.Data = response;
            }
            catch (Exception ex)
            {
                // Exceptions become a failed RestResult carrying only the exception message.
                result.Result = false;
                result.Message = ex.Message;
            }
            return result;
        }

    }
}
