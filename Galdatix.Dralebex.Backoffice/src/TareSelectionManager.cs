/*
 * Fills the tare selection form with active tare cards, finds one card by a column prefix, and
 * recalculates the form's total weight caption whenever the form raises CalcTotalAmount.
 */
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class TareSelectionManager : SelectionManager<PRO_TARE_CARD_VIEW, TareSelectionForm>
    {
        /// <summary>
        /// The active tare cards, each with its card amount as the amount to pick.
        /// </summary>
        protected override void getData()
        {
            selectionListForm.DataSource = getTareCards();
        }

        protected override PRO_TARE_CARD_VIEW getData(string pColumn, object pValue)
        {
            // A null column becomes an empty name, which matches no property, so the method
            // returns null, as it does for a non-string value.
            var property = typeof(PRO_TARE_CARD_VIEW).GetProperty(pColumn ?? string.Empty);
            if (property == null || !(pValue is string))
                return null;

            // Prefix match on the property's string form, first hit in query order; for example,
            // column "NAME" with "AB" returns a card named "ABC". The cards are queried again on
            // every call.
            return getTareCards().FirstOrDefault(p => System.Convert.ToString(property.GetValue(p)).StartsWith((string)pValue));
        }

        List<PRO_TARE_CARD_VIEW> getTareCards()
        {
            return entityContext.TARE_CARD.Where(p => p.ISACTIVE)
                .Select(p => new PRO_TARE_CARD_VIEW { LOGICALREF = p.LOGICALREF, NAME = p.NAME, DEFINITION = p.DEFINITION, AMOUNT = p.AMOUNT, WEIGHT = p.WEIGHT, ISACTIVE = p.ISACTIVE })
                .ToList();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            selectionListForm.CalcTotalAmount += calcTotalAmount;
        }

        void calcTotalAmount()
        {
            // Weight times amount over marked rows only; two rows of weight 2.5 × 4 and 1 × 3 give
            // 13, shown with two decimals.
            var totalAmount = selectionListForm.SelectedItems.Sum(p => p.WEIGHT * p.AMOUNT);
            selectionListForm.totalAmount = string.Format(Properties.FormResources.total + ": {0:n2} Kg", totalAmount);
        }
    }
}
