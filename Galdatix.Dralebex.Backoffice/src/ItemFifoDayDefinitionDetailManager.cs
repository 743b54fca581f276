/*
 * Loads, creates, copies and checks ITEM_FIFODAY records through a DbContext and drives the
 * FIFO-day detail form. All steps share currEntity: newData, currentData and copyData set it,
 * getData fills the form's item code and name from it, and validate checks it before a save. The
 * form's ItemSelection event is handled here, and writing the chosen item's reference into
 * currEntity is the only way the item gets changed. New and copied entities are added to the
 * context at once, so saving the context inserts them.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail editor for the FIFO day of an item (ITEM_FIFODAY): one row per item.
    /// </summary>
    public class ItemFifoDayDefinitionDetailManager : DefinitionDetailManager<ItemFifoDayDefinitionDetailForm, ITEM_FIFODAY>
    {
        protected override int ModuleId
        {
            get { return (int)Modules.MalzemeFifoGun; }
        }

        protected override void getData()
        {
            base.getData();

            // New records have no item yet, so the item lookup is skipped.
            if (currEntity.ITEMREF <= 0)
                return;

            // Takes only the first row returned; if none comes back, the form's code and name
            // fields keep their previous text.
            var item = dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, currEntity.ITEMREF).FirstOrDefault();
            if (item != null)
            {
                detailForm.ItemCode = item.ITEMCODE;
                detailForm.ItemName = item.ITEMNAME;
            }
        }

        protected override void newData()
        {
            currEntity = new ITEM_FIFODAY();
            dbcontext.ITEM_FIFODAY.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Yields null when no row has this id.
            currEntity = dbcontext.ITEM_FIFODAY.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // Read untracked, so clearing the key and adding it inserts a new row.
            var data = dbcontext.ITEM_FIFODAY.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            // When no row matches, currEntity keeps whatever it held before.
            if (data == null)
                return;

            data.LOGICALREF = 0;
            currEntity = data;
            dbcontext.ITEM_FIFODAY.Add(currEntity);
        }

        protected override bool validate()
        {
            // All failures are gathered first, so one warning lists every problem at once.
            var sb = new StringBuilder();
            if (currEntity.ITEMREF <= 0)
            {
                sb.AppendLine(MessageResources.the_item_must_be_selected);
            }
            else if (dbcontext.ITEM_FIFODAY.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.ITEMREF == currEntity.ITEMREF))
            {
                sb.AppendLine(MessageResources.the_item_is_already_registered);
            }

            // Zero is rejected along with negative numbers.
            if (currEntity.FIFODAY <= 0)
            {
                sb.AppendLine(MessageResources.fifo_number_of_days_cannot_be_empty_0_or_less_than_0);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                // False reports the failure after the user has been warned.
                return false;
            }

            return true;
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Adds the item lookup to the subscriptions the base sets up.
            detailForm.ItemSelection += detailForm_ItemSelection;
        }

        private void detailForm_ItemSelection(string pColumn, object pValue, bool pShow)
        {
            var itemSelection = new ItemSelectionManager(-1, string.Empty);
            // The button path sends an empty column and a null value and gets the unfiltered list;
            // Enter and F6 search by column and value, and pShow decides whether the list is
            // shown.
            var item = string.IsNullOrEmpty(pColumn) || pValue == null
                ? itemSelection.ShowSingleSelect()
                : itemSelection.ShowSingleSelect(pColumn, pValue, pShow);

            // A cancelled selection leaves the item unchanged.
            if (item == null)
                return;

            // Only the reference is stored in the entity; code and name are for display.
            currEntity.ITEMREF = item.LOGICALREF;
            detailForm.ItemCode = item.CODE;
            detailForm.ItemName = item.NAME;
        }
    }
}
