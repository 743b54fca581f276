/*
 * Plugs LG_ITEMS_VIEW2 rows into the shared variant selection form by supplying their item and
 * variant details.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant picker for items.
    /// </summary>
    public class VariantItemSelectionForm : VariantLineSelectionForm<LG_ITEMS_VIEW2>
    {
        public VariantItemSelectionForm() : base("PAMOUNT")
        {
        }

        protected override Tuple<string, string, string, string, List<LG_VARIANTCHAR_VIEW>> variantInfo(LG_ITEMS_VIEW2 pItem)
        {
            // The tuple order is item code, item name, variant code, variant name,
            // characteristics; here the item view's own CODE and NAME fill the first two.
            return Tuple.Create(pItem.CODE, pItem.NAME, pItem.VARIANTCODE, pItem.VARIANTNAME, pItem.VARIANTCHAR_VIEW);
        }
    }
}
