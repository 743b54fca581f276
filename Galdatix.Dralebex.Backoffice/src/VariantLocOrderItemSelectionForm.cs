/*
 * Plugs PRO_LOCATION_ITEM_LIST_VIEW rows into the shared variant selection form by supplying each
 * row's item and variant details.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant picker for the items of a location.
    /// </summary>
    public class VariantLocOrderItemSelectionForm : VariantLineSelectionForm<PRO_LOCATION_ITEM_LIST_VIEW>
    {
        public VariantLocOrderItemSelectionForm() : base("AMOUNT")
        {
        }

        protected override Tuple<string, string, string, string, List<LG_VARIANTCHAR_VIEW>> variantInfo(PRO_LOCATION_ITEM_LIST_VIEW pItem)
        {
            // The tuple order is item code, item name, variant code, variant name, characteristic
            // list, the same order every other picker returns.
            return Tuple.Create(pItem.ITEMCODE, pItem.ITEMNAME, pItem.VARIANTCODE, pItem.VARIANTNAME, pItem.VARIANTCHAR_VIEW);
        }
    }
}
