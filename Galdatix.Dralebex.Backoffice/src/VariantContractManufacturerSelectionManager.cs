/*
 * Binds contract-manufacturing view rows to a selection form and narrows them as the user
 * searches. On load every row is bound and its variant characteristics are fetched; each search
 * starts again from the full entity set, keeps rows matching all typed terms, then rebinds the
 * form and refreshes its variant info.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantContractManufacturerSelectionManager : SelectionManager<LG_CONTRACTMANUFACTURING_VIEW, VariantContractManufacturerSelectionForm>
    {
        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;
            // Search later reads VARIANTCHAR_VIEW from each row, so this per-row call comes after
            // binding.
            foreach (LG_CONTRACTMANUFACTURING_VIEW view in EntityData)
            {
                view.GetVariantCharView();
            }
        }

        protected override LG_CONTRACTMANUFACTURING_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            selectionListForm.Search += new Action<string>(search);
        }

        private void search(string pValue)
        {
            IQueryable<LG_CONTRACTMANUFACTURING_VIEW> newList = EntityData.AsQueryable();
            List<LG_CONTRACTMANUFACTURING_VIEW> data;
            string[] valueSplit = pValue.Split(' ');
            for (int i = 0; i < valueSplit.Length; i++)
            {
                // The local copy gives each deferred lambda its own term instead of sharing the
                // loop counter.
                var value = valueSplit[i];
                // Terms combine as AND: "RED 42" keeps rows having one characteristic starting
                // with RED and one starting with 42.
                newList = newList.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
            }
            data = newList.ToList();

            selectionListForm.DataSource = data;
            selectionListForm.SetSelectedVariantInfo();
        }
    }
}
