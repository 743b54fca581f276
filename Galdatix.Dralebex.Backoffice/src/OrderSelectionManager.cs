/*
 * Looks up rows of the order reservation view for one item reference and an optional filter,
 * either through a single-selection dialog or by a direct prefix match. The constructor fixes the
 * item and filter used by every query, and ShowSingleSelect chooses the dialog or the direct
 * lookup by its show flag.
 */
using Galdatix.Dralebex.Common;
using System;
using System.Linq;
using DevExpress.XtraEditors;
namespace Galdatix.Dralebex.Backoffice
{
    public class OrderSelectionManager : SelectionManager<Entity.LG_BARCODE_ORDER_REZERVATION_VIEW, OrderSelectionForm>
    {
        private int itemref;
        /// <summary>
        /// Optional condition text; when non-empty it is joined with AND before the column match.
        /// </summary>
        private string filter;

        public OrderSelectionManager(int pitemref,string pFilter)
        {
            itemref = pitemref;
            filter = pFilter;
        }
        protected override void getData()
        {

            selectionListForm.DataSource = entityContext.LG_BARCODE_ORDER_REZERVATION_VIEW(GlobalVariables.Lgsetref, itemref, filter).ToList();

        }

        protected override Entity.LG_BARCODE_ORDER_REZERVATION_VIEW getData(string pColumn, object pValue)
        {
            Entity.LG_BARCODE_ORDER_REZERVATION_VIEW retVal = null;
            // Non-string values skip the query, so the result stays null.
            if (pValue is string)
            {
                string value = ((string)pValue).Replace("'", "''");
                // Quotes are doubled and a trailing % makes a prefix match, e.g. filter X=1,
                // column CODE, value A'B gives "X=1 AND CODE LIKE 'A''B%'"; only the first row is
                // kept.
                retVal = entityContext.LG_BARCODE_ORDER_REZERVATION_VIEW(GlobalVariables.Lgsetref, itemref, string.IsNullOrEmpty(filter) ? String.Format("{0} LIKE '{1}%'", pColumn, value) : String.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }
            return retVal;
        }

        public override Entity.LG_BARCODE_ORDER_REZERVATION_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            Entity.LG_BARCODE_ORDER_REZERVATION_VIEW retVal = null;
            if (show)
            {
                string field = string.Empty;
                // Any other column leaves the initial filter field empty.
                if (pColumn == "ITM.CODE")
                    field = "CODE";
                if (pColumn == "ITM.NAME")
                    field = "NAME";

                // The form is created and its layouts loaded before single mode and the initial
                // filter are applied.
                createForm(Common.Enums.SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(field, pValue);
                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    retVal = selectionListForm.SelectedItem;
            }
            else
            {
                // No form is created here, so this path returns before the Dispose below.
                retVal = getData(pColumn, pValue);
                return retVal;
            }
            selectionListForm.Dispose();
            return retVal;
        }
    }
}
