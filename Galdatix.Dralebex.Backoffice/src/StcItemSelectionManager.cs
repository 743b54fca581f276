/*
 * Selects one row from an order-line query filtered by order fiche, client and item, either
 * through a modal selection form or by matching typed text directly. ShowSingleSelect picks the
 * path from its show flag. With show set, it opens the form prefiltered on the matching column.
 * Otherwise it calls the column/value lookup. Both data methods run the same entity-context query
 * with the global Lgsetref and the three refs kept from the constructor.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class StcItemSelectionManager : SelectionManager<PRO_STC_ORDERLINE_STLINE_VIEW, StcItemSelectionForm>
    {
        private int orderficheref;
        private int itemref;
        private int clientref;
        /// <summary>
        /// The refs arrive as fiche, item, client, but the queries pass them as fiche, client,
        /// item.
        /// </summary>
        public StcItemSelectionManager(int pOrderFicheRef, int pItemRef, int pClientRef)
        {
            orderficheref = pOrderFicheRef;
            itemref = pItemRef;
            clientref = pClientRef;
        }
        protected override void getData()
        {
            // Materialises the whole filtered result with ToList so the form receives an in-memory
            // list.
            selectionListForm.DataSource = entityContext.PRO_STC_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, orderficheref, clientref, itemref).ToList();
        }

        protected override PRO_STC_ORDERLINE_STLINE_VIEW getData(string pColumn, object pValue)
        {
            PRO_STC_ORDERLINE_STLINE_VIEW selectedData = null;
            // Only a string value gives a result; any other type, including null, returns null.
            // The typed text must equal the row's code (ITM.CODE) or name (ITM.NAME); another
            // column name matches either.
            string value = pValue as string;
            if (value != null)
            {
                selectedData = entityContext.PRO_STC_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, orderficheref, clientref, itemref)
                    .FirstOrDefault(p => pColumn == "ITM.CODE" ? p.CODE == value
                        : pColumn == "ITM.NAME" ? p.NAME == value
                        : p.CODE == value || p.NAME == value);
            }
            return selectedData;
        }

        public override PRO_STC_ORDERLINE_STLINE_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            PRO_STC_ORDERLINE_STLINE_VIEW selectedData = null;
            if (show)
            {
                // Maps the caller's column name to the grid's, e.g. "ITM.CODE" becomes "CODE". Any
                // other pColumn leaves the initial filter column empty.
                string column = string.Empty;
                if (pColumn == "ITM.CODE")
                {
                    column = "CODE";
                }

                if (pColumn == "ITM.NAME")
                {
                    column = "NAME";
                }

                createForm(Enums.SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);

                // Only an OK result sets selectedData, so a cancelled dialog returns null.
                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    selectedData = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // Returns early because no form was created on this path, so the Dispose below
                // runs only after createForm.
                selectedData = getData(pColumn, pValue);
                return selectedData;
            }
            selectionListForm.Dispose();
            return selectedData;
        }
    }
}
