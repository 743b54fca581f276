/*
 * Five POST endpoints run stored procedures for quick production orders: two barcode checks, a
 * line insert, a line cancel and a status update. Three of them build EXEC text and hand a
 * SqlParameter array to the inherited barcodeCheck helper. The other two call
 * dbcontext.Database.SqlQuery<int> directly and return the first int in a RestResult, or the
 * exception message on failure. Optional inputs are written as a literal NULL in the EXEC text,
 * while their parameter is still sent with a default value. The calls share no state beyond the
 * inherited dbcontext.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.Http;
using Galdatix.Dralebex.RestService.Models;
using System.Linq;
using System;
using System.Data;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Each action is independent and takes every input as a separate argument, so a client may
    /// call them in any order.
    /// </summary>
    public class QuickProductionOrderController : BaseController
    {
        /// <summary>
        /// The packet barcode parameter is declared VarChar with length 15.
        /// </summary>
        [HttpPost]
        [Route("quickproductionorder/barcodecheck")]
        public RestResult BarcodeCheck(int lgsetref, int qprodref, string barcode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, string packetBarcode, int terminalref)
        {
            // Each nullable argument decides whether its position receives a placeholder or the
            // word NULL. For example, partialAmount 2.5 with partialUomref null yields
            // "...,@BARCODE,@PARTIALAMOUNT,NULL,...". A packetBarcode that is null, empty or the
            // text "null" in any letter case also becomes NULL.
            var query = $"EXEC MOB_BARCODE_CHECK_QUICKPRODUCTION @LGSETREF,@QPRODREF,@BARCODE,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},{((string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? "NULL" : "@PACKETBARCODE")},@TERMINALREF";

            // All nine parameters are always added, even those whose placeholder was replaced by
            // NULL. Those carry 0 or an empty string, and the query text never references them.
            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                {
                    Value = lgsetref
                },
                new SqlParameter("@QPRODREF", System.Data.SqlDbType.Int)
                {
                    Value = qprodref
                },
                new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar)
                {
                    Value = barcode
                },
                new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                {
                    Value = terminalref
                },
                new SqlParameter("@PARTIALAMOUNT", System.Data.SqlDbType.Float)
                {
                    Value = partialAmount.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALUOMREF", System.Data.SqlDbType.Int)
                {
                    Value = partialUomref.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALCONVFACT1", System.Data.SqlDbType.Float)
                {
                    Value = partialConvfact1.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALCONVFACT2", System.Data.SqlDbType.Float)
                {
                    Value = partialConvfact2.GetValueOrDefault()
                },
                new SqlParameter("@PACKETBARCODE", System.Data.SqlDbType.VarChar, 15)
                {
                    Value = (string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? string.Empty : packetBarcode
                }
            }.ToArray());
        }

        /// <summary>
        /// Same NULL-substitution scheme as BarcodeCheck. It adds the transaction code, a partial
        /// flag, an EAN special code (VarChar 50) and the optionally selected item and variant
        /// references.
        /// </summary>
        [HttpPost]
        [Route("quickproductionorder/subbarcodecheck")]
        public RestResult SubBarcodeCheck(int lgsetref, int qprodref,int trcode, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode,int? selectedItemref,int? selectedVariantref)
        {
            // Here @TERMINALREF sits before the EAN and selected-ref positions, unlike
            // BarcodeCheck where it is last. Because EXEC arguments are positional, reordering
            // this text shifts values into the wrong procedure parameters.
            var query = $"EXEC MOB_BARCODE_CHECK_STCQUICKPRODUCTION @LGSETREF,@QPRODREF,@TRCODE,@BARCODE,@ISPARTIAL,{(partialAmount == null ? "NULL" : "@PARTIALAMOUNT")},{(partialUomref == null ? "NULL" : "@PARTIALUOMREF")},{(partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")},{(partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")},@TERMINALREF,{((string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL") ? "NULL" : "@EANSPECODE")},{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}";

            // isPartial is sent as a Bit no matter whether the partial amount fields are null.
            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                {
                    Value = lgsetref
                },
                new SqlParameter("@QPRODREF", System.Data.SqlDbType.Int)
                {
                    Value = qprodref
                },
                new SqlParameter("@TRCODE", System.Data.SqlDbType.Int)
                {
                    Value = trcode
                },
                new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar)
                {
                    Value = barcode
                },
                new SqlParameter("@ISPARTIAL", System.Data.SqlDbType.Bit)
                {
                    Value = isPartial
                },
                new SqlParameter("@PARTIALAMOUNT", System.Data.SqlDbType.Float)
                {
                    Value = partialAmount.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALUOMREF", System.Data.SqlDbType.Int)
                {
                    Value = partialUomref.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALCONVFACT1", System.Data.SqlDbType.Float)
                {
                    Value = partialConvfact1.GetValueOrDefault()
                },
                new SqlParameter("@PARTIALCONVFACT2", System.Data.SqlDbType.Float)
                {
                    Value = partialConvfact2.GetValueOrDefault()
                },
                new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                {
                    Value = terminalref
                },
                new SqlParameter("@EANSPECODE", System.Data.SqlDbType.VarChar, 50)
                {
                    Value = (string.IsNullOrEmpty(eanSpecode) || eanSpecode.ToUpper() == "NULL") ? string.Empty : eanSpecode
                },
                new SqlParameter("@SELECTEDITEMREF", System.Data.SqlDbType.Int)
                {
                    Value = selectedItemref.GetValueOrDefault()
                },
                new SqlParameter("@SELECTEDVARIANTREF", System.Data.SqlDbType.Int)
                {
                    Value = selectedVariantref.GetValueOrDefault()
                }
            }.ToArray());
        }

        /// <summary>
        /// Calls the line-cancel procedure directly rather than through barcodeCheck, and reports
        /// the procedure's first integer result in Data.
        /// </summary>
        [HttpPost]
        [Route("quickproductionorder/barcodedelete")]
        public RestResult BarcodeDelete(int lgsetref, int qprodref, int trcode, string barcode, int terminalref, int? selectedItemref, int? selectedVariantref)
        {
            // Starts as a success; only the catch block marks a failure.
            RestResult r = new RestResult(true);

            try
            {
                var query = $"EXEC MOB_QUICKPRODUCTION_STLINE_CANCEL @LGSETREF,@QPRODREF,@TRCODE,@BARCODE,@TERMINALREF,{(selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")},{(selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")}";
                // Entity Framework's SqlQuery is deferred, so FirstOrDefault is what runs the
                // procedure. That keeps database exceptions inside the try. If the procedure
                // returns no row, the result is 0.
                var result = dbcontext.Database.SqlQuery<int>(query, new object[] {
                    new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                    {
                        Value = lgsetref
                    },
                    new SqlParameter("@QPRODREF", System.Data.SqlDbType.Int)
                    {
                        Value = qprodref
                    },
                    new SqlParameter("@TRCODE", System.Data.SqlDbType.Int)
                    {
                        Value = trcode
                    },
                    new SqlParameter("@BARCODE", System.Data.SqlDbType.VarChar)
                    {
                        Value = barcode
                    },
                    new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                    {
                        Value = terminalref
                    },
                    new SqlParameter("@SELECTEDITEMREF", System.Data.SqlDbType.Int)
                    {
                        Value = selectedItemref.GetValueOrDefault()
                    },
                    new SqlParameter("@SELECTEDVARIANTREF", System.Data.SqlDbType.Int)
                    {
                        Value = selectedVariantref.GetValueOrDefault()
                    }
                }.ToArray())
                .FirstOrDefault();

                r.Data = result;
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the client; the exception itself is not
                // rethrown.
                r.Result = false;
                r.Message = ex.Message;
            }


            return r;
        }

        /// <summary>
        /// Sends an order status change and returns the procedure's first integer result. It uses
        /// the same success/failure wrapping as BarcodeDelete.
        /// </summary>
        [HttpPost]
        [Route("quickproductionorder/substatusupdate")]
        public RestResult substatusupdate(int lgsetref, int status, int parameterref, int qprodref, int terminalref)
        {
            RestResult r = new RestResult(true);

            try
            {
                // The third procedure argument is the constant 110 written into the text, so
                // callers cannot change it. Status is passed as SmallInt.
                var query = "EXEC MOB_QPRODORDSTATUS_UPDATE @LGSETREF,@QPRODREF,110,@STATUS,@PARAMETERREF,@TERMINALREF";
                var result = dbcontext.Database.SqlQuery<int>(query, new object[] {
                    new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                    {
                        Value = lgsetref
                    },
                    new SqlParameter("@QPRODREF", System.Data.SqlDbType.Int)
                    {
                        Value = qprodref
                    },
                    new SqlParameter("@STATUS", System.Data.SqlDbType.SmallInt)
                    {
                        Value = status
                    },
                    new SqlParameter("@PARAMETERREF", System.Data.SqlDbType.Int)
                    {
                        Value = parameterref
                    },
                    new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                    {
                        Value = terminalref
                    }
                }.ToArray())
                .FirstOrDefault();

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
        /// All arguments are required, so this query needs no NULL substitution. Its result comes
        /// back through barcodeCheck even though the procedure inserts a line.
        /// </summary>
        [HttpPost]
        [Route("quickproductionorder/addqprodline")]
        public RestResult AddPprodline(int lgsetref, int qprodref, int trcode, int itemref, int variantref, int usref, int uomref, double amount, double convfact1, double convfact2, int terminalref)
        {
            // The $ prefix has no interpolation holes here; every value travels as a SqlParameter.
            var query = $"EXEC MOB_QPRODLINE_INSERT @LGSETREF,@QPRODREF,@TRCODE,@ITEMREF,@VARIANTREF,@USREF,@UOMREF,@AMOUNT,@CONVFACT1,@CONVFACT2,@TERMINALREF";
            return barcodeCheck(query, new List<SqlParameter>
            {
                new SqlParameter("@LGSETREF", System.Data.SqlDbType.Int)
                {
                    Value = lgsetref
                },
                new SqlParameter("@QPRODREF", System.Data.SqlDbType.Int)
                {
                    Value = qprodref
                },
                new SqlParameter("@TRCODE", System.Data.SqlDbType.Int)
                {
                    Value = trcode
                },
                new SqlParameter("@ITEMREF", System.Data.SqlDbType.Int)
                {
                    Value = itemref
                },
                new SqlParameter("@VARIANTREF", System.Data.SqlDbType.Int)
                {
                    Value = variantref
                },
                new SqlParameter("@USREF", System.Data.SqlDbType.Int)
                {
                    Value = usref
                },
                new SqlParameter("@UOMREF", System.Data.SqlDbType.Int)
                {
                    Value = uomref
                },
                new SqlParameter("@AMOUNT", System.Data.SqlDbType.Float)
                {
                    Value = amount
                },
                new SqlParameter("@CONVFACT1", System.Data.SqlDbType.Float)
                {
                    Value = convfact1
                },
                new SqlParameter("@CONVFACT2", System.Data.SqlDbType.Float)
                {
                    Value = convfact2
                },
                new SqlParameter("@TERMINALREF", System.Data.SqlDbType.Int)
                {
                    Value = terminalref
                }
            }.ToArray());
        }
    }
}
