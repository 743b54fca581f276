/*
 * Exposes the sales picking screens as HTTP POST endpoints, each forwarding its parameters to one
 * stored procedure. The results come back in a RestResult that is marked false with the exception
 * message on failure. Barcode checks go through the inherited barcodeCheck helper. Status updates
 * return the procedure's first int, and route blocking and unblocking return the value of
 * ExecuteSqlCommand. The unblock call is meant to follow a block for the same picking reference
 * and terminal once work ends.
 */
namespace Galdatix.Dralebex.RestService.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Web.Http;
    using Galdatix.Dralebex.RestService.Models;

    public class SalesPickingController : BaseController
    {
        /// <summary>
        /// Toplama barkod kontrolu
        /// </summary>
        [HttpPost]
        [Route("salespicking/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int salespickingref, string barcode,
                                      bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2,
                                      int terminalref, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // Each absent partial-quantity value becomes a literal NULL in the text, with an
            // unused 0 parameter still sent. The location code counts as absent when it is null,
            // empty, or the word NULL in any case: "null" sends NULL, while "A-01" is bound as
            // @LOCATIONCODE. That parameter is sized to 20, so longer codes are cut to 20
            // characters when sent.
            return barcodeCheck($"EXEC MOB_BARCODE_CHECK_SALESPICKING @LGSETREF,@SALESPICKINGREF,@BARCODE,@ISPARTIAL,{(!partialAmount.HasValue ? "NULL" : "@PARTIALAMOUNT")},{(!partialUomref.HasValue ? "NULL" : "@PARTIALUOMREF")},{(!partialConvfact1.HasValue ? "NULL" : "@PARTIALCONVFACT1")},{(!partialConvfact2.HasValue ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,@ISLOCATION,{(string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")},{(!selectedItemref.HasValue ? "NULL" : "@SELECTEDITEMREF")},{(!selectedVariantref.HasValue ? "NULL" : "@SELECTEDVARIANTREF")}",
                new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@SALESPICKINGREF", SqlDbType.Int) { Value = salespickingref },
                    new SqlParameter("@BARCODE", SqlDbType.VarChar) { Value = barcode },
                    new SqlParameter("@ISPARTIAL", SqlDbType.Bit) { Value = isPartial },
                    new SqlParameter("@PARTIALAMOUNT", SqlDbType.Float) { Value = partialAmount ?? 0 },
                    new SqlParameter("@PARTIALUOMREF", SqlDbType.Int) { Value = partialUomref ?? 0 },
                    new SqlParameter("@PARTIALCONVFACT1", SqlDbType.Float) { Value = partialConvfact1 ?? 0 },
                    new SqlParameter("@PARTIALCONVFACT2", SqlDbType.Float) { Value = partialConvfact2 ?? 0 },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref },
                    new SqlParameter("@ISLOCATION", SqlDbType.Bit) { Value = isLocation },
                    new SqlParameter("@LOCATIONCODE", SqlDbType.VarChar, 20) { Value = string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? string.Empty : locationcode },
                    new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = selectedItemref ?? 0 },
                    new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = selectedVariantref ?? 0 }
                }.ToArray());
        }

        /// <summary>
        /// Toplama Durum Gönderme
        /// </summary>
        [HttpPost]
        [Route("salespicking/statusupdate")]
        public RestResult StatusUpdate(int lgsetref, int salespickingref, int status, int terminalref)
        {
            var result = new RestResult(true);
            try
            {
                // FirstOrDefault gives 0 when the procedure returns no rows, so 0 in Data does not
                // by itself mean failure.
                var status2 = this.dbcontext.Database.SqlQuery<int>("EXEC MOB_SALESPICKINGSTATUS_UPDATE @LGSETREF,@SALESPICKINGREF,@STATUS,@TERMINALREF",
                    new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                    new SqlParameter("@SALESPICKINGREF", SqlDbType.Int) { Value = salespickingref },
                    new SqlParameter("@STATUS", SqlDbType.Int) { Value = status },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }).FirstOrDefault();
                result.Data = status2;
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Rota bloklama yapar işlemdeki fişi bloklar
        /// </summary>
        [HttpPost]
        [Route("salespicking/rotablock")]
        public RestResult OrderRotaBlock(int salespickingref, int locationref, int terminalref)
        {
            var result = new RestResult(true);
            try
            {
                // Data receives the int that ExecuteSqlCommand returns, the affected-row count
                // reported by the server, not rows read back.
                result.Data = this.dbcontext.Database.ExecuteSqlCommand("EXEC MOB_SALESPICKINGROTA_BLOCK @SALESPICKINGREF,@LOCATIONREF,@TERMINALREF",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@SALESPICKINGREF", SqlDbType.Int) { Value = salespickingref },
                        new SqlParameter("@LOCATIONREF", SqlDbType.Int) { Value = locationref },
                        new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                    }.ToArray());
            }
            catch (Exception ex)
            {
                result.Result = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Rota blkalama kaldırır sonlandırılan işlemlerde rota bloklama kaldırılmalı
        /// </summary>
        [HttpPost]
        [Route("salespicking/rotaunblock")]
        public RestResult OrderRotaUnBlock(int salespickingref, int terminalref)
        {
            var result = new RestResult(true);
            try
            {
                // Takes no location reference, so it releases whatever the block recorded for this
                // picking and terminal; Data again holds the reported affected-row count.
                result.Data = this.dbcontext.Database.ExecuteSqlCommand("EXEC MOB_SALESPICKINGROTA_UNBLOCK @SALESPICKINGREF,@TERMINALREF",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@SALESPICKINGREF", SqlDbType.Int) { Value = salespickingref },
                        new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                    }.ToArray());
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
