/*
 * Fills the selection form with the entity rows and narrows them on search, keeping rows where
 * every space-separated term prefix-matches the code or name of one of the row's variant
 * characteristics.
 */
using DevExpress.XtraEditors;
using Z.EntityFramework.Extensions;
using System;
using System.Linq;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantOfferSelectionManager : SelectionManager<LG_OFFERLN_VIEW, VariantOfferSelectionForm>
    {

        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;
        }

        protected override LG_OFFERLN_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Added after the base subscriptions so the form's search text reaches the filter
            // below.
            selectionListForm.Search += new Action<string>(search);
        }
        void search(string pValue)
        {
            var data = EntityData.AsQueryable();
            var querystrArr = pValue.Split(' ');
            // Terms combine with AND, since each Where narrows the previous result; an empty term,
            // from empty input or doubled spaces, keeps any row with at least one variant entry.
            foreach (var querystr in querystrArr)
            {
                data = data.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(querystr) || v.VALUENAME.StartsWith(querystr)));
            }
            // Evaluated once so the form gets a fixed list.
            var filteredData = data.ToList();

            selectionListForm.DataSource = filteredData;
            selectionListForm.SetSelectedVariantInfo();
        }
    }
}
