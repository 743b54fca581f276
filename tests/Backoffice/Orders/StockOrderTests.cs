/*
 * Runs the waste, consume and production order screens against the test database through one
 * generic set of tests. Each concrete subclass supplies only a menu item, a TRCODE, an IOCODE and
 * a module. A test first registers the list, fiche number, line and item procedures, then opens
 * the list from its menu item and presses toolbar buttons on the list and detail forms. Dialogs
 * collects every message box a step raises, and Read checks the saved rows afterwards. The order
 * helper seeds an order with fixed references of 1, so the order tables must start empty in each
 * test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using Xunit;
using static Galdatix.Dralebex.Tests.Backoffice.RunningBackoffice;

namespace Galdatix.Dralebex.Tests.Backoffice.Orders
{
    /// <summary>
    /// The waste, consume and production order screens (ORDERFICHE of one TRCODE, list
    /// OrderListManager, detail OrderDetailManager on StockOrderDetailForm), each from its menu
    /// item. The host's list, fiche number, line and item procedures stand in for the test.
    /// </summary>
    public abstract class StockOrderTests<TList, TDetail> : OrderScreens
        where TList : Form where TDetail : Form
    {
        /// <summary>
        /// Name of the navigation item that Click presses to open this screen's order list.
        /// </summary>
        private readonly string menuItem;
        /// <summary>
        /// The saved order is expected to carry these codes, and order() writes them into every
        /// seeded row.
        /// </summary>
        private readonly short trcode, iocode;
        /// <summary>
        /// The base class receives the module too, and the expected fiche number is built from it:
        /// module 107 gives "N-107".
        /// </summary>
        private readonly int module;

        protected StockOrderTests(string menuItem, short trcode, short iocode, int module) : base(module)
        {
            this.menuItem = menuItem;
            this.trcode = trcode;
            this.iocode = iocode;
            this.module = module;
        }

        /// <summary>
        /// The procedures must exist before the menu click, because the list and the detail read
        /// through them as soon as they open.
        /// </summary>
        private void hostProcedures()
        {
            // Filtering on TRCODE keeps the list to this screen's order type, so each subclass
            // sees only its own orders.
            db.HostProcedure("PRO_ORDERFICHE_VIEW", "FROM ORDERFICHE WHERE TRCODE=@TRCODE AND LGSETREF=@LGSETREF", "LOGICALREF", "FICHENO", "DATE_", "STATUS", "SOURCEINDEX", "PARENTREF");
            // The fiche number is computed from the module id, which is why the new-order test can
            // predict "N-" + module.
            db.HostProcedure("PRO_FICHENO_VIEW", "", "'N-' + CAST(@MODULEID AS nvarchar(10))");
            // Every line reports the item code 'M-1', which matches the single item offered by
            // LG_ITEMS_VIEW2.
            db.HostProcedure("PRO_ORDERLINE_VIEW", "FROM ORDERLINE WHERE ORDERFICHEREF=@ORDERFICHEREF",
                "LOGICALREF", "ORDERFICHEREF", "ITEMREF", "AMOUNT", "UOMREF", "USREF", "TRCODE", "IOCODE", "STFICHEREF", "CONVFACT1", "CONVFACT2", "VARIANTREF", "ITEMCODE='M-1'");
            // One item, LOGICALREF 1 with unit ADET at factors 1/1, is the only row the item
            // selection form can show, so selection row 0 is this item.
            db.HostProcedure("LG_ITEMS_VIEW2", "", "LOGICALREF=1", "CODE='M-1'", "NAME='Malzeme'", "UNITSETREF=1", "UOMREF=1", "UNITCODE='ADET'", "CONVFACT1=1", "CONVFACT2=1");
            // WHERE 1=0 returns an empty result that still has a LOGICALREF column, so no default
            // unit is found.
            db.HostProcedure("PRO_LTRANSFER_DEFAULTUNIT", "WHERE 1=0", "LOGICALREF=0");
        }

        /// <summary>
        /// Every test goes through here, so the procedures are registered again on each open.
        /// </summary>
        private TList openList()
        {
            hostProcedures();
            backoffice.Click(menuItem);
            return backoffice.List<TList>();
        }

        [Fact]
        public void ANewOrderSavesWithItsPickedLineOnTheTerminal()
        {
            // Checks the whole new-order path: terminal, item pick, amount, save, and the
            // refreshed list.
            var list = openList();
            Press(list, "newBarButtonItem");
            var detail = backoffice.List<TDetail>();
            var terminals = (DevExpress.XtraEditors.CheckedListBoxControl)Field(detail, "terminalCheckedListBoxControl");
            // Terminal row 0 is expected to be stored as TERMINALREF 1 (asserted below).
            terminals.SetItemChecked(0, true);
            // The handler marks row 0 of the item selection form, which is item 1, and accepts it.
            // This leaves exactly one line, and the next statement relies on that through
            // Single().
            Dialogs(() => Press(detail, "itemsBarButtonItem"), form =>
            {
                ((ItemVSelectionForm)form).MarkSelection.InvertRowSelection(0);
                Press(form, "acceptBarButtonItem");
            });
            ((StockOrderDetailForm)(object)detail).LineDataSource.Single().AMOUNT = 5;

            // Dialogs returns the texts of all message boxes raised during the save, so an empty
            // result means the save showed no warning.
            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Empty(seen);
            // A single ORDERFICHE must exist, which holds only because the test started with empty
            // tables.
            var order = Read(c => c.ORDERFICHE.Include("ORDERLINE").Include("ORDERFICHE_TERMINAL").Include("STFICHE").Single());
            // The five values are compared as one tuple. BRANCH and SOURCEINDEX are expected to be
            // 0, and the casts to short? match the entity's nullable columns.
            Assert.Equal(("N-" + module, trcode, iocode, (short?)0, (short?)0), (order.FICHENO, order.TRCODE, order.IOCODE, order.BRANCH, order.SOURCEINDEX));
            Assert.Equal((1, 5.0), (order.ORDERLINE.Single().ITEMREF, order.ORDERLINE.Single().AMOUNT));
            Assert.Equal(1, order.ORDERFICHE_TERMINAL.Single().TERMINALREF);
            // The line must point to the one STFICHE created with the order.
            Assert.Equal(order.STFICHE.Single().LOGICALREF, order.ORDERLINE.Single().STFICHEREF);
            // The list is refreshed after the save and now shows the new fiche number.
            Assert.Equal(new[] { "N-" + module }, Rows<PRO_ORDERFICHE_VIEW>(list).Select(r => r.FICHENO));
        }

        /// <summary>An order of the test's TRCODE in the given status, with one line of 3 and terminal T1.</summary>
        private void order(short status)
        {
            // The literal references of 1 to ORDERFICHE and STFICHE require both tables to be
            // empty, so that their identities start at 1.
            db.RunSql($@"USE PRODEYS
INSERT INTO ORDERFICHE(FICHENO,DATE_,TRCODE,IOCODE,STATUS,LGSETREF,BRANCH,SOURCEINDEX,MODULEREF) VALUES('E-1',GETDATE(),{trcode},{iocode},{status},1,0,0,{module})
INSERT INTO STFICHE(ORDERFICHEREF,TRCODE,IOCODE,BRANCH,SOURCEINDEX,ISTRANSFERED) VALUES(1,{trcode},{iocode},0,0,0)
INSERT INTO ORDERLINE(ORDERFICHEREF,STFICHEREF,TRCODE,IOCODE,ITEMREF,VARIANTREF,AMOUNT,USREF,UOMREF,CONVFACT1,CONVFACT2,BRANCH,SOURCEINDEX,LGSETREF,PROCESSDATE) VALUES(1,1,{trcode},{iocode},1,0,3,1,1,1,1,0,0,1,GETDATE())
INSERT INTO ORDERFICHE_TERMINAL(ORDERFICHEREF,TERMINALREF) VALUES(1,1)");
        }

        [Fact]
        public void AnExistingOrderIsChangedUnderItsRecordLock()
        {
            // Status 5 is the value that the status test reads back after pressing pause.
            order(5);
            var list = openList();
            Focus<PRO_ORDERFICHE_VIEW>(list, r => r.FICHENO == "E-1");
            Press(list, "modifyBarButtonItem");
            var detail = (StockOrderDetailForm)(object)backoffice.List<TDetail>();
            // Opening the detail for modification puts a RECORD_LOCK row on ORDERFICHE record 1.
            Assert.Equal(1, Read(c => c.RECORD_LOCK.Single(l => l.TABLENAME == "ORDERFICHE").RECORDID));
            // The seeded terminal ref 1 appears as checked index 0.
            Assert.Equal(new[] { 0 }, detail.SelectedTerminals);
            detail.LineDataSource.Single().AMOUNT = 7;

            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Empty(seen);
            Assert.Equal(7, Read(c => c.ORDERLINE.Single().AMOUNT));
            // The save removes the lock that opening the detail created.
            Assert.False(Read(c => c.RECORD_LOCK.Any()));
        }

        [Fact]
        public void TransferLinesSavedWithoutATargetOrderStayOpenForOne()
        {
            order(5);
            // An empty result here means the transfer form finds no order for the lines.
            db.HostProcedure("PRO_TRANSFER_LINE_ORDER_ITEM_VIEW", "WHERE 1=0", "LOGICALREF=0");
            var list = openList();
            Focus<PRO_ORDERFICHE_VIEW>(list, r => r.FICHENO == "E-1");
            Press(list, "modifyBarButtonItem");
            var detail = backoffice.List<TDetail>();

            // Visible has to be read before Close. Dialogs waits for the form to go away, so the
            // handler must close it itself.
            bool open = false;
            var seen = Dialogs(() => Press(detail, "transferLineAllBarButtonItem"), form =>
            {
                Press(form, "saveBarButtonItem");
                open = form.Visible;
                form.Close();
            });

            // The transfer form is still open after its save, because the save was refused.
            Assert.True(open);
            Assert.Contains(Box("warning", Message("order_number_cannot_be_empty")), seen);
        }

        [Fact]
        public void StatusChangeAndDeleteFollowTheirRules()
        {
            order(1);
            var list = openList();
            Focus<PRO_ORDERFICHE_VIEW>(list, r => r.FICHENO == "E-1");

            // A loading order is not deleted; paused (its log says so), it is, but not while
            // another user holds it.
            var refused = Dialogs(() => Press(list, "deleteBarButtonItem"));
            // The pause comes first, so the second delete is refused for the lock and not for the
            // status.
            Press(list, "pauseStatusBarButtonItem");
            // With another user holding record 1, the delete shows the record_lock box naming user
            // "depo".
            LockedByAnotherUser(1, "ORDERFICHE", module);
            var locked = Dialogs(() => Press(list, "deleteBarButtonItem"));
            Assert.Equal(5, Read(c => c.ORDERFICHE.Single().STATUS));
            Assert.Equal("Durumu : Duraklatıldı", Read(c => c.RECORD_LOG.Single(l => l.RECORDID == 1 && l.MODULEREF == module).DESCRIPTION.Trim()));
            // Clearing the lock lets the last delete reach its confirmation question.
            db.RunSql("USE PRODEYS\nDELETE FROM RECORD_LOCK");
            // Answering Yes to the confirmation carries out the delete.
            var asked = Dialogs(() => Press(list, "deleteBarButtonItem"), messages: DialogResult.Yes);

            Assert.Contains(Message("the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate"), refused.Single());
            Assert.Equal(Box("record_lock", string.Format(Message("the_record_is_currently_1_by_user_0"), "depo", "değiştiriliyor")), locked.Single());
            // Only the first 20 characters are compared, because the full message has a
            // placeholder filled with the record.
            Assert.Contains(Message("the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it").Substring(0, 20), asked.Single());
            Assert.False(Read(c => c.ORDERFICHE.Any()));
            Assert.Empty(Rows<PRO_ORDERFICHE_VIEW>(list));
        }

        [Fact]
        public void TheLogoTransferStopsAtTheLogoLogin()
        {
            // Status 2 is the starting point, and the test expects 4 once the logo transfer
            // attempt has failed.
            order(2);
            // An empty transfer line view keeps the transfer detail free of lines.
            db.HostProcedure("PRO_TRANSSTLINE_VIEW", "WHERE 1=0", "LOGICALREF=0");
            var list = openList();
            Focus<PRO_ORDERFICHE_VIEW>(list, r => r.FICHENO == "E-1");
            Press(list, "transferStatusBarButtonItem");
            var detail = backoffice.List<TDetail>();

            var seen = Dialogs(() => Press(detail, "logoTransferBarButtonItem"));

            // The single dialog is the failure to log in, so the transfer goes no further than
            // that.
            Assert.Contains("Failed to login to logo", seen.Single());
            Assert.Equal(4, Read(c => c.ORDERFICHE.Single().STATUS));
        }
    }

    /// <summary>
    /// Waste orders: TRCODE 11, IOCODE 4, module 106.
    /// </summary>
    public class WasteOrderTests : StockOrderTests<WasteOrderListForm, WasteOrderDetailForm>
    {
        public WasteOrderTests() : base("wasteOrdersNavBarItem", 11, 4, 106) { }
    }

    /// <summary>
    /// Consume orders share IOCODE 4 with waste but use TRCODE 12 and module 107.
    /// </summary>
    public class ConsumeOrderTests : StockOrderTests<ConsumeOrderListForm, ConsumeOrderDetailForm>
    {
        public ConsumeOrderTests() : base("consumeOrdersNavBarItem", 12, 4, 107) { }
    }

    /// <summary>
    /// Production orders differ from the other two in their IOCODE of 1.
    /// </summary>
    public class ProductionOrderTests : StockOrderTests<ProductionOrderListForm, ProductionOrderDetailForm>
    {
        public ProductionOrderTests() : base("productionOrdersNavBarItem", 13, 1, 109) { }
    }
}
