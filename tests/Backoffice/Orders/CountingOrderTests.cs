/*
 * Tests the counting-order screens end to end against a test database, with each host procedure
 * defined per test so that its rows are known in advance. Each test seeds CNTFICHE rows, or
 * creates one through the screen, then presses buttons on the list, detail or result form. The
 * Dialogs helper captures the messages raised and answers or drives the forms opened along the
 * way. The assertions then read the tables back through Read. The result tests share openResult,
 * which seeds a completed order and opens its result form from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Xunit;
using static Galdatix.Dralebex.Tests.Backoffice.RunningBackoffice;

namespace Galdatix.Dralebex.Tests.Backoffice.Orders
{
    /// <summary>
    /// Counting orders (CNTFICHE) from their menu item: list, detail, status, result with its
    /// depot and Logo syncs, equal lines deleted through BulkDelete, and the barcode lists.
    /// </summary>
    public class CountingOrderTests : OrderScreens
    {
        /// <summary>
        /// The module id 108 is also the id the number procedure receives, which is why a new order
        /// is numbered S-108.
        /// </summary>
        public CountingOrderTests() : base(108) { }

        private CountingOrderListForm openList()
        {
            // The list reads only the CNTFICHE rows of the logo set the screen passes in; seeded
            // rows use LGSETREF 1 so that they show.
            db.HostProcedure("PRO_CNTFICHE_VIEW", "FROM CNTFICHE WHERE LGSETREF=@LGSETREF", "LOGICALREF", "STARTDATE", "FICHENO", "STATUS", "SOURCEINDEX");
            // Numbers are built from the module id, so module 108 yields S-108.
            db.HostProcedure("PRO_FICHENO_VIEW", "", "'S-' + CAST(@MODULEID AS nvarchar(10))");
            db.HostProcedure("PRO_CNTDETAIL_VIEW", "FROM CNTDETAIL WHERE CNTFICHEREF=@CNTFICHEREF", "LOGICALREF", "CNTFICHEREF", "ITEMREF", "BRANCH", "SOURCEINDEX", "USREF", "UOMREF", "CONVFACT1", "CONVFACT2", "VARIANTREF=ISNULL(VARIANTREF,0)");
            // The item picker offers a single item, LOGICALREF 1, so selecting its row 0 adds item
            // 1.
            db.HostProcedure("LG_ITEMS_VIEW2", "", "LOGICALREF=1", "CODE='M-1'", "NAME='Malzeme'", "UNITSETREF=1", "UOMREF=1", "UNITCODE='ADET'", "CONVFACT1=1", "CONVFACT2=1");
            backoffice.Click("countingOrdersNavBarItem");
            return backoffice.List<CountingOrderListForm>();
        }

        /// <summary>A counting order of warehouse 0 in the given status, counting items 1 and 2 on T1.</summary>
        private void counting(short status)
        {
            // The seeded order always receives LOGICALREF 1 in a fresh table, which the detail and
            // terminal rows rely on.
            db.RunSql($@"USE PRODEYS
INSERT INTO CNTFICHE(FICHENO,STARTDATE,STATUS,BRANCH,SOURCEINDEX,LGSETREF) VALUES('S-1',GETDATE(),{status},0,0,1)
INSERT INTO CNTDETAIL(CNTFICHEREF,ITEMREF,USREF,UOMREF,CONVFACT1,CONVFACT2,BRANCH,SOURCEINDEX,VARIANTREF) VALUES(1,1,1,1,1,1,0,0,0)
INSERT INTO CNTDETAIL(CNTFICHEREF,ITEMREF,USREF,UOMREF,CONVFACT1,CONVFACT2,BRANCH,SOURCEINDEX,VARIANTREF) VALUES(1,2,1,1,1,1,0,0,0)
INSERT INTO CNTFICHE_TERMINAL(CNTFICHEREF,TERMINALREF) VALUES(1,1)");
        }

        [Fact]
        public void ANewCountingOrderSavesWithItsPickedItemOnTheTerminal()
        {
            var list = openList();
            Press(list, "newBarButtonItem");
            var detail = backoffice.List<CountingOrderDetailForm>();
            ((DevExpress.XtraEditors.CheckedListBoxControl)Field(detail, "terminalCheckedListBoxControl")).SetItemChecked(0, true);
            Dialogs(() => Press(detail, "itemsBarButtonItem"), form =>
            {
                ((ItemVSelectionForm)form).MarkSelection.InvertRowSelection(0);
                Press(form, "acceptBarButtonItem");
            });

            // Saving a valid order raises no message, so the captured list must stay empty.
            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Empty(seen);
            var counting = Read(c => c.CNTFICHE.Include("CNTDETAIL").Include("CNTFICHE_TERMINAL").Single());
            // The new order is numbered S-108, belongs to branch 0 and source 0, and starts in
            // status 0.
            Assert.Equal(("S-108", (short?)0, (short?)0, (short)0), (counting.FICHENO, counting.BRANCH, counting.SOURCEINDEX, counting.STATUS));
            Assert.Equal(1, counting.CNTDETAIL.Single().ITEMREF);
            Assert.Equal(1, counting.CNTFICHE_TERMINAL.Single().TERMINALREF);
            // After the save the list reloads and shows the new order.
            Assert.Equal(new[] { "S-108" }, Rows<PRO_CNTFICHE_VIEW>(list).Select(r => r.FICHENO));
        }

        [Fact]
        public void StatusChangeAndDeleteFollowTheirRules()
        {
            // The order is seeded in status 1, the state in which delete is refused.
            counting(1);
            var list = openList();
            Focus<PRO_CNTFICHE_VIEW>(list, r => r.FICHENO == "S-1");

            // A counting order being counted is not deleted; completed (logged), it is, but not
            // while another user holds it.
            var refused = Dialogs(() => Press(list, "deleteBarButtonItem"));
            // Completing moves the order to status 2, sets ENDDATE and writes a RECORD_LOG row for
            // record 1 under module 108.
            Press(list, "completeStatusBarButtonItem");
            LockedByAnotherUser(1, "CNTFICHE", 108);
            var locked = Dialogs(() => Press(list, "deleteBarButtonItem"));
            Assert.Equal(2, Read(c => c.CNTFICHE.Single().STATUS));
            Assert.NotNull(Read(c => c.CNTFICHE.Single().ENDDATE));
            Assert.Equal("Durumu : Tamamlandı", Read(c => c.RECORD_LOG.Single(l => l.RECORDID == 1 && l.MODULEREF == 108).DESCRIPTION.Trim()));
            // Clearing the lock lets the third delete, confirmed with Yes, remove the order.
            db.RunSql("USE PRODEYS\nDELETE FROM RECORD_LOCK");
            Dialogs(() => Press(list, "deleteBarButtonItem"), messages: DialogResult.Yes);

            Assert.Contains(Message("the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate"), refused.Single());
            Assert.Equal(Box("record_lock", string.Format(Message("the_record_is_currently_1_by_user_0"), "depo", "değiştiriliyor")), locked.Single());
            Assert.False(Read(c => c.CNTFICHE.Any()));
        }

        [Fact]
        public void AnUndoAnsweredNoLeavesNoEndDateForTheNextSave()
        {
            // S-1 is seeded in status 3, the state from which the back-office undo is offered.
            counting(3);
            db.RunSql("USE PRODEYS\nINSERT INTO CNTFICHE(FICHENO,STARTDATE,STATUS,BRANCH,SOURCEINDEX,LGSETREF) VALUES('S-2',GETDATE(),1,0,0,1)");
            var list = openList();

            // The back-office undo of S-1 is answered No; pausing S-2 then saves the context.
            Focus<PRO_CNTFICHE_VIEW>(list, r => r.FICHENO == "S-1");
            // Answering No must leave S-1 untouched. A change staged on it here would be written
            // by the next save of the shared context.
            Dialogs(() => Press(list, "undoBackofficeStatusBarButtonItem"), messages: DialogResult.No);
            Focus<PRO_CNTFICHE_VIEW>(list, r => r.FICHENO == "S-2");
            // Pausing saves S-2 as status 7, and that same save would also carry any change left
            // pending on S-1.
            Press(list, "pauseBarButtonItem");

            Assert.Equal((short)7, Read(c => c.CNTFICHE.Single(f => f.FICHENO == "S-2").STATUS));
            var undone = Read(c => c.CNTFICHE.Single(f => f.FICHENO == "S-1"));
            // S-1 stays in status 3 with a null ENDDATE, so the declined undo left nothing behind.
            Assert.Equal(((short)3, (DateTime?)null), (undone.STATUS, undone.ENDDATE));
        }

        private CountingOrderResultForm openResult()
        {
            // Status 2 is the completed state, the one from which the result is opened.
            counting(2);
            // Each seeded line comes back with counted, stock and Logo amounts of 5, giving two
            // result rows.
            db.HostProcedure("PRO_CNTRESULT_VIEW", "FROM CNTDETAIL WHERE CNTFICHEREF=@CNTFICHEREF", "LOGICALREF", "AMOUNT=5", "PAMOUNT=5", "LAMOUNT=5");
            var list = openList();
            Focus<PRO_CNTFICHE_VIEW>(list, r => r.FICHENO == "S-1");
            Press(list, "countingResultBarButtonItem");
            return backoffice.List<CountingOrderResultForm>();
        }

        [Fact]
        public void TheResultSyncsTheDepotThenStopsAtTheLogoLogin()
        {
            // The host's depot sync answers true for this counting order and user only.
            db.HostProcedure("PRO_COUNTING_SYNC", "FROM CNTFICHE WHERE LOGICALREF=@CNTFICHEREF AND LGSETREF=@LGSETREF AND @USERREF=1", "CAST(1 AS bit)");
            var result = openResult();
            Assert.Equal(2, Rows<PRO_CNTRESULT_VIEW>(result).Count);
            // Opening the result takes a record lock of TYPE 4 on the counting order.
            Assert.Equal(4, Read(c => c.RECORD_LOCK.Single(l => l.TABLENAME == "CNTFICHE").TYPE));

            // Logo sync is refused while the depot sync has not yet run.
            var early = Dialogs(() => Press(result, "logoSyncBarButtonItem"));
            Press(result, "backofficeSyncBarButtonItem");
            // After the depot sync succeeds, the Logo sync fails at its login and leaves the order
            // in status 2.
            var logo = Dialogs(() => Press(result, "logoSyncBarButtonItem"));

            Assert.Contains(Message("please_do_the_backoffice_depot_synchronization_transaction_first"), early.Single());
            Assert.Contains("Failed to login to logo", logo.Single());
            Assert.Equal(2, Read(c => c.CNTFICHE.Single().STATUS));
        }

        [Fact]
        public void EqualLinesAreDeletedThroughBulkDelete()
        {
            // The host names the lines whose counted, stock and Logo amounts agree: item 1's.
            db.HostProcedure("PRO_COUNTING_DELETE_EQUAL_DATA", "FROM CNTDETAIL WHERE CNTFICHEREF=@cntficheref AND ITEMREF=1 AND @LGSETREF=1", "LOGICALREF");
            var result = openResult();

            // The confirmation is answered Yes; the last message captured reports the deletion.
            var seen = Dialogs(() => Press(result, "deleteEqualsBarButtonItem"), messages: DialogResult.Yes);

            // Only item 2's line remains, because the host named item 1's line alone.
            Assert.Equal(new[] { 2 }, Read(c => c.CNTDETAIL.Select(d => d.ITEMREF).ToArray()));
            Assert.Contains(Message("equal_datas_have_been_deleted"), seen.Last());
            // The result grid reloads and shows the one line that is left.
            Assert.Single(Rows<PRO_CNTRESULT_VIEW>(result));
        }

        [Fact]
        public void TheBarcodeListsShowTheReadAndUnreadBarcodes()
        {
            db.HostProcedure("PRO_CNTFICHE_BARCODE_LIST", "FROM CNTDETAIL WHERE CNTFICHEREF=@CNTFICHEREF AND ITEMREF=1", "LOGICALREF", "BARCODE='B-READ'", "AMOUNT=1");
            // The unread list matches only when the screen passes SOURCEINDEX 0, the seeded
            // warehouse.
            db.HostProcedure("PRO_CNTFICHE_UNREAD_BARCODE_LIST", "FROM CNTDETAIL WHERE CNTFICHEREF=@CNTFICHEREF AND ITEMREF=2 AND @SOURCEINDEX=0", "LOGICALREF", "BARCODE='B-UNREAD'", "AMOUNT=1");
            var result = openResult();
            var shown = new List<string>();
            // The handler collects the barcodes each list form shows and closes that form, so that
            // Dialogs can return.
            Action<Form> read = form =>
            {
                shown.AddRange(((CountingBarcodeListForm)form).DataSource.Select(b => b.BARCODE));
                form.Close();
            };

            Dialogs(() => Press(result, "barcodeListBarButtonItem"), read);
            Dialogs(() => Press(result, "unreadBarcodesBarButtonItem"), read);

            // The read list is shown first and the unread list second.
            Assert.Equal(new[] { "B-READ", "B-UNREAD" }, shown);
        }
    }
}
