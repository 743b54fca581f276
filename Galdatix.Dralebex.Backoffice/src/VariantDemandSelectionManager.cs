/*
 * Shows demand lines in a selection form and narrows them as the user types: every space-separated
 * search term must prefix-match the value code or name of some variant characteristic of a line.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantDemandSelectionManager : SelectionManager<LG_DEMANDLINE_VIEW, VariantDemandSelectionForm>
    {
        protected override void getData()
        {
            selectionListForm.DataSource = EntityData;

        }

        protected override LG_DEMANDLINE_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new NotSupportedException();
        }

        protected override void subscribeEvents() {
            base.subscribeEvents();
            selectionListForm.Search += search;
        }

        private void search(string pValue)
        {
            IQueryable<LG_DEMANDLINE_VIEW> query = EntityData.AsQueryable();
            String[] values = pValue.Split( new char[] { ' ' });
            for(int i=0;i < values.Length; i++)
            {
                var value = values[i];
                // Copying values[i] into value matters because the query only runs at ToList,
                // after the loop, when capturing i would read values[values.Length]. An empty
                // term, from an empty search or double spaces, matches any line with at least one
                // characteristic.
                query = query.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
            }
            List<LG_DEMANDLINE_VIEW> variantList = query.ToList();
            selectionListForm.DataSource = variantList;
            selectionListForm.SetSelectedVariantInfo();
        }

  
    }
}
