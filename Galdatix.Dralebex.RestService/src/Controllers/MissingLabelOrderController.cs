/*
 * Runs the MOB_BARCODE_CHECK_MISSINGLABEL stored procedure for a scanned barcode from a single
 * POST endpoint. The procedure gets the set, order fiche and stock fiche references and the
 * terminal reference. The typed parameter array goes to the inherited barcodeCheck helper, whose
 * RestResult is returned unchanged.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.Http;
using Galdatix.Dralebex.RestService.Models;
using System.Linq;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class MissingLabelOrderController : BaseController
    {
        [HttpPost]
        [Route("missinglabelorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int orderficheref, int stficheref, string barcode, int terminalref)
        {
            // The EXEC passes arguments by position, so the placeholder order in this text must
            // match the procedure's parameter list. The SqlParameter names bind values to
            // placeholders, so the list below may be in any order.
            var query = @"EXEC MOB_BARCODE_CHECK_MISSINGLABEL @LGSETREF,@ORDERFICHEREF,@STFICHEREF,@BARCODE,@TERMINALREF";

            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                {
                    Value = lgsetref
                },
                new SqlParameter("@ORDERFICHEREF", System.Data.SqlDbType.Int)
                {
                    Value = orderficheref
                },
                new SqlParameter("@STFICHEREF", System.Data.SqlDbType.Int)
                {
                    Value = stficheref
                },
                new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar)
                {
                    Value = barcode
                },
                new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                {
                    Value = terminalref
                }
            }.ToArray());
        }
    }
}
