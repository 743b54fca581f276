/*
 * Tests the location-feeding order screens against a test database, with the list, line, location
 * and item procedures defined by openList. Each test seeds LOCORDERFICHE rows or creates one
 * through the detail form. Locations are chosen through pickLocation and items through the item
 * picker. The tests then check what was saved, the record locks, the status changes and the
 * messages captured by Dialogs. Order numbers and locks use module id 122, as the expected L-122
 * number and the LockedByAnotherUser call show.
 */
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Xunit;
using static Galdatix.Dralebex.Tests.Backoffice.RunningBackoffice;

namespace Galdatix.Dralebex.Tests.Backoffice.Orders
{
    /// <summary>
    /// Location feeding orders (LOCORDERFICHE, TRCODE 26: items of a source location fed to a
    /// destination location of warehouse 0) from their menu item; terminal module 127.
    /// </summary>
    public class LocationFeedingOrderTests : OrderScreens
    {
        public LocationFeedingOrderTests() : base(127) { }

        private LocationFeedingOrderListForm openList()
        {
            // Only orders with the TRCODE and logo set passed by the screen are listed, so seeded
            // rows use TRCODE 26 and LGSETREF 1.
            db.HostProcedure("PRO_LOCORDERFICHE_VIEW", "FROM LOCORDERFICHE WHERE TRCODE=@TRCODE AND LGSETREF=@LGSETREF", "LOGICALREF", "FICHENO", "DATE_", "STATUS", "BRANCH", "SOURCEINDEX", "SOURCELOCATIONREF", "DESTLOCATIONREF");
            // The screen passes module id 122 here, so a new order is numbered L-122.
            db.HostProcedure("PRO_FICHENO_VIEW", "", "'L-' + CAST(@MODULEID AS nvarchar(10))");
            db.HostProcedure("PRO_LOCORDERLINE_VIEW", "FROM LOCORDERLINE WHERE LOCORDERFICHEREF=@LOCORDERFICHEREF",
                "LOGICALREF", "TRCODE", "BRANCH", "SOURCEINDEX", "SOURCELOCATIONREF", "DESTLOCATIONREF", "LOCORDERFICHEREF", "ITEMREF", "VARIANTREF=ISNULL(VARIANTREF,0)", "USREF", "UOMREF", "AMOUNT", "CONVFACT1", "CONVFACT2");
            // Locations A-1 (1) and B-1 (2) of warehouse 0; item M-1 lies in A-1.
            db.HostProcedure("PRO_LOCATION_LIST_VIEW", "FROM (SELECT 1 AS NR UNION ALL SELECT 2 AS NR) L WHERE @BRANCH=0 AND @SOURCEINDEX=0", "LOGICALREF=NR", "CODE=CASE NR WHEN 1 THEN 'A-1' ELSE 'B-1' END");
            // Only location 1 holds an item: item 1, with 10 units.
            db.HostProcedure("PRO_LOCATION_ITEM_LIST_VIEW", "WHERE @LOCREF=1", "LOGICALREF=1", "ITEMCODE='M-1'", "CANCONFIGURE=0", "AMOUNT=10", "UOMREF=1", "UNITSETREF=1", "UNITCODE='ADET'", "CONVFACT1=1", "CONVFACT2=1");
            backoffice.Click("locationFeedingNavBarItem");
            return backoffice.List<LocationFeedingOrderListForm>();
        }

        /// <summary>
        /// Opens the location picker from the given button editor, focuses the row with that
        /// LOGICALREF and accepts it.
        /// </summary>
        private void pickLocation(Form detail, string editor, int location) =>
            Dialogs(() => ClickButton(detail, editor), form =>
            {
                Focus<PRO_LOCATION_LIST_VIEW>(form, r => r.LOGICALREF == location);
                Press(form, "acceptBarButtonItem");
            });

        [Fact]
        public void ANewFeedingOrderSavesItsLocationsAndLineThenReservesItsBarcodes()
        {
            // The host reserves the barcodes of the order saved by this user.
            db.HostProcedure("PRO_BARCODE_RESERVATION_FOR_LOCORDERFICHE", "FROM LOCORDERFICHE WHERE LOGICALREF=@LOCORDERFICHEREF AND @USERREF=1", "0");
            var list = openList();
            Press(list, "newBarButtonItem");
            var detail = backoffice.List<LocationFeedingOrderDetailForm>();
            pickLocation(detail, "sourceLocationButtonEdit", 1);
            pickLocation(detail, "destLocationButtonEdit", 2);
            ((DevExpress.XtraEditors.CheckedListBoxControl)Field(detail, "terminalCheckedListBoxControl")).SetItemChecked(0, true);
            Dialogs(() => Press(detail, "itemsBarButtonItem"), form =>
            {
                ((LocationItemVSelectionForm)form).MarkSelection.InvertRowSelection(0);
                Press(form, "acceptBarButtonItem");
            });
            // The amount is edited after picking; the saved line must carry 4, not the picker's
            // 10.
            detail.LineDataSource.Single().AMOUNT = 4;

            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Empty(seen);
            // A successful save closes the detail form.
            Assert.DoesNotContain(detail, backoffice.MainForm.MdiChildren);
            var order = Read(c => c.LOCORDERFICHE.Include("LOCORDERLINE").Include("LOCORDERFICHE_TERMINAL").Single());
            // A new order is saved with TRCODE 26 and status 0, and with the chosen source
            // location 1 and destination location 2.
            Assert.Equal(("L-122", (short)26, (short)0, 1, 2), (order.FICHENO, order.TRCODE, order.STATUS, order.SOURCELOCATIONREF.Value, order.DESTLOCATIONREF.Value));
            // The line copies its source and destination locations from the order.
            Assert.Equal((1, 4.0, 1, 2), (order.LOCORDERLINE.Single().ITEMREF, order.LOCORDERLINE.Single().AMOUNT, order.LOCORDERLINE.Single().SOURCELOCATIONREF, order.LOCORDERLINE.Single().DESTLOCATIONREF));
            Assert.Equal(1, order.LOCORDERFICHE_TERMINAL.Single().TERMINALREF);
        }

        [Fact]
        public void ALineDeletedAfterTheItemPickerStaysDeletedWhenThePickerIsAcceptedAgain()
        {
            var list = openList();
            Press(list, "newBarButtonItem");
            var detail = backoffice.List<LocationFeedingOrderDetailForm>();
            pickLocation(detail, "sourceLocationButtonEdit", 1);
            Dialogs(() => Press(detail, "itemsBarButtonItem"), form =>
            {
                ((LocationItemVSelectionForm)form).MarkSelection.InvertRowSelection(0);
                Press(form, "acceptBarButtonItem");
            });
            Focus<PRO_LOCORDERLINE_VIEW>(detail, r => r.ITEMREF == 1);
            Press(detail, "detailLineDeleteBarButtonItem");

            // The picker is accepted again without changing its selection; the deleted item must
            // not come back.
            Dialogs(() => Press(detail, "itemsBarButtonItem"), form => Press(form, "acceptBarButtonItem"));

            Assert.Empty(detail.LineDataSource);
        }

        [Fact]
        public void ANewFeedingOrderUnderAnotherOrdersNumberIsRefused()
        {
            // The existing order already holds L-122, the number the new order will receive.
            db.RunSql("USE PRODEYS\nINSERT INTO LOCORDERFICHE(FICHENO,DATE_,TRCODE,STATUS,BRANCH,SOURCEINDEX,SOURCELOCATIONREF,DESTLOCATIONREF,LGSETREF) VALUES('L-122',GETDATE(),26,3,0,0,1,2,1)");
            var list = openList();
            Press(list, "newBarButtonItem");
            var detail = backoffice.List<LocationFeedingOrderDetailForm>();

            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Contains(Message("order_number_already_exists"), seen.Single());
        }

        [Fact]
        public void ANewFeedingOrderOpensForARoleWithoutADefaultSourceBranch()
        {
            // With no role branch marked as the default source, the detail form must still open.
            db.RunSql("USE PRODEYS\nUPDATE ROLE_BRANCH SET ISSOURCEDEFAULT=0");
            var list = openList();

            Press(list, "newBarButtonItem");

            Assert.Empty(backoffice.List<LocationFeedingOrderDetailForm>().LineDataSource);
        }

        [Fact]
        public void AnExistingFeedingOrderIsChangedUnderItsRecordLock()
        {
            db.HostProcedure("PRO_BARCODE_RESERVATION_FOR_LOCORDERFICHE", "FROM LOCORDERFICHE WHERE LOGICALREF=@LOCORDERFICHEREF AND @USERREF=1", "0");
            db.RunSql(@"USE PRODEYS
INSERT INTO LOCORDERFICHE(FICHENO,DATE_,TRCODE,STATUS,BRANCH,SOURCEINDEX,SOURCELOCATIONREF,DESTLOCATIONREF,LGSETREF) VALUES('L-1',GETDATE(),26,3,0,0,1,2,1)
INSERT INTO LOCORDERLINE(LOCORDERFICHEREF,ITEMREF,VARIANTREF,AMOUNT,USREF,UOMREF,CONVFACT1,CONVFACT2,TRCODE,BRANCH,SOURCEINDEX,SOURCELOCATIONREF,DESTLOCATIONREF,PROCESSDATE,LGSETREF) VALUES(1,1,0,4,1,1,1,1,26,0,0,1,2,GETDATE(),1)
INSERT INTO LOCORDERFICHE_TERMINAL(LOCORDERFICHEREF,TERMINALREF) VALUES(1,1)");
            var list = openList();
            Focus<PRO_LOCORDERFICHE_VIEW>(list, r => r.FICHENO == "L-1");
            Press(list, "modifyBarButtonItem");
            var detail = backoffice.List<LocationFeedingOrderDetailForm>();
            // Opening for modification locks record 1 of LOCORDERFICHE.
            Assert.Equal(1, Read(c => c.RECORD_LOCK.Single(l => l.TABLENAME == "LOCORDERFICHE").RECORDID));
            detail.LineDataSource.Single().AMOUNT = 6;

            var seen = Dialogs(() => Press(detail, "saveBarButtonItem"));

            Assert.Empty(seen);
            Assert.Equal(6, Read(c => c.LOCORDERLINE.Single().AMOUNT));
            // The save resets the status from 3 to 0 and releases the lock.
            Assert.Equal(0, Read(c => c.LOCORDERFICHE.Single().STATUS));
            Assert.False(Read(c => c.RECORD_LOCK.Any()));
        }

        [Fact]
        public void StatusChangeAndDeleteFollowTheirRules()
        {
            // The order is seeded in status 1, the state in which delete is refused.
            db.RunSql("USE PRODEYS\nINSERT INTO LOCORDERFICHE(FICHENO,DATE_,TRCODE,STATUS,BRANCH,SOURCEINDEX,SOURCELOCATIONREF,DESTLOCATIONREF,LGSETREF) VALUES('L-1',GETDATE(),26,1,0,0,1,2,1)");
            var list = openList();
            Focus<PRO_LOCORDERFICHE_VIEW>(list, r => r.FICHENO == "L-1");

            // A feeding order being loaded is not deleted; paused, it is, but not while another
            // user holds it.
            var refused = Dialogs(() => Press(list, "deleteBarButtonItem"));
            // Pausing sets status 3, from which delete is allowed.
            Press(list, "pauseStatusBarButtonItem");
            LockedByAnotherUser(1, "LOCORDERFICHE", 122);
            var locked = Dialogs(() => Press(list, "deleteBarButtonItem"));
            Assert.Equal(3, Read(c => c.LOCORDERFICHE.Single().STATUS));
            // Once the lock is cleared, the delete, confirmed with Yes, removes the order.
            db.RunSql("USE PRODEYS\nDELETE FROM RECORD_LOCK");
            Dialogs(() => Press(list, "deleteBarButtonItem"), messages: DialogResult.Yes);

            Assert.Contains(Message("the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate"), refused.Single());
            Assert.Equal(Box("record_lock", string.Format(Message("the_record_is_currently_1_by_user_0"), "depo", "değiştiriliyor")), locked.Single());
            Assert.False(Read(c => c.LOCORDERFICHE.Any()));
        }
    }
}
