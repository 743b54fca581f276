/*
 * Lets the user pick an item for quick production, using rows from LG_QPROD_ITEMS_VIEW limited by
 * the stored source index and filter. ShowSingleSelect either opens a list form or looks up the
 * first match directly, depending on its show flag.
 */
using DevExpress.Data;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Linq;
using System.Windows.Forms;
    
namespace Galdatix.Dralebex.Backoffice
{
    public class QuickProductionItemSelectionManager : SelectionManager<LG_ITEMS_VIEW, QuickProductionItemSelectionForm>
    {
        short sourceindex;
        string filter;
        public QuickProductionItemSelectionManager(short pSourceindex, string pFilter)
        {
            sourceindex = pSourceindex;
            filter = pFilter;
        }
        protected override void getData()
        {
            // Fills the form with every matching row, so the form must already exist.
            selectionListForm.DataSource = entityContext.LG_QPROD_ITEMS_VIEW(GlobalVariables.Lgsetref,sourceindex,filter).ToList();
        }
        protected override LG_ITEMS_VIEW getData(string pColumn, object pValue)
        {

            LG_ITEMS_VIEW item = null;
            // Only string values are searched; any other value returns null.
            if (pValue is string)
            {
                string value = ((string)pValue).Replace("'", "''");
                // With filter "X=1", column CODE and value "AB", the query uses "X=1 AND CODE LIKE
                // 'AB%'", a prefix match, and returns only the first row.
                item = entityContext.LG_QPROD_ITEMS_VIEW(GlobalVariables.Lgsetref, sourceindex, string.IsNullOrEmpty(filter) ? $"{pColumn} LIKE '{value}%'" : $"{filter} AND {pColumn} LIKE '{value}%'").FirstOrDefault();
            }
            return item;
        }
      

        public override LG_ITEMS_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ITEMS_VIEW item = null;
            if (show)
            {
                string column = string.Empty;

                // Any other column name leaves the initial filter column empty.
                if (pColumn == "ITM.CODE") column = "CODE";
                if (pColumn == "ITM.NAME") column = "NAME";
                

                createForm(Common.Enums.SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    item = selectionListForm.SelectedItem;
            }
            else
            {
                // No form is created on this path, so it returns before Dispose.
                item = getData(pColumn, pValue);
                return item;
            }
            selectionListForm.Dispose();
            return item;
        }
    }
}
