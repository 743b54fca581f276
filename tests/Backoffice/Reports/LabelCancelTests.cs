/*
 * Runs the label cancel dialog, opened from its menu item, against label cards seeded directly
 * through the entity context. The class fixture adds a barcode lookup that reads LABEL_CARD.
 * card() writes a label card with one location line, plus a stock line when it is marked as moved.
 * cancel() opens the dialog, enters a barcode, finds it, and deletes it when asked. Every other
 * form is answered with Yes, and the method returns the item code shown together with the messages
 * that followed. The tests check a successful delete, a delete whose card vanishes under an open
 * question, a barcode that is not found, and a label that has stock movement.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using Xunit;

namespace Galdatix.Dralebex.Tests.Backoffice.Reports
{
    [Collection("DEYS database")]
    public class LabelCancelTests : IClassFixture<LabelCancelTests.Database>
    {
        /// <summary>The DEYS database with the host's barcode lookup, answering from the label cards.</summary>
        public class Database : DeysDatabase
        {
            public Database()
            {
                // Returns one row per card with a matching barcode and set, and derives the item
                // code from ITEMREF: a card of item 7 shows "ITEM-7".
                ReportsSession.HostQuery(this, "PRO_BARCODE_INFO", "@LGSETREF int, @BARCODE nvarchar(max), @USERREF int", typeof(PRO_BARCODE_INFO),
                    new { BARCODEREF = "L.LOGICALREF", BARCODE = "L.BARCODE", ITEMREF = "L.ITEMREF", LAMOUNT = "L.AMOUNT", ITEMCODE = "'ITEM-' + CAST(L.ITEMREF AS nvarchar(10))" },
                    "FROM [dbo].[LABEL_CARD] L WHERE L.BARCODE = @BARCODE AND L.LGSETREF = @LGSETREF");
            }
        }

        private readonly DeysDatabase db;

        public LabelCancelTests(Database db)
        {
            this.db = db;
            // Each test instance calls Use on the shared fixture database before it seeds
            // anything.
            db.Use();
        }

        /// <summary>
        /// Returns the new card's LOGICALREF so that tests can look up the card and its lines
        /// afterwards.
        /// </summary>
        private static int card(string barcode, bool moved = false)
        {
            using (var ctx = new EntityModelContainer())
            {
                var card = ctx.LABEL_CARD.Add(new LABEL_CARD { BARCODE = barcode, ITEMREF = 7, AMOUNT = 3, USREF = 1, UOMREF = 1, CONVFACT1 = 1, CONVFACT2 = 1, PROCESSDATE = DateTime.Now, LGSETREF = Galdatix.Dralebex.Common.GlobalVariables.Lgsetref });
                // The first save assigns the card's LOGICALREF, which the location line and stock
                // line need as their BARCODEREF.
                ctx.SaveChanges();
                ctx.LOCLINE.Add(new LOCLINE { IOCODE = 1, LOCATIONREF = 1, BARCODEREF = card.LOGICALREF, PROCESSDATE = DateTime.Now });
                // A stock line on the barcode counts as movement, and the cancel dialog then
                // refuses to delete the label.
                if (moved)
                    ctx.STLINE.Add(new STLINE { TRCODE = 1, IOCODE = 1, ITEMREF = 7, BARCODEREF = card.LOGICALREF, AMOUNT = 3, USREF = 1, UOMREF = 1, CONVFACT1 = 1, CONVFACT2 = 1, PROCESSDATE = DateTime.Now });
                ctx.SaveChanges();
                return card.LOGICALREF;
            }
        }

        /// <summary>Opens label cancel from the menu, finds the barcode, then (when asked) deletes it; returns the item code shown and the dialogs seen.</summary>
        private static Tuple<string, string[]> cancel(ReportsSession session, string barcode, bool delete)
        {
            // Set inside the dialog's callback, and read only after Answer has returned.
            string shown = null;
            // The label cancel form is driven through its fields. Any other form, such as the
            // delete question, is answered Yes.
            var seen = session.Answer(() => session.Click("labelCancelNavBarItem"), form =>
                form is LabelCancelForm dialog ? session.Drive(dialog, () =>
                {
                    ReportsSession.Enter(dialog, "serialNoTextEdit", barcode);
                    ReportsSession.Press(dialog, "findBarButtonItem");
                    shown = ((Control)ReportsSession.Field(dialog, "itemCodeTextEdit")).Text;
                    if (delete) ReportsSession.Press(dialog, "deleteBarButtonItem");
                    dialog.Close();
                }) : DialogResult.Yes);
            // Skip(1) drops the first entry seen, which is the cancel form itself (the four
            // entries of the second test show this order). What remains are the messages the
            // dialog raised.
            return Tuple.Create(shown, seen.Skip(1).ToArray());
        }

        [Fact]
        public void LabelCancelFindsTheBarcodeAndDeletesItsCardWithItsLocationLines()
        {
            using (var session = new ReportsSession(db))
            {
                int cardRef = card("LC-UNUSED");

                var result = cancel(session, "LC-UNUSED", true);

                Assert.Equal("ITEM-7", result.Item1);
                // The only message is the delete question that was answered Yes.
                Assert.Single(result.Item2);
                using (var ctx = new EntityModelContainer())
                {
                    Assert.False(ctx.LABEL_CARD.Any(c => c.LOGICALREF == cardRef));
                    Assert.False(ctx.LOCLINE.Any(l => l.BARCODEREF == cardRef));
                }
            }
        }

        [Fact]
        public void ADeleteThatFailsLeavesNothingForTheNextDeleteOfTheDialogToSave()
        {
            using (var session = new ReportsSession(db))
            {
                // Two cards are made, so one dialog session can try a failing delete and then a
                // successful one.
                int gone = card("LC-GONE"), next = card("LC-NEXT");

                var seen = session.Answer(() => session.Click("labelCancelNavBarItem"), form =>
                {
                    if (form is LabelCancelForm dialog)
                        return session.Drive(dialog, () =>
                        {
                            // Both barcodes go through the same open dialog, so anything left over
                            // from the first delete would be seen by the second.
                            foreach (var barcode in new[] { "LC-GONE", "LC-NEXT" })
                            {
                                ReportsSession.Enter(dialog, "serialNoTextEdit", barcode);
                                ReportsSession.Press(dialog, "findBarButtonItem");
                                ReportsSession.Press(dialog, "deleteBarButtonItem");
                            }
                            dialog.Close();
                        });
                    // Another user removes the first label's card while its question is open.
                    if (ModalDialogs.TextOf(form).Contains("LC-GONE"))
                        using (var ctx = new EntityModelContainer())
                        {
                            // Removing the card while its question is still open makes the delete
                            // that follows the Yes answer fail.
                            ctx.LABEL_CARD.Remove(ctx.LABEL_CARD.Single(c => c.LOGICALREF == gone));
                            ctx.SaveChanges();
                        }
                    return DialogResult.Yes;
                });

                // Four entries in order: the cancel form, the question for LC-GONE, the failure,
                // and the question for LC-NEXT.
                Assert.Equal(4, seen.Count);
                Assert.EndsWith("The record deletion failed", seen[2]);
                using (var ctx = new EntityModelContainer())
                {
                    // The failed delete left the first card's location line in place.
                    Assert.True(ctx.LOCLINE.Any(l => l.BARCODEREF == gone));
                    // The second delete removed its own card and location lines.
                    Assert.False(ctx.LABEL_CARD.Any(c => c.LOGICALREF == next) || ctx.LOCLINE.Any(l => l.BARCODEREF == next));
                }
            }
        }

        [Fact]
        public void AMissingBarcodeIsRefusedAndALabelWithStockMovementStays()
        {
            using (var session = new ReportsSession(db))
            {
                int moved = card("LC-MOVED", moved: true);

                // LC-NONE has no card, so the lookup finds nothing.
                var missing = cancel(session, "LC-NONE", true);
                var kept = cancel(session, "LC-MOVED", true);

                // Each message is cut after its first ": ", so only the text after the caption is
                // compared.
                Assert.Equal(new[] { "Serial number not found" }, missing.Item2.Select(t => t.Substring(t.IndexOf(": ") + 2)));
                Assert.Equal(new[] { "Barcode cannot be deleted because they see movement" }, kept.Item2.Select(t => t.Substring(t.IndexOf(": ") + 2)));
                using (var ctx = new EntityModelContainer())
                    Assert.True(ctx.LABEL_CARD.Any(c => c.LOGICALREF == moved));
            }
        }
    }
}
