/*
 * Forwards barcode checks for buying-return orders to two stored procedures through the inherited
 * barcodeCheck helper, one procedure per route. Each action writes an EXEC statement whose
 * argument slots hold either a named parameter or the literal NULL, and passes a full SqlParameter
 * array with it. Null optional inputs, and codes that are empty or spell "null", become literal
 * NULL in the text, so the statement does not name their parameter objects. Arguments are
 * positional, so the slot order in each string must match the procedure's parameter order.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web.Http;
using Galdatix.Dralebex.RestService.Models;
using System;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// The query text and parameters are built here, and BaseController's barcodeCheck runs them
    /// and shapes the response.
    /// </summary>
    public class BuyingReturnOrderController : BaseController
    {
        #region HttpPost

        /// <summary>
        /// Checks a scanned barcode against a buying-return order, with an optional partial
        /// quantity, unit, conversion factors, location, and preselected item and variant.
        /// </summary>
        [HttpPost]
        [Route("buyingreturnorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // Each optional input is tested twice: once for its slot in the statement text and
            // once for its parameter value. With partialAmount null, the sixth slot reads NULL,
            // and @PARTIALAMOUNT is still added with 0 but is not named. With 2.5, the slot reads
            // @PARTIALAMOUNT and 2.5 is sent. The EAN test upper-cases first, so "", null, "null"
            // and "Null" all give NULL. Location uses the same text test, while its parameter
            // falls back to DBNull. Editing one test without the other can name a parameter that
            // holds the fallback instead of the input.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_BUYINGRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}", new SqlParameter[] {
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 50) { Value = string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? string.Empty : eanSpecode },
                new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation },
                new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = (object)locationcode ?? DBNull.Value },
                new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 } });
        }

        [HttpPost]
        [Route("buyingreturnorder/subbarcodecheck")]
        public RestResult SubBarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, int orderlineref)
        {
            // Here @EANSPECODE takes the raw value, or DBNull when it is null. The statement names
            // it only when the code is neither empty nor "NULL", so the procedure never receives
            // either of those two.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_STCBUYINGRETURN @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@ISPARTIAL,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{(string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL" ? "NULL" : "@EANSPECODE")},@ORDERLINEREF", new SqlParameter[] {
                new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = orderficheref },
                new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = stficheref },
                new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                new SqlParameter("@EANSPECODE", SqlDbType.VarChar, 8000) { Value = (object)eanSpecode ?? DBNull.Value },
                new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = orderlineref } });
        }
        #endregion
    }
}
