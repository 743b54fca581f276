/*
 * Supplies item rows for the item selection form, scoped by Lgsetref, sourceindex and an optional
 * filter. It overrides single selection so that a prefix search either opens the dialog or
 * resolves the item directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemSelectionManager : SelectionManager<LG_ITEMS_VIEW, ItemSelectionForm>
    {
        private short sourceindex;
        private string filter;

        public ItemSelectionManager(short pSourceindex, string pFilter)
        {
            sourceindex = pSourceindex;
            filter = pFilter;
        }

        protected override void getData()
        {
            selectionListForm.DataSource = entityContext.LG_ITEMS_VIEW(GlobalVariables.Lgsetref, sourceindex, filter).ToList();
        }

        protected override LG_ITEMS_VIEW getData(string pColumn, object pValue)
        {
            LG_ITEMS_VIEW item = null;
            if (pValue is string)
            {
                // Builds the same query as the client lookup: the filter and a prefix LIKE on
                // pColumn are joined by AND, single quotes are doubled, and non-string values give
                // null.
                item = entityContext.LG_ITEMS_VIEW(GlobalVariables.Lgsetref, sourceindex, string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, ((string)pValue).Replace("'", "''")) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, ((string)pValue).Replace("'", "''"))).FirstOrDefault();
            }
            return item;
        }

        public override LG_ITEMS_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ITEMS_VIEW ret = null;
            if (show)
            {
                string column = string.Empty;
                // Only ITM.CODE and ITM.NAME are mapped to grid field names for the initial
                // filter; any other column passes an empty name.
                if (pColumn == "ITM.CODE")
                {
                    column = "CODE";
                }
                if (pColumn == "ITM.NAME")
                {
                    column = "NAME";
                }

                createForm(Common.Enums.SelectionTypes.Single);
                // The layout is captured before ReadUserLayout runs, so the reset button returns
                // to the layout as it was built here.
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    ret = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // Without the dialog, the unmapped pColumn goes straight into the query and no
                // form is created, so this path returns before the Dispose below.
                ret = getData(pColumn, pValue);
                return ret;
            }

            selectionListForm.Dispose();

            return ret;
        }
    }
}
