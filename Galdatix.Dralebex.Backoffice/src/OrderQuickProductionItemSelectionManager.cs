/*
 * Lets a user pick one order item for quick production, either through a modal selection form or
 * through a direct prefix lookup that shows no form. The source index, branch and optional filter
 * given at construction are passed, with the set reference and a constant 1, to the
 * LG_ORDERQPROD_ITEMS_VIEW query by both getData overloads. ShowSingleSelect chooses between the
 * two paths.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public class OrderQuickProductionItemSelectionManager : SelectionManager<LG_ORDERITEMS_VIEW, OrderQuickProductionItemSelectionForm>
    {
        #region Variables

        private short sourceindex;
        private short branch;
        private string filter;

        #endregion

        #region Constructor

        public OrderQuickProductionItemSelectionManager(short pSourceindex, short pBranch, string pFilter)
        {
            sourceindex = pSourceindex;
            branch = pBranch;
            filter = pFilter;
        }

        #endregion

        #region Methods

        protected override void getData()
        {
            // Loads the whole result list into the form's data source at once.
            selectionListForm.DataSource =
                entityContext.LG_ORDERQPROD_ITEMS_VIEW(GlobalVariables.Lgsetref, sourceindex, branch, 1, filter).ToList();
        }


        protected override LG_ORDERITEMS_VIEW getData(string pColumn, object pValue)
        {
            LG_ORDERITEMS_VIEW ITEM = null;

            // Only string values are searched; any other value, null included, yields null.
            if (pValue is string text)
            {
                // Doubling single quotes keeps the value inside the quoted LIKE literal, e.g.
                // O'Neil becomes O''Neil.
                string value = text.Replace("'", "''");

                // The prefix condition is ANDed onto any filter, e.g. filter "X=1", column CODE,
                // value "AB" gives "X=1 AND CODE LIKE 'AB%'"; only the first row is returned.
                ITEM = entityContext.LG_ORDERQPROD_ITEMS_VIEW(
                    GlobalVariables.Lgsetref,
                    sourceindex,
                    branch,
                    1,
                    string.IsNullOrEmpty(filter) ?
                    string.Format("{0} LIKE '{1}%'", pColumn, value) :
                    string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }

            return ITEM;
        }

        #endregion

        #region Public_Methods

        public override LG_ORDERITEMS_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ORDERITEMS_VIEW ITEM = null;

            if (show)
            {
                string column = string.Empty;

                // Only these two names map to form columns; any other leaves the initial filter
                // column empty.
                if (pColumn == "ITM.CODE") { column = "CODE"; }
                if (pColumn == "ITM.NAME") { column = "NAME"; }

                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    ITEM = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // Returns early because no form was created on this path, so there is nothing to
                // dispose.
                ITEM = getData(pColumn, pValue);
                return ITEM;
            }

            selectionListForm.Dispose();

            return ITEM;
        }

        #endregion
    }
}
