/*
 * Shows variant item rows in a selection form and lets the user narrow them by typed words.
 * getData binds the rows and calls GetVariantCharView on each, and the form's Search event runs
 * search, which rebinds the filtered list.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantItemSelectionManager : SelectionManager<LG_ITEMS_VIEW2, VariantItemSelectionForm>
    {
        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;
            foreach (var item in EntityData)
            {
                // search filters on VARIANTCHAR_VIEW, so this call is made for every bound item.
                item.GetVariantCharView();
            }
        }

        protected override LG_ITEMS_VIEW2 getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            selectionListForm.Search += search;
        }

        private void search(string pValue)
        {
           var VarItem = EntityData.AsQueryable();
            // Each space-separated word adds a filter. "RED XL" keeps items with a value whose
            // code or name starts with "RED" and one that starts with "XL". An empty word, from
            // blank input or double spaces, keeps any item with at least one value.
            foreach (var item in pValue.Split(' '))
            {
                VarItem = VarItem.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(item) || v.VALUENAME.StartsWith(item)));
            }
            var rslt = VarItem.ToList();
            selectionListForm.DataSource = rslt;
            selectionListForm.SetSelectedVariantInfo();
        }
    }
}
