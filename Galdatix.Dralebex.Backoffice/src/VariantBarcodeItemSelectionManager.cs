/*
 * Shows barcode item rows in a selection form and narrows them by variant values typed into the
 * form's search box.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantBarcodeItemSelectionManager : SelectionManager<PRO_BARCODE_ITEMS_VIEW, VariantBarcodeItemSelectionForm>
    {

        protected override void getData()
        {
         
            selectionListForm.DataSource = EntityData;

            foreach (var item in EntityData)
            {
                // Called for every row after binding, because search reads each row's
                // VARIANTCHAR_VIEW.
                item.GetVariantCharView();
            }
        }

        protected override PRO_BARCODE_ITEMS_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Base subscriptions run first, then Search is wired to the filter below.
            selectionListForm.Search += new Action<string>(search);
        }

        void search(string pValue)
        {
            var data = EntityData.AsQueryable();

            // Each space-separated term narrows the rows further: "RED XL" keeps rows where some
            // variant code or name starts with RED and some starts with XL.
            var splitArray = pValue.Split(' ');

            foreach (var item in splitArray)
            {
                data = data.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(item) || v.VALUENAME.StartsWith(item)));
            }
            var pviewData = data.ToList();
            // Rebinds to the filtered copy, so EntityData keeps every row for the next search.
            selectionListForm.DataSource = pviewData;
            selectionListForm.SetSelectedVariantInfo();

        }
    }
}
