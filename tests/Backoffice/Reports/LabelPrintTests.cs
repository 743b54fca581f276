/*
 * Runs the label print screens against one item, item 7, whose details come from procedures and
 * queries registered by the class fixture. The fixture also creates PRO_LABEL_CREATE, which
 * numbers labels per year and item from LABEL_SERIAL. setUp resets the label parameters, the
 * item's serial and its cards before each test and adds a fresh design. itemSevenOn opens a screen
 * with item 7 focused, and labelDialog fills and accepts the label dialog. The tests add labels to
 * the print list, print them, and check the queued rows, the label cards, and the system orders
 * the printing enters. Tests that change parameters, the track type or the design active flag
 * reset them in finally, so that later tests start from the same state.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using Xunit;

namespace Galdatix.Dralebex.Tests.Backoffice.Reports
{
    /// <summary>
    /// The label print screens: an item of the host (item 7, untracked, unit ADET) gets a label
    /// from the label dialog, which is created with the host's numbering and printed.
    /// </summary>
    [Collection("DEYS database")]
    public class LabelPrintTests : IClassFixture<LabelPrintTests.Database>
    {
        /// <summary>The DEYS database with the host's item procedures and its label numbering (over LABEL_SERIAL).</summary>
        public class Database : DeysDatabase
        {
            public Database()
            {
                // The firm's branch 0 and warehouse 2 (the host's), the admin role's source by default.
                RunSql(@"INSERT INTO [LOGO].[dbo].[L_CAPIDIV]([FIRMNR],[NR],[NAME]) VALUES (1,0,N'Merkez')
INSERT INTO [LOGO].[dbo].[L_CAPIWHOUSE]([FIRMNR],[NR],[NAME],[DIVISNR]) VALUES (1,2,N'Depo',0)
INSERT INTO [PRODEYS].[dbo].[ROLE_BRANCH]([ROLEREF],[BRANCH],[ISSOURCE],[ISDEST],[ISDEFAULT],[ISSOURCEDEFAULT]) VALUES (1,0,1,0,0,1)
INSERT INTO [PRODEYS].[dbo].[ROLE_WHOUSE]([ROLEREF],[WHOUSE],[ISSOURCE],[ISDEST],[ISDEFAULT],[ISSOURCEDEFAULT]) VALUES (1,2,1,0,0,1)
");
                // The same item row answers all three item list procedures below, so every
                // screen's list shows item 7.
                var item = new { LOGICALREF = 7, CODE = "ITEM-7", NAME = "Coffee", CANCONFIGURE = (short)0 };
                ReportsSession.HostProcedure(this, "LABEL_ITEMS_VIEW", "@LGSETREF int, @FILTER nvarchar(max)", typeof(LABEL_ITEMS_VIEW), item);
                ReportsSession.HostProcedure(this, "LABEL_ITEMS_VIEW2", "@LGSETREF int, @FILTER nvarchar(max)", typeof(LABEL_ITEMS_VIEW), item);
                // The item's unit reference 11 matches the single unit LG_UNITS_VIEW returns, and
                // that 11 ends up as UOMREF on the cards.
                ReportsSession.HostProcedure(this, "LG_ITEM_INFO", "@LGSETREF int, @ITEMREF int", typeof(LG_ITEM_INFO),
                    new { LOGICALREF = 7, ITEMCODE = "ITEM-7", ITEMNAME = "Coffee", USREF = 3, UOMREF = 11, UNITCODE = "ADET", ITEMTRACKTYPE = (short)0 });
                // A single main unit with factors 1/1, so the amounts on the cards equal the
                // amounts entered.
                ReportsSession.HostProcedure(this, "LG_UNITS_VIEW", "@LGSETREF int, @ITEMREF int, @VARIANTREF int, @UNITSETREF int", typeof(LG_UNITS_VIEW),
                    new { LOGICALREF = 11, CODE = "ADET", NAME = "Adet", CONVFACT1 = 1.0, CONVFACT2 = 1.0, MAINUNIT = (short)1, LINENR = (short)1 });
                // With no columns, the image lookup returns an empty result.
                ReportsSession.HostProcedure(this, "LG_ITEMIMAGE_VIEW", "@LGSETREF int, @ITEMREF int", typeof(LG_ITEMIMAGE_VIEW), new { });
                ReportsSession.HostProcedure(this, "EAN_LABEL_ITEMS_VIEW", "@LGSETREF int", typeof(LABEL_ITEMS_VIEW), item);
                // The EAN info returns a fixed barcode, so every EAN label queued in the EAN test
                // carries that same barcode.
                ReportsSession.HostProcedure(this, "EAN_LABEL_INFO", "@LGSETREF int, @ITEMREF int, @VARIANTREF int, @UNITBARCODEREF int", typeof(PRINT_LABEL_INFO),
                    new { BARCODE = "8690000000017", ITEMREF = 7, ITEMCODE = "ITEM-7", AMOUNT = 1.0, USREF = 3, UOMREF = 11, UNITCODE = "ADET", CONVFACT1 = 1.0, CONVFACT2 = 1.0 });
                // The item's printed barcodes and their label data, from the label cards.
                ReportsSession.HostQuery(this, "PRO_PRINTEDBARCODE_INFO", "@LGSETREF int, @ITEMREF int, @PRODORDREF int, @ORFLINEREF int, @LANGUAGE nvarchar(10)", typeof(PRO_PRINTEDBARCODE_INFO),
                    new { BARCODEREF = "L.LOGICALREF", BARCODE = "L.BARCODE", ITEMCODE = "'ITEM-7'", AMOUNT = "L.AMOUNT", UOMREF = "L.UOMREF" },
                    "FROM [dbo].[LABEL_CARD] L WHERE L.ITEMREF = @ITEMREF");
                // Reads a label back from its card by barcode, with the item code fixed to
                // 'ITEM-7'.
                ReportsSession.HostQuery(this, "PRO_LABEL_INFO", "@LGSETREF int, @BARCODE nvarchar(max)", typeof(PRINT_LABEL_INFO),
                    new { BARCODE = "L.BARCODE", ITEMREF = "L.ITEMREF", AMOUNT = "L.AMOUNT", UOMREF = "L.UOMREF", ITEMCODE = "'ITEM-7'" },
                    "FROM [dbo].[LABEL_CARD] L WHERE L.BARCODE = @BARCODE");
                // Declared with no columns, so it always returns an empty result.
                ReportsSession.HostProcedure(this, "PRO_LABEL_CARD_UNITA_INFO", "@LGSETREF int, @BARCODE nvarchar(max)", typeof(PRO_LABEL_CARD_UNITA_INFO));
                // Every fiche number request gets "SYS-000001", and the system orders asserted in
                // the EAN and ordered label tests carry it.
                ReportsSession.HostProcedure(this, "PRO_FICHENO_VIEW", "@MODULEID int", typeof(FicheNo), new FicheNo { FICHENO = "SYS-000001" });
                // This is the row the item selection form offers in the ordered label test.
                ReportsSession.HostProcedure(this, "LG_ITEMS_VIEW2", "@LGSETREF int, @SOURCEINDEX smallint, @FILTER nvarchar(max)", typeof(LG_ITEMS_VIEW2),
                    new { LOGICALREF = 7, CODE = "ITEM-7", NAME = "Coffee", UNITSETREF = 3, UOMREF = 11, UNITCODE = "ADET", CONVFACT1 = 1.0, CONVFACT2 = 1.0 });
                ReportsSession.HostProcedure(this, "PRO_LTRANSFER_DEFAULTUNIT", "@LGSETREF int, @TRCODE smallint, @ITEMREF int, @USREF int", typeof(PRO_LTRANSFER_DEFAULTUNIT));
                // Order lines are read back from ORDERLINE, with the code, name and unit code
                // filled as constants and a null VARIANTREF turned into 0.
                ReportsSession.HostQuery(this, "PRO_ORDERLINE_VIEW", "@LGSETREF int, @ORDERFICHEREF int", typeof(PRO_ORDERLINE_VIEW),
                    new { LOGICALREF = "L.LOGICALREF", ORDERFICHEREF = "L.ORDERFICHEREF", ITEMREF = "L.ITEMREF", ITEMCODE = "'ITEM-' + CAST(L.ITEMREF AS nvarchar(10))", ITEMNAME = "'Coffee'",
                        AMOUNT = "L.AMOUNT", UOMREF = "L.UOMREF", USREF = "L.USREF", UNITCODE = "'ADET'", CONVFACT1 = "L.CONVFACT1", CONVFACT2 = "L.CONVFACT2", VARIANTREF = "ISNULL(L.VARIANTREF, 0)",
                        TRCODE = "L.TRCODE", IOCODE = "L.IOCODE", STFICHEREF = "L.STFICHEREF", CANCONFIGURE = "0" },
                    "FROM [dbo].[ORDERLINE] L WHERE L.ORDERFICHEREF = @ORDERFICHEREF");
                // Each call adds 1 to the LASTNUMBER of the year and item and returns
                // "L<item>-<number>". With setUp's 100, item 7 gets L7-101 first and L7-102 next.
                RunSql(@"USE PRODEYS
GO
CREATE PROCEDURE [dbo].[PRO_LABEL_CREATE] @YEAR int, @ITEMREF int AS
UPDATE [dbo].[LABEL_SERIAL] SET [LASTNUMBER] = [LASTNUMBER] + 1 WHERE [YEAR_] = @YEAR AND [ITEMREF] = @ITEMREF
SELECT N'L' + CAST(@ITEMREF AS nvarchar(10)) + N'-' + CAST([LASTNUMBER] AS nvarchar(10)) FROM [dbo].[LABEL_SERIAL] WHERE [YEAR_] = @YEAR AND [ITEMREF] = @ITEMREF
GO
");
            }
        }

        /// <summary>The next fiche number the host's numbering gives.</summary>
        public class FicheNo
        {
            /// <summary>
            /// The only column the fiche number procedure returns.
            /// </summary>
            public string FICHENO { get; set; }
        }

        private readonly DeysDatabase db;

        public LabelPrintTests(Database db)
        {
            this.db = db;
            // Each test instance calls Use on the shared fixture database before it seeds
            // anything.
            db.Use();
        }

        /// <summary>The label parameters (as the label parameters screen saves them), a design of the type, and the item's numbering from 100.</summary>
        private static int setUp(LabelTypes type)
        {
            using (var ctx = new EntityModelContainer())
            {
                // The parameters row is added only when none exists, so flags that a test switches
                // on must be switched off again by that test.
                if (!ctx.LABEL_PARAMETERS.Any())
                    ctx.LABEL_PARAMETERS.Add(new LABEL_PARAMETERS { LOGICALREF = 1, USEMANUELBUYINGORDERLABELFEATURE = false, USEMANUELSALESORDERLABELFEATURE = false, USEMANUELPRODORDLABELFEATURE = false, GETEANBARCODEINLISTOFBUYINGITEMLIST = false });
                // LABEL_SERIAL is keyed by year and item, and resetting it to 100 makes every
                // test's first label number 101.
                var serial = ctx.LABEL_SERIAL.Find(Galdatix.Dralebex.Common.GlobalVariables.Year, 7);
                if (serial == null) ctx.LABEL_SERIAL.Add(new LABEL_SERIAL { YEAR_ = Galdatix.Dralebex.Common.GlobalVariables.Year, ITEMREF = 7, LASTNUMBER = 100 });
                else serial.LASTNUMBER = 100;
                // Removing item 7's earlier cards keeps cards() and the reprint list limited to
                // what the current test creates.
                foreach (var card in ctx.LABEL_CARD.Where(c => c.ITEMREF == 7).ToList()) ctx.LABEL_CARD.Remove(card);
                // A new active design is added on every call. Its key is returned so that tests
                // can compare it with LABELDESIGNREF and deactivate it afterwards.
                var design = ctx.LABEL_DESIGN.Add(new LABEL_DESIGN { NAME = type + " label", TYPE = (int)type, ISACTIVE = true, CONTEXT = Encoding.UTF8.GetBytes("<XtraReportsLayout Name=\"Etiket\" />") });
                ctx.SaveChanges();
                return design.LOGICALREF;
            }
        }

        /// <summary>Opens a label screen from its menu item on its item list, with item 7 focused.</summary>
        private static Form itemSevenOn(ReportsSession session, string menuItem, Type screen)
        {
            session.Click(menuItem);
            // Single() requires that exactly one form of the screen's type is open.
            var form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == screen);
            ((XtraTabControl)ReportsSession.Field(form, "listsXtraTabControl")).SelectedTabPage = (XtraTabPage)ReportsSession.Field(form, "itemListXtraTabPage");
            ReportsSession.Focus<LABEL_ITEMS_VIEW>((DevExpress.XtraGrid.Views.Grid.GridView)ReportsSession.Field(form, "itemListGridView"), i => i.LOGICALREF == 7);
            return form;
        }

        /// <summary>The label dialog's answer: the amount and the label count, then "add to list".</summary>
        private static Func<Form, DialogResult?> labelDialog(ReportsSession session, double amount, int count) => form =>
            form is LabelPrintDialog dialog ? session.Drive(dialog, () =>
            {
                ReportsSession.Enter(dialog, "labelCountSpinEdit", count);
                ReportsSession.Enter(dialog, "amountTextEdit", amount);
                ReportsSession.Press(dialog, "acceptBarButtonItem");
            }) : DialogResult.OK;

        /// <summary>
        /// Formats each card as barcode:amount:unit:type:unit rows. For example,
        /// "L7-101:5:11:2:11/5/True" is a card of 5 in unit 11 of type 2 with one main unit row of
        /// 5.
        /// </summary>
        private static string[] cards() 
        {
            using (var ctx = new EntityModelContainer())
                return ctx.LABEL_CARD.Include("LABEL_CARD_UNITA").Where(c => c.ITEMREF == 7).OrderBy(c => c.BARCODE).ToList()
                    .Select(c => $"{c.BARCODE}:{c.AMOUNT}:{c.UOMREF}:{c.TYPE}:{string.Join(",", c.LABEL_CARD_UNITA.Select(u => $"{u.UOMREF}/{u.AMOUNT}/{u.MAINUNIT}"))}").ToArray();
        }

        [Theory]
        [InlineData("buyingLabelPrintNavBarItem", typeof(BuyingLabelPrintForm), LabelTypes.Buying)]
        [InlineData("salesLabelPrintNavBarItem", typeof(SalesLabelPrintForm), LabelTypes.Sales)]
        public void ALabelIsCreatedForAnItemAndPrinted(string menuItem, Type screen, LabelTypes type)
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(type);
                var form = itemSevenOn(session, menuItem, screen);

                // A count of 2 with an amount of 5 queues two labels.
                var added = session.Answer(() => ReportsSession.Press(form, "addItemBarButtonItem"), labelDialog(session, 5, 2));
                var queued = ReportsSession.Rows<PRINT_LABEL_INFO>(ReportsSession.Field(form, "printListGridView")).Select(p => $"{p.BARCODE}:{p.AMOUNT}:{p.LABELDESIGNREF}").ToList();
                var printed = session.Answer(() => ReportsSession.Press(form, "printBarButtonItem"));

                // The label dialog is the only form seen while adding.
                Assert.Single(added);
                // The two labels take the numbers 101 and 102 after LASTNUMBER 100, and both use
                // the design returned by setUp.
                Assert.Equal(new[] { $"L7-101:5:{design}", $"L7-102:5:{design}" }, queued);
                Assert.Empty(printed);
                // The print list is empty after printing.
                Assert.Empty(ReportsSession.Rows<PRINT_LABEL_INFO>(ReportsSession.Field(form, "printListGridView")));
                // Printing saved one card per label, each with its own unit row.
                Assert.Equal(new[] { "L7-101:5:11:2:11/5/True", "L7-102:5:11:2:11/5/True" }, cards());
            }
        }
    

        [Theory]
        [InlineData("1")]
        [InlineData("0")]
        public void ASalesLabelOfAnAmountWithTenDecimalsKeepsItsUnitFactorsUnderEitherGcdMethod(string gcdMethod)
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(LabelTypes.Sales);
                using (var ctx = new EntityModelContainer())
                {
                    // Parameter 312 holds the method under test, "1" or "0"; the finally block
                    // puts it back to "0".
                    ctx.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE = gcdMethod;
                    ctx.SaveChanges();
                }
                try
                {
                    var form = itemSevenOn(session, "salesLabelPrintNavBarItem", typeof(SalesLabelPrintForm));

                    // The amount has ten decimals, which is the input that must still give unit
                    // factors of 1/1.
                    session.Answer(() => ReportsSession.Press(form, "addItemBarButtonItem"), labelDialog(session, 1.2345678901, 1));
                    Assert.Empty(session.Answer(() => ReportsSession.Press(form, "printBarButtonItem")));
                }
                finally
                {
                    using (var ctx = new EntityModelContainer())
                    {
                        ctx.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE = "0";
                        ctx.LABEL_DESIGN.Find(design).ISACTIVE = false;
                        ctx.SaveChanges();
                    }
                }
                // Both the card and its unit rows keep factors of 1/1 under either method.
                using (var ctx = new EntityModelContainer())
                    Assert.Equal(new[] { "L7-101:1/1:1/1" }, ctx.LABEL_CARD.Include("LABEL_CARD_UNITA").Where(c => c.ITEMREF == 7).ToList()
                        .Select(c => $"{c.BARCODE}:{c.CONVFACT1}/{c.CONVFACT2}:{string.Join(",", c.LABEL_CARD_UNITA.Select(u => $"{u.CONVFACT1}/{u.CONVFACT2}"))}"));
            }
        }

        [Fact]
        public void ANewClientLotNumberWhoseNumberGainsADigitKeepsItsPrefix()
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(LabelTypes.Buying);
                try
                {
                    var form = itemSevenOn(session, "buyingLabelPrintNavBarItem", typeof(BuyingLabelPrintForm));

                    session.Answer(() => ReportsSession.Press(form, "addItemBarButtonItem"), dialog => dialog is LabelPrintDialog ? session.Drive(dialog, () =>
                    {
                        // The lot number is entered as LOT-99 and then the edit's button is
                        // clicked. The test expects the number to become 100 while the "LOT-"
                        // prefix stays.
                        ReportsSession.Enter(dialog, "clientLotNoButtonEdit", "LOT-99");
                        RunningBackoffice.ClickButton(dialog, "clientLotNoButtonEdit");
                        ReportsSession.Enter(dialog, "amountTextEdit", 5);
                        ReportsSession.Press(dialog, "acceptBarButtonItem");
                    }) : DialogResult.OK);

                    Assert.Equal(new[] { "LOT-100" }, ReportsSession.Rows<PRINT_LABEL_INFO>(ReportsSession.Field(form, "printListGridView")).Select(p => p.CLIENTLOTNO));
                }
                finally
                {
                    using (var ctx = new EntityModelContainer())
                    {
                        ctx.LABEL_DESIGN.Find(design).ISACTIVE = false;
                        ctx.SaveChanges();
                    }
                }
            }
        }

        [Fact]
        public void AnErpBarcodeWhoseNumberGainsADigitKeepsItsPrefix()
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(LabelTypes.Buying);
                // Item 7 as serial-tracked, its last barcode in the ERP AB99, increased automatically.
                Action<short> itemTrackType = type =>
                {
                    db.RunSql("USE PRODEYS\nDROP PROCEDURE LG_ITEM_INFO");
                    ReportsSession.HostProcedure(db, "LG_ITEM_INFO", "@LGSETREF int, @ITEMREF int", typeof(LG_ITEM_INFO),
                        new { LOGICALREF = 7, ITEMCODE = "ITEM-7", ITEMNAME = "Coffee", USREF = 3, UOMREF = 11, UNITCODE = "ADET", ITEMTRACKTYPE = type });
                };
                itemTrackType(2);
                // The ERP reports AB99 as the item's last barcode.
                db.HostProcedure("LG_ITEM_LAST_BARCODE", "", "'AB99'");
                using (var ctx = new EntityModelContainer())
                {
                    // With automatic increase on, the new label takes the ERP's next barcode: AB99
                    // becomes AB100.
                    ctx.LABEL_PARAMETERS.Single().ERPBARCODEINCREASEAUTOMATICALLY = true;
                    ctx.SaveChanges();
                }
                try
                {
                    var form = itemSevenOn(session, "buyingLabelPrintNavBarItem", typeof(BuyingLabelPrintForm));

                    session.Answer(() => ReportsSession.Press(form, "addItemBarButtonItem"), labelDialog(session, 5, 1));

                    Assert.Equal(new[] { "AB100" }, ReportsSession.Rows<PRINT_LABEL_INFO>(ReportsSession.Field(form, "printListGridView")).Select(p => p.BARCODE));
                }
                finally
                {
                    itemTrackType(0);
                    using (var ctx = new EntityModelContainer())
                    {
                        ctx.LABEL_PARAMETERS.Single().ERPBARCODEINCREASEAUTOMATICALLY = false;
                        ctx.LABEL_DESIGN.Find(design).ISACTIVE = false;
                        ctx.SaveChanges();
                    }
                }
            }
        }

        [Fact]
        public void AnEanLabelIsPrintedForAnItemAndItsProductionIsEnteredOnTodaysSystemOrder()
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(LabelTypes.Ean);
                using (var ctx = new EntityModelContainer())
                {
                    // The design is made the default, and EANLABELPRODUCED is switched on so that
                    // printing also enters production.
                    ctx.LABEL_DESIGN.Find(design).ISDEFAULT = true;
                    ctx.LABEL_PARAMETERS.Single().EANLABELPRODUCED = true;
                    ctx.SaveChanges();
                }
                session.Click("eanLabelPrintNavBarItem");
                var form = ReportsSession.Open<EanLabelPrintForm>();
                ReportsSession.Focus<LABEL_ITEMS_VIEW>((DevExpress.XtraGrid.Views.Grid.GridView)ReportsSession.Field(form, "itemListGridView"), i => i.LOGICALREF == 7);

                var added = session.Answer(() => ReportsSession.Press(form, "addItemBarButtonItem"), dialog =>
                    dialog is EanLabelPrintDialog ean ? session.Drive(ean, () =>
                    {
                        // Two labels of 2.5 each.
                        ReportsSession.Enter(ean, "labelCountTextEdit", 2);
                        ReportsSession.Enter(ean, "amountTextEdit", 2.5);
                        ReportsSession.Click(ean, "acceptSimpleButton");
                    }) : DialogResult.OK);
                var queued = ReportsSession.Rows<PRINT_LABEL_INFO>(ReportsSession.Field(form, "printListGridView")).Select(p => $"{p.BARCODE}:{p.AMOUNT}:{p.LABELDESIGNREF}:{p.PRODUCE}").ToList();
                var printed = session.Answer(() => ReportsSession.Press(form, "printBarButtonItem"));

                Assert.Single(added);
                // The amounts appear as "2,5" because interpolation formats with the current
                // culture, so this expectation needs a comma decimal separator.
                Assert.Equal(new[] { $"8690000000017:2,5:{design}:True", $"8690000000017:2,5:{design}:True" }, queued);
                Assert.Empty(printed);
                using (var ctx = new EntityModelContainer())
                {
                    // Exactly one system order exists after printing.
                    var order = ctx.ORDERFICHE.Include("STLINE").Single(o => o.ISSYSTEM == true);
                    // Expected values: the fixture's fiche number, module 109, status 1, branch 0,
                    // and source 2, the warehouse the constructor made the role's default source.
                    Assert.Equal("SYS-000001:109:1:0:2", $"{order.FICHENO}:{order.MODULEREF}:{order.STATUS}:{order.BRANCH}:{order.SOURCEINDEX}");
                    // One stock line for each printed label, each with 2.5 of item 7 in unit 11.
                    Assert.Equal(new[] { "7:2,5:11", "7:2,5:11" }, order.STLINE.Select(l => $"{l.ITEMREF}:{l.AMOUNT}:{l.UOMREF}"));
                }
            }
        }
    

        [Fact]
        public void AnOrderedLabelIsPrintedForAnItemOfTheOpenProductionOrderAndEnteredOnIt()
        {
            using (var session = new ReportsSession(db))
            {
                // Only the reset matters here, which is why the returned design key is not used.
                setUp(LabelTypes.Sales);
                session.Click("orderedLabelPrintNavBarItem");
                var form = ReportsSession.Open<OrderedLabelPrintForm>();

                // The production order button is pressed before items are added from the item
                // list.
                ReportsSession.Press(form, "productionOrderBarButtonItem");
                // The menu item opens the item selection form, where item 7 is focused and
                // accepted.
                var added = session.Answer(() => ((ToolStripMenuItem)ReportsSession.Field(form, "addFromItemListMenuItem")).PerformClick(), dialog =>
                    dialog is ItemVSelectionForm items ? session.Drive(items, () =>
                    {
                        ReportsSession.Focus<LG_ITEMS_VIEW2>((DevExpress.XtraGrid.Views.Grid.GridView)ReportsSession.Field(items, "selectionListGridView"), i => i.LOGICALREF == 7);
                        ReportsSession.Press(items, "acceptBarButtonItem");
                    }) : DialogResult.OK);
                // The weight set here becomes the amount of the stock line the print enters (4
                // below).
                form.Weight = 4;
                var printed = session.Answer(() => ReportsSession.Press(form, "printBarButtonItem"));

                Assert.Single(added);
                Assert.Empty(printed);
                using (var ctx = new EntityModelContainer())
                {
                    // The order created by this screen is found by its group code.
                    var order = ctx.ORDERFICHE.Include("ORDERLINE").Include("STLINE").Single(o => o.GROUPCODE == "ORDERED_LABEL_PRINT");
                    Assert.Equal("SYS-000001:109:1:0:2", $"{order.FICHENO}:{order.MODULEREF}:{order.STATUS}:{order.BRANCH}:{order.SOURCEINDEX}");
                    Assert.Equal(new[] { "7:11" }, order.ORDERLINE.Select(l => $"{l.ITEMREF}:{l.UOMREF}"));
                    // The stock line points to the card numbered L7-101, which is the first number
                    // after setUp's 100.
                    Assert.Equal(new[] { "7:4:L7-101" }, order.STLINE.Select(l => $"{l.ITEMREF}:{l.AMOUNT}:{ctx.LABEL_CARD.Find(l.BARCODEREF).BARCODE}"));
                }
            }
        }
    

        [Fact]
        public void AnItemsPrintedLabelIsReprintedFromTheBuyingLabelScreen()
        {
            using (var session = new ReportsSession(db))
            {
                int design = setUp(LabelTypes.Buying);
                using (var ctx = new EntityModelContainer())
                {
                    // A card saved before the screen opens, so the reprint list has exactly one
                    // barcode to show.
                    ctx.LABEL_CARD.Add(new LABEL_CARD { BARCODE = "L7-090", ITEMREF = 7, AMOUNT = 2, USREF = 3, UOMREF = 11, CONVFACT1 = 1, CONVFACT2 = 1, PROCESSDATE = DateTime.Now, LGSETREF = Galdatix.Dralebex.Common.GlobalVariables.Lgsetref });
                    ctx.SaveChanges();
                }
                var form = itemSevenOn(session, "buyingLabelPrintNavBarItem", typeof(BuyingLabelPrintForm));
                string[] listed = null;

                // The button's name starts with a capital I.
                var seen = session.Answer(() => ReportsSession.Press(form, "ItemBarButtonItem"), dialog =>
                    dialog is RePrintBarcodeForm reprint ? session.Drive(reprint, () =>
                    {
                        // The list is read before anything is marked, so it shows every printed
                        // barcode of item 7.
                        listed = ReportsSession.Rows<PRO_PRINTEDBARCODE_INFO>(ReportsSession.Field(reprint, "selectionListGridView")).Select(b => b.BARCODE).ToArray();
                        // Marking L7-090 and choosing the design selects the label to reprint.
                        ReportsSession.Mark<PRO_PRINTEDBARCODE_INFO>(reprint, "_markSelection", b => b.BARCODE == "L7-090");
                        ReportsSession.Enter(reprint, "labelDesignLookUpEdit", design);
                        ReportsSession.Press(reprint, "acceptBarButtonItem");
                        // The reprint form is closed here so that Answer can return.
                        reprint.Close();
                    }) : DialogResult.OK);

                // The list shows only the card saved above, because setUp removed the earlier
                // cards.
                Assert.Equal(new[] { "L7-090" }, listed);
                // Only the barcode list: no "select a produced label", no printing error.
                Assert.Single(seen);
            }
        }
    }
}
