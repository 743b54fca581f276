/*
 * Tests how TransferManager.OrderTransfer carries a local order's stock slips over to the host,
 * and what it writes back locally. Each test starts logged in through the constructor and is
 * logged out again by Dispose. A test builds an order and its slip with slip(), replaces some of
 * the canned procedure rows that slip() registered, then runs the transfer. It checks the objects
 * posted on the host through Posted, plus the local STFICHE row and its transfer log entries. Some
 * tests first create host objects with Hosted, or switch a parameter on for the length of a using
 * block.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using Galdatix.Dralebex.Transfer.Base;
using UnityObjects;
using Xunit;
using static Galdatix.Dralebex.Tests.Transfer.LogoHost;

namespace Galdatix.Dralebex.Tests.Transfer
{
    /// <summary>
    /// xUnit does not run tests of the same collection in parallel, so these tests never overlap
    /// with other users of the shared database. IClassFixture hands one DeysDatabase instance to
    /// every test of the class.
    /// </summary>
    [Collection("DEYS database")]
    public class OrderTransferTests : IClassFixture<DeysDatabase>, IDisposable
    {
        /// <summary>
        /// The shared fixture, needed again each time a test calls Login or Procedures.
        /// </summary>
        private readonly DeysDatabase db;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins with a fresh login.
        /// </summary>
        public OrderTransferTests(DeysDatabase db)
        {
            this.db = db;
            Login(db);
        }

        /// <summary>
        /// Runs after each test so that no session is carried over. A test that has already logged
        /// out gets a second Logout here.
        /// </summary>
        public void Dispose() => TransferManager.Logout();

        /// <summary>An order of that code with one slip, read by TRANS_STFICHE_VIEW with one line.</summary>
        private int slip(short trcode, int? module = null) => slip(trcode, out _, module);

        /// <summary>
        /// Inserts an ORDERFICHE and one STFICHE that points to it. It then registers rows for
        /// every procedure the transfer reads, so that a default transfer posts one line of 5 units
        /// of ITEM-1. Tests that register a procedure again afterwards rely on their later rows
        /// taking effect. The out parameter returns the STFICHE reference for tests that look up or
        /// extend that slip.
        /// </summary>
        private int slip(short trcode, out int stfiche, int? module = null)
        {
            // Declared outside the using block so the reference can be returned after the context
            // is disposed.
            int order;
            using (var ctx = new EntityModelContainer())
            {
                var o = ctx.ORDERFICHE.Add(new ORDERFICHE { FICHENO = "O-" + trcode, DATE_ = DateTime.Today, TRCODE = trcode, IOCODE = 1, STATUS = 2, LGSETREF = 1, MODULEREF = module });
                // This save comes first so that o.LOGICALREF holds its assigned key before the
                // STFICHE refers to it.
                ctx.SaveChanges();
                var s = ctx.STFICHE.Add(new STFICHE { ORDERFICHEREF = o.LOGICALREF, TRCODE = trcode, IOCODE = 1 });
                ctx.SaveChanges();
                order = o.LOGICALREF;
                stfiche = s.LOGICALREF;
            }
            // The header row's LOGICALREF ties the view to the STFICHE just inserted. Its AMOUNT
            // 5.0 is the QUANTITY the tests expect, and "L-1" from TRANS_LGSTFICHE_FICHENO turns
            // up again as the production AUTH_CODE in the set test. Procedures named with no rows
            // answer with nothing.
            Procedures(db,
                Procedure("TRANS_STFICHE_VIEW", new { LOGICALREF = stfiche, DISPATCHNO = "D-1", DATE_ = DateTime.Today, SOURCEINDEX = (short)2, CLIENTCODE = "C-1", TRCODE = trcode, TRANSFERTYPE = 0 }),
                Procedure("TRANS_STLINE_VIEW", new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 5.0, CONVFACT1 = 1.0, CONVFACT2 = 1.0, SOURCEINDEX = (short)2, ITEMREF = 7, SIRANO = 1 }),
                Procedure("TRANS_EXTENSION_VIEW"),
                Procedure("LG_CAPIFIRM_VIEW"),
                Procedure("TRANS_ORDER_QPROD_VIEW"),
                Procedure("TRANS_LGORFICHE_INFOBYREF"),
                Procedure("TRANS_LGOFFERLN_GLOBDISCOUNT"),
                Procedure("TRANS_LGORFLINE_GLOBDISCOUNT"),
                Procedure("TRANS_STLINE_DEMANDLINEREF"),
                Procedure("TRANS_LGSTFICHE_FICHENO", new { FICHENO = "L-1" }),
                Procedure("PRO_ORDERTRANSFER_DATE", new DateTime(2024, 5, 6, 10, 30, 0)),
                Procedure("LG_STFICHE_DISPSTATUS_UPDATE", (short)1));
            return order;
        }

        /// <summary>
        /// After logout, the transfer gives back a single error result instead of throwing, and it
        /// does not leave a session open.
        /// </summary>
        [Fact]
        public void WithoutASessionTheTransferStopsAtTheHiddenLogin()
        {
            TransferManager.Logout();
            var results = TransferManager.OrderTransfer(slip(1));

            var result = Assert.Single(results);
            Assert.True(result.IsError);
            Assert.Equal("Failed to login to logo", result.ErrorMessage);
            Assert.False(TransferManager.IsLoggedIn());
        }

        /// <summary>
        /// Trace for trcode 8: a doSalesDispatch of TYPE 8 is posted. Its line code is read from
        /// MASTER_CODE, because only material slips keep it in ITEM_CODE.
        /// </summary>
        [Theory]
        [InlineData(1, DataObjectType.doPurchDispatch)]
        [InlineData(6, DataObjectType.doPurchDispatch)]
        [InlineData(3, DataObjectType.doSalesDispatch)]
        [InlineData(8, DataObjectType.doSalesDispatch)]
        [InlineData(11, DataObjectType.doMaterialSlip)]
        [InlineData(12, DataObjectType.doMaterialSlip)]
        [InlineData(13, DataObjectType.doMaterialSlip)]
        [InlineData(25, DataObjectType.doMaterialSlip)]
        public void EachSlipCodeBecomesItsLogoSlipAndTheSlipIsMarkedTransferred(short trcode, DataObjectType type)
        {
            int order = slip(trcode);

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            var posted = Posted(type, result.Internalref);
            Assert.Equal((int)trcode, posted.Field("TYPE"));
            Assert.Equal(new object[] { "ITEM-1" }, posted.Lines(type == DataObjectType.doMaterialSlip ? "ITEM_CODE" : "MASTER_CODE"));
            Assert.Equal(new object[] { 5.0 }, posted.Lines("QUANTITY"));
            using (var ctx = new EntityModelContainer())
            {
                // Single holds because slip() creates exactly one STFICHE per order.
                var stfiche = ctx.STFICHE.Single(s => s.ORDERFICHEREF == order);
                Assert.Equal(result.Internalref, stfiche.LGFICHEREF);
                Assert.True(stfiche.ISTRANSFERED);
                // Exactly one log entry per slip, and it carries the same host reference as the
                // STFICHE row.
                var log = Assert.Single(Log("STFICHE", stfiche.LOGICALREF));
                Assert.True(log.ISTRANSFERED);
                Assert.Equal(result.Internalref, log.LGFICHEREF);
            }
        }

        /// <summary>
        /// Two rows with the same ITEMREF and SIRANO but different BARCODEs become one line of 2.0
        /// + 3.0 = 5.0, with one detail per lot in row order.
        /// </summary>
        [Fact]
        public void AReceivedLineCarriesItsLotsAsDetails()
        {
            int order = slip(1);
            // Replaces the single default line that slip() registered.
            Procedures(db, Procedure("TRANS_STLINE_VIEW",
                new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 2.0, MAINAMOUNT = 2.0, ITEMREF = 7, SIRANO = 1, BARCODE = "LOT-A", SLTYPE = (short)1 },
                new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 3.0, MAINAMOUNT = 3.0, ITEMREF = 7, SIRANO = 1, BARCODE = "LOT-B", SLTYPE = (short)1 }));

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            var dispatch = Posted(DataObjectType.doPurchDispatch, result.Internalref);
            Assert.Equal(new object[] { 5.0 }, dispatch.Lines("QUANTITY"));
            Assert.Equal(new object[] { "LOT-A", "LOT-B" }, dispatch.Details(0, "SL_CODE"));
            Assert.Equal(new object[] { 2.0, 3.0 }, dispatch.Details(0, "QUANTITY"));
            Assert.Equal(new object[] { 1, 1 }, dispatch.Details(0, "IOCODE"));
        }

        /// <summary>
        /// Trcode 12 issues stock, so each lot must be matched to a source transaction the host
        /// already holds.
        /// </summary>
        [Fact]
        public void AnIssuedLineClaimsTheLotsLogoHoldsEachOnlyOnce()
        {
            // The conditions only match if LOT-A is asked for first with an empty claimed list and
            // LOT-B second with 901 in it. Any other order or any lost claim leaves a lot
            // unanswered.
            int order = slip(12);
            Procedures(db,
                Procedure("TRANS_STLINE_VIEW",
                    new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 2.0, MAINAMOUNT = 2.0, ITEMREF = 7, SIRANO = 1, BARCODE = "LOT-A", SLTYPE = (short)1 },
                    new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 3.0, MAINAMOUNT = 3.0, ITEMREF = 7, SIRANO = 1, BARCODE = "LOT-B", SLTYPE = (short)1 }),
                // The host offers a lot's stock only when no lot already claimed is passed back to it.
                Procedure("TRANS_ERP_BARCODE_SOURCE_LINE_VIEW",
                    new { AMOUNT = 2.0, INSLTRANSREF = 901, INTRANSREF = 801, SOURCEAMOUNT = 10.0, _when = "@BARCODE = 'LOT-A' AND @USEDSLTRANS = '[]'" },
                    new { AMOUNT = 3.0, INSLTRANSREF = 902, INTRANSREF = 802, SOURCEAMOUNT = 10.0, _when = "@BARCODE = 'LOT-B' AND @USEDSLTRANS LIKE '%901%'" }));

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            var consumption = Posted(DataObjectType.doMaterialSlip, result.Internalref);
            Assert.Equal(new object[] { 5.0 }, consumption.Lines("QUANTITY"));
            // The details come back in request order, each pointing to the source transaction its
            // lot claimed.
            Assert.Equal(new object[] { 901, 902 }, consumption.Details(0, "SOURCE_SLT_REFERENCE"));
            Assert.Equal(new object[] { 2.0, 3.0 }, consumption.Details(0, "QUANTITY"));
        }

        /// <summary>
        /// LGOFFTRANSREF 55 links the line to the offer line info, where 10.0 at rate 30.0 gives
        /// the local price of 300.0. The test expects the currency price 10.0 in EDT_PRICE and
        /// 300.0 in PRICE.
        /// </summary>
        [Fact]
        public void AnOfferLineInForeignCurrencyGetsItsCurrencyPriceWithoutOrderInfos()
        {
            int order = slip(8);
            Procedures(db,
                Procedure("TRANS_STLINE_VIEW", new { ITEMCODE = "ITEM-1", UNITCODE = "ADET", AMOUNT = 5.0, CONVFACT1 = 1.0, CONVFACT2 = 1.0, SOURCEINDEX = (short)2, ITEMREF = 7, SIRANO = 1, LGOFFTRANSREF = 55 }),
                Procedure("TRANS_LGOFFERLN_INFOBYREF", new { LOGICALREF = 55, AMOUNT = 5.0, TRCURR = (short)1, TRRATE = 30.0, PRICE = 300.0, PRICEX = 10.0 }),
                Procedure("TRANS_LGOFFERLN_DISCOUNT"));

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            var dispatch = Posted(DataObjectType.doSalesDispatch, result.Internalref);
            Assert.Equal(new object[] { 10.0 }, dispatch.Lines("EDT_PRICE"));
            Assert.Equal(new object[] { 300.0 }, dispatch.Lines("PRICE"));
        }

        /// <summary>
        /// A slip row with LGINVOICEREF takes its host reference from TRANS_LGSTFICHE_REFERENCE,
        /// but only when LG_INVOICESETCONTROLED reports 1. The second half checks the 0 case.
        /// </summary>
        [Fact]
        public void AnInvoicedSlipIsLinkedToTheInvoicesSlipOnceTheInvoiceIsMarkedChecked()
        {
            int order = slip(1, out int stfiche);
            Procedures(db,
                Procedure("TRANS_STFICHE_VIEW", new { LOGICALREF = stfiche, TRCODE = (short)1, LGINVOICEREF = 50 }),
                Procedure("LG_INVOICESETCONTROLED", (short)1),
                Procedure("TRANS_LGSTFICHE_REFERENCE", 77));

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            // 77 comes straight from the canned TRANS_LGSTFICHE_REFERENCE row, not from a newly
            // posted slip.
            Assert.Equal(77, result.Internalref);
            using (var ctx = new EntityModelContainer())
                Assert.Equal(77, ctx.STFICHE.Single(s => s.LOGICALREF == stfiche).LGFICHEREF);

            // An invoice the host does not mark checked leaves the slip as it was.
            order = slip(1, out stfiche);
            // A new order is needed, because the first order's slip has already been transferred.
            Procedures(db,
                Procedure("TRANS_STFICHE_VIEW", new { LOGICALREF = stfiche, TRCODE = (short)1, LGINVOICEREF = 51 }),
                Procedure("LG_INVOICESETCONTROLED", (short)0));

            result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.True(result.IsError);
            Assert.Equal("Could not mark invoice as checked", result.ErrorMessage);
            using (var ctx = new EntityModelContainer())
                Assert.False(ctx.STFICHE.Single(s => s.LOGICALREF == stfiche).ISTRANSFERED);
        }

        /// <summary>
        /// The parent order holds a receipt (trcode 1) and a return (trcode 6). Its merged child,
        /// linked by PARENTREF, holds one slip of each kind. Invoice 50 answers 77 and invoice 51
        /// answers 78. Each child slip has to take the reference of the parent slip with the same
        /// trcode.
        /// </summary>
        [Fact]
        public void AMergedOrdersSlipsAreLinkedToTheLogoSlipOfTheirOwnKind()
        {
            int order = slip(1, out int receipt);
            STFICHE ret, childReceipt, childReturn;
            using (var ctx = new EntityModelContainer())
            {
                ret = ctx.STFICHE.Add(new STFICHE { ORDERFICHEREF = order, TRCODE = 6, IOCODE = 4 });
                var child = ctx.ORDERFICHE.Add(new ORDERFICHE { FICHENO = "O-1-A", DATE_ = DateTime.Today, TRCODE = 1, IOCODE = 1, STATUS = 2, LGSETREF = 1, PARENTREF = order });
                // This save assigns child.LOGICALREF, which the child's slips below refer to.
                ctx.SaveChanges();
                childReceipt = ctx.STFICHE.Add(new STFICHE { ORDERFICHEREF = child.LOGICALREF, TRCODE = 1, IOCODE = 1 });
                childReturn = ctx.STFICHE.Add(new STFICHE { ORDERFICHEREF = child.LOGICALREF, TRCODE = 6, IOCODE = 4 });
                ctx.SaveChanges();
            }
            Procedures(db,
                Procedure("TRANS_STFICHE_VIEW", new { LOGICALREF = receipt, TRCODE = (short)1, LGINVOICEREF = 50 }, new { LOGICALREF = ret.LOGICALREF, TRCODE = (short)6, LGINVOICEREF = 51 }),
                Procedure("LG_INVOICESETCONTROLED", (short)1),
                Procedure("TRANS_LGSTFICHE_REFERENCE", new { Value = 77, _when = "@INVOICEREF = 50" }, new { Value = 78, _when = "@INVOICEREF = 51" }));

            Assert.All(TransferManager.OrderTransfer(order), r => Assert.False(r.IsError, r.ErrorMessage));

            using (var ctx = new EntityModelContainer())
                Assert.Equal(new int?[] { 77, 78 }, new[] { childReceipt, childReturn }.Select(c => ctx.STFICHE.Find(c.LOGICALREF).LGFICHEREF));
        }

        /// <summary>
        /// A material slip of type 25 with both statuses at 1 is created on the host. The
        /// ORDERLINE's LGSTFICHEREF marks the local slip as already posted there. The transfer must
        /// then reuse that host slip instead of posting a new one.
        /// </summary>
        [Fact]
        public void AWarehouseTransferAlreadyInLogoIsOnlyReopenedThere()
        {
            int logoSlip = Hosted(DataObjectType.doMaterialSlip, d =>
            {
                d.DataFields.FieldByName("TYPE").Value = 25;
                d.DataFields.FieldByName("STATUS").Value = 1;
                d.DataFields.FieldByName("DEST_STATUS").Value = 1;
                d.AddLine("TRANSACTIONS", "ITEM_CODE", "ITEM-1", "QUANTITY", 5.0);
            });
            int order = slip(25, out int stfiche);
            using (var ctx = new EntityModelContainer())
            {
                // Only LGSTFICHEREF ties this line to the host slip. The other fields fill the
                // rest of the row.
                ctx.ORDERLINE.Add(new ORDERLINE { ORDERFICHEREF = order, STFICHEREF = stfiche, ITEMREF = 7, AMOUNT = 5, USREF = 1, UOMREF = 1, CONVFACT1 = 1, CONVFACT2 = 1,
                    TRCODE = 25, IOCODE = 4, SOURCEINDEX = 2, PROCESSDATE = DateTime.Now, LGSETREF = 1, LGSTFICHEREF = logoSlip });
                ctx.SaveChanges();
            }

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            Assert.False(result.IsError, result.ErrorMessage);
            Assert.Equal(logoSlip, result.Internalref);
            var reopened = Posted(DataObjectType.doMaterialSlip, logoSlip);
            // Reopening sets both statuses from 1 back to 0 and leaves the line quantity at 5.0.
            Assert.Equal(0, reopened.Field("STATUS"));
            Assert.Equal(0, reopened.Field("DEST_STATUS"));
            Assert.Equal(new object[] { 5.0 }, reopened.Lines("QUANTITY"));
            using (var ctx = new EntityModelContainer())
            {
                Assert.Equal(logoSlip, ctx.STFICHE.Single(s => s.LOGICALREF == stfiche).LGFICHEREF);
                // The reopen is logged under the Logo slip's reference, which a later case's slip may have.
                ctx.LTRANSFER_LOG.RemoveRange(ctx.LTRANSFER_LOG.Where(l => l.OBJECTNAME == "STFICHE" && l.OBJECTREF == logoSlip));
                // Saves the removal, so a later test that gets the same reference does not find
                // this entry.
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// The host dispatch has lines of 10 and 4. The escrow row, on a module-121 order, reserves
        /// 6 of the first line.
        /// </summary>
        [Fact]
        public void AnEscrowOrderSplitsOffTheReservedAmountsOfItsLogoDispatch()
        {
            int dispatch = Hosted(DataObjectType.doSalesDispatch, d =>
            {
                d.DataFields.FieldByName("TYPE").Value = 8;
                d.AddLine("TRANSACTIONS", "MASTER_CODE", "ITEM-1", "QUANTITY", 10.0);
                d.AddLine("TRANSACTIONS", "MASTER_CODE", "ITEM-2", "QUANTITY", 4.0);
            });
            // The line references are read back from the host so the escrow row can point at the
            // real first line.
            var lineRefs = Posted(DataObjectType.doSalesDispatch, dispatch).Lines("INTERNAL_REFERENCE");
            int order = slip(8, out int stfiche, module: 121);
            // Only part of the first line is reserved; the second line is not reserved at all.
            Procedures(db, Procedure("TRANS_ESCROWLINE_VIEW", new { ITEMCODE = "ITEM-1", AMOUNT = 6.0, LGSTFICHEREF = dispatch, LGSTLINEREF = (int)lineRefs[0] }));

            var result = Assert.Single(TransferManager.OrderTransfer(order));

            // The order's slip is linked to the dispatch split off, not to the rest left behind.
            Assert.False(result.IsError, result.ErrorMessage);
            // The result is a new dispatch with 6 of ITEM-1 and the full 4 of ITEM-2. The original
            // keeps 10 − 6 = 4 of ITEM-1 as its only line.
            Assert.NotEqual(dispatch, result.Internalref);
            Assert.Equal(new object[] { 6.0, 4.0 }, Posted(DataObjectType.doSalesDispatch, result.Internalref).Lines("QUANTITY"));
            Assert.Equal(new object[] { 4.0 }, Posted(DataObjectType.doSalesDispatch, dispatch).Lines("QUANTITY"));
            using (var ctx = new EntityModelContainer())
                Assert.Equal(result.Internalref, ctx.STFICHE.Single(s => s.LOGICALREF == stfiche).LGFICHEREF);
            // A single log entry, carrying the reference of the dispatch that was split off.
            var log = Assert.Single(Log("STFICHE", stfiche));
            Assert.Equal(result.Internalref, log.LGFICHEREF);
        }

        [Fact]
        public void WithQuickProductionAProductionSlipBecomesOneLogoQuickProductionPerLine()
        {
            int order = slip(13, out int stfiche);
            Procedures(db, Procedure("PRO_QPRODORDTRANSFER_DATE", new DateTime(2024, 5, 6)));
            // The parameter is set only inside this block, so the transfer and its result check
            // have to happen here.
            using (Parameter(62, "1"))
            {
                var result = Assert.Single(TransferManager.OrderTransfer(order));
                Assert.False(result.IsError, result.ErrorMessage);
            }

            // The result's reference is not used; the quick production is found through the slip's
            // log entry.
            var log = Assert.Single(Log("STFICHE", stfiche));
            var production = Posted(DataObjectType.doQProduction, log.LGFICHEREF.Value);
            Assert.Equal("ITEM-1", production.Field("ITEM_CODE"));
            // The item and amount come from the default line that slip() registered.
            Assert.Equal(5.0, production.Field("AMOUNT"));
        }

        [Fact]
        public void ASalesSlipCompletesItsSetInLogoWithAQuickProductionAndItsSlips()
        {
            int order = slip(8);
            Procedures(db, Procedure("TRANS_ORDER_QPROD_VIEW", new { ITEMCODE = "SET-1", UNITCODE = "ADET", STLAMOUNT = 2.0, ITEMREF = 9, ORDERLINEREF = 40, CONVFACT1 = 1.0, CONVFACT2 = 1.0 }));

            var results = TransferManager.OrderTransfer(order);

            Assert.Equal(4, results.Count);
            Assert.All(results, r => Assert.False(r.IsError, r.ErrorMessage));
            // SET-1 is added to the dispatch after the original ITEM-1 line.
            Assert.Equal(new object[] { "ITEM-1", "SET-1" }, Posted(DataObjectType.doSalesDispatch, results[0].Internalref).Lines("MASTER_CODE"));
            var production = Posted(DataObjectType.doQProduction, results[1].Internalref);
            Assert.Equal("SET-1", production.Field("ITEM_CODE"));
            Assert.Equal("L-1", production.Field("AUTH_CODE"));
            var consumption = Posted(DataObjectType.doMaterialSlip, results[2].Internalref);
            var receipt = Posted(DataObjectType.doMaterialSlip, results[3].Internalref);
            // The consumption slip and the receipt slip both point back to the quick production
            // through QPRODFCREF.
            Assert.Equal(new object[] { 12, results[1].Internalref, "ITEM-1" }, new[] { consumption.Field("TYPE"), consumption.Field("QPRODFCREF"), consumption.Lines("ITEM_CODE").Single() });
            Assert.Equal(new object[] { 13, results[1].Internalref, 2.0 }, new[] { receipt.Field("TYPE"), receipt.Field("QPRODFCREF"), receipt.Lines("QUANTITY").Single() });
            // The order line's log must hold exactly one entry linked to the quick production.
            Assert.Single(Log("ORDERLINE", 40).Where(l => l.LGFICHEREF == results[1].Internalref));
        }

        [Fact]
        public void ASalesSlipCompletesItsSetInLogoByRealizingItsProductionOrder()
        {
            int order = slip(8, out int stfiche);
            // The production order's planned and actual amounts are both 2.0, so realizing it
            // reaches the plan.
            Procedures(db, Procedure("TRANS_ORDER_PPROD_VIEW", new { ITEMCODE = "SET-1", ITEMREF = 9, PRODORDREF = 300, PLNAMOUNT = 2.0, ACTAMOUNT = 2.0, UOMREF = 1, ORDERLINEREF = 40, FICHENO = "PO-1" }));

            // Parameter 191 is set only for the transfer inside this using statement.
            using (Parameter(191, "1"))
                Assert.All(TransferManager.OrderTransfer(order), r => Assert.False(r.IsError, r.ErrorMessage));

            // The realization is told apart from the slip's other log entries by its LGFICHENAME.
            var realized = Log("STFICHE", stfiche).Single(l => l.LGFICHENAME == "Üretim Gerçekleme");
            var slipOfProduction = Posted(DataObjectType.doMaterialSlip, realized.LGFICHEREF.Value);
            // The realized material slip has one line that refers to production order 300, with
            // the realized amount 2.0.
            Assert.Equal(new object[] { 300 }, slipOfProduction.Lines("PRORD_REFERENCE"));
            Assert.Equal(new object[] { 2.0 }, slipOfProduction.Lines("QUANTITY"));
            // The planned amount is reached, so the production order is completed (status 3).
            Assert.Equal("3", (string)HostRecords("ProductionOrderStatus").Single(r => (string)r.Attribute("ficheNo") == "PO-1").Attribute("status"));
        }
    }
}
