/*
 * Shows location item list rows in a selection form and narrows them as the user types words.
 * Search filters the rows by each row's variant values, then rebinds the form to the result.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantLocOrderItemSelectionManager : SelectionManager<PRO_LOCATION_ITEM_LIST_VIEW, VariantLocOrderItemSelectionForm>
    {
        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;

            foreach (var item in EntityData)
            {
                item.GetVariantCharView();
            }
        }

        protected override PRO_LOCATION_ITEM_LIST_VIEW getData(string pColumn, object pValue)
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
            var data = EntityData.AsQueryable();
            var pValues = pValue.Split(' ');
            foreach (var value in pValues)
                data = data.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));

            var list = data.ToList();

            // Binds the filtered copy, while EntityData keeps every row for the next search.
            selectionListForm.DataSource = list;

            selectionListForm.SetSelectedVariantInfo();
        }

    }
}
