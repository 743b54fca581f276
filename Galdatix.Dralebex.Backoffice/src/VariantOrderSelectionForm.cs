/*
 * Plugs LG_ORFLINE_VIEW order lines into the shared variant selection form by returning each
 * line's item and variant details.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant picker for order lines.
    /// </summary>
    public class VariantOrderSelectionForm : VariantLineSelectionForm<LG_ORFLINE_VIEW>
    {
        public VariantOrderSelectionForm() : base("AMOUNT")
        {
        }

        protected override Tuple<string, string, string, string, List<LG_VARIANTCHAR_VIEW>> variantInfo(LG_ORFLINE_VIEW pItem)
        {
            // The tuple order is item code, item name, variant code, variant name, characteristic
            // list, matching the other pickers.
            return Tuple.Create(pItem.ITEMCODE, pItem.ITEMNAME, pItem.VARIANTCODE, pItem.VARIANTNAME, pItem.VARIANTCHAR_VIEW);
        }
    }
}
