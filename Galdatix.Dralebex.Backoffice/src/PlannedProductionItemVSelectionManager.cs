/*
 * Loads LG_ITEMS_VIEW2 rows for one source index and optional filter, then lets the user pick one
 * or resolves one without a dialog. getData fills the selection form's list from dbcontext, and
 * its column-and-value overload returns the first prefix match. ShowSingleSelect either opens the
 * form in single-selection mode with an initial filter or, when show is false, uses that lookup.
 * getChildData reads variants from the list already loaded into the form, so DataSource must be
 * filled first.
 */
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionItemVSelectionManager : PlannedProductionDualSelectionManager<LG_ITEMS_VIEW2,
        LG_ITEMS_VIEW2, PlannedProductionItemVSelectionForm, VariantItemSelectionForm, VariantItemSelectionManager>
    {
        private readonly string filter;
        private readonly short sourceindex;

        public PlannedProductionItemVSelectionManager(short pSourceindex, string pFilter)
        {
            sourceindex = pSourceindex;
            filter = pFilter;
        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            selectionListForm.DataSource = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex, filter)
                .ToList();
        }

        protected override LG_ITEMS_VIEW2 getData(string pColumn, object pValue)
        {
            LG_ITEMS_VIEW2 cur = null;

            if (pValue is string)
            {
                // Doubles single quotes so the value stays inside the quoted literal; a non-string
                // value skips the query and yields null.
                string value = ((string)pValue).Replace("'", "''");
                // With no filter the condition is only the prefix match, e.g. "CODE LIKE 'AB%'";
                // otherwise it is joined to the filter with AND.
                cur = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex,
                    string.IsNullOrEmpty(filter) == true
                        ? string.Format("{0} LIKE '{1}%'", pColumn, value)
                        : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value))
                    .FirstOrDefault();
            }

            return cur;
        }

        public override LG_ITEMS_VIEW2 ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ITEMS_VIEW2 cur = null;

            if (show)
            {
                // Only ITM.CODE and ITM.NAME map to grid columns; any other name leaves the
                // initial filter column empty.
                string column = string.Empty;
                if (pColumn == "ITM.CODE") column = "CODE";
                if (pColumn == "ITM.NAME") column = "NAME";

                createForm(Enums.SelectionTypes.Single);

                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);

                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    cur = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // Returns early, so this path creates and disposes no form.
                cur = getData(pColumn, pValue);
                return cur;
            }

            selectionListForm.Dispose();
            return cur;
        }

        protected override List<LG_ITEMS_VIEW2> getChildData(LG_ITEMS_VIEW2 currRow)
        {
            // Variant rows share the current row's item, unit set, unit and both conversion
            // factors, and have a nonzero VARIANTREF.
            return selectionListForm.DataSource.Where(p => p.LOGICALREF == currRow.LOGICALREF
            && p.UNITSETREF == currRow.UNITSETREF
            && p.UOMREF == currRow.UOMREF
            && p.CONVFACT1 == currRow.CONVFACT1
            && p.CONVFACT2 == currRow.CONVFACT2
            && p.VARIANTREF != 0).ToList();
        }
    }
}
