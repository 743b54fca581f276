/*
 * Loads item rows from the LG_ITEMS_VIEW2 database function for a dual selection list whose child
 * rows are variants, scoped by the source index and optional filter fixed at construction. The
 * parameterless getData fills the form with every matching row, and getChildData later picks
 * variant rows out of that list. ShowSingleSelect either opens a single-select form pre-filtered
 * on the given value, or skips the UI and returns the first row whose column starts with that
 * value.
 */
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class OrderPickingItemVSelectionManager : OrficheDualSelectionManager<LG_ITEMS_VIEW2,
                                                                                  LG_ITEMS_VIEW2,
                                                                                  OrderPickingItemVSelectionForm,
                                                                                  VariantItemSelectionForm,
                                                                                  VariantItemSelectionManager>
    {
        private readonly string      filter;

        private readonly short sourceindex;

        public OrderPickingItemVSelectionManager(short pSourceindex, string pFilter)
        {
            sourceindex = pSourceindex;
            
            filter = pFilter;
        }
        protected override void getData()
        {
            selectionListForm.OtherList = otherList;

            selectionListForm.DataSource = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex, filter).ToList();
        }

        protected override LG_ITEMS_VIEW2 getData(string pColumn, object pValue)
        {
            LG_ITEMS_VIEW2 data = null;
            // Non-string values skip the query, so the result stays null.
            if (pValue is string)
            {
                // Doubling single quotes keeps the value inside the quoted LIKE literal built
                // below.
                var value = ((string)pValue).Replace("'", "''");
                // With filter "X=1", column ITM.CODE and value "AB", the condition becomes "X=1
                // AND ITM.CODE LIKE 'AB%'"; without a filter it is just the LIKE part.
                data = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex, string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, value) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }
            return data;
        }

        public override LG_ITEMS_VIEW2 ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ITEMS_VIEW2 data = null;
            if (show)
            {
                var initialcolumn = string.Empty;
                // Qualified column names map to the form's column names; any other column leaves
                // the initial filter column empty.
                if (pColumn == "ITM.CODE")
                    initialcolumn = "CODE";
                if (pColumn == "ITM.NAME")
                    initialcolumn = "NAME";

                createForm(Enums.SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(initialcolumn, pValue);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    data = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // No form is created on this path, so it returns before the Dispose call below.
                data = getData(pColumn, pValue);
                return data;
            }
            // Runs whether the dialog was confirmed or cancelled.
            selectionListForm.Dispose();
            return data;
        }

        protected override System.Collections.Generic.List<LG_ITEMS_VIEW2> getChildData(LG_ITEMS_VIEW2 currRow)
        {
            // Searches only the rows already loaded into the form, so getData must have filled it
            // first. Children match the current row's LOGICALREF, unit set, unit and both
            // conversion factors, and need a nonzero VARIANTREF.
            return selectionListForm.DataSource.Where(p => p.LOGICALREF == currRow.LOGICALREF &&
                                                                                                               p.UNITSETREF == currRow.UNITSETREF &&
                                                                                                               p.UOMREF == currRow.UOMREF &&
                                                                                                               p.CONVFACT1 == currRow.CONVFACT1 &&
                                                                                                               p.CONVFACT2 == currRow.CONVFACT2 &&
                                                                                                               p.VARIANTREF != 0).ToList();
        }
    }
}
