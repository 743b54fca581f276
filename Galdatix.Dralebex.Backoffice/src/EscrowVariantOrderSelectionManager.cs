/*
 * Shows escrow item views from EntityData in the selection form and narrows them when the form
 * raises Search. Each space-separated word must prefix the code or name of some variant
 * characteristic of a row.
 */
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class EscrowVariantOrderSelectionManager : SelectionManager<LG_ESCROWITEM_VIEW, EscrowVariantOrderSelectionForm>
    {
        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;
        }

        protected override LG_ESCROWITEM_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            selectionListForm.Search += search;
        }

        private void search(string pValue)
        {
            // Each word adds another Where, so all words must match. Repeated spaces yield empty
            // words, which match any row having at least one characteristic.
            var query = EntityData.AsQueryable();
            List<LG_ESCROWITEM_VIEW> queryResult;
            var values = pValue.Split(' ');
            foreach (var value in values)
            {
                query =
                    query.Where(p =>
                        p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));  
            }

            queryResult = query.ToList();
            selectionListForm.DataSource = queryResult;
            // Runs after the filtered list replaces the data source.
            selectionListForm.SetSelectedVariantInfo();
        }
    }
}
