/*
 * Picks variants for escrow item lines by giving the base selector "AMOUNT", plus each line's item
 * code and name, variant code and name, and variant characteristics.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant picker for escrow lines.
    /// </summary>
    public class EscrowVariantOrderSelectionForm : VariantLineSelectionForm<LG_ESCROWITEM_VIEW>
    {
        public EscrowVariantOrderSelectionForm() : base("AMOUNT")
        {
        }

        protected override Tuple<string, string, string, string, List<LG_VARIANTCHAR_VIEW>> variantInfo(LG_ESCROWITEM_VIEW pItem)
        {
            return Tuple.Create(pItem.ITEMCODE, pItem.ITEMNAME, pItem.VARIANTCODE, pItem.VARIANTNAME, pItem.VARIANTCHAR_VIEW);
        }
    }
}
