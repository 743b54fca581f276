/*
 * Offers item view rows, read through the LG_ITEMS_VIEW2 query with the global Lgsetref and a
 * source index and filter fixed at construction, in a single-selection list, or looks one row up
 * without any form. ShowSingleSelect picks the path: with show set it builds the form, loads
 * default and user layouts, seeds the auto-filter and returns the row chosen on OK; otherwise
 * getData returns the first row whose column starts with the value. getChildData narrows the
 * loaded list to variant rows of one row.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemVSelectionManager : DualSelectionManager<LG_ITEMS_VIEW2, LG_ITEMS_VIEW2, ItemVSelectionForm, VariantItemSelectionForm, VariantItemSelectionManager>
    {
        private readonly string filter;
        private readonly short sourceindex;
        private readonly string selectionListFormText;
        /// <summary>
        /// Leaves selectionListFormText null, so createForm keeps the form's own title.
        /// </summary>
        public ItemVSelectionManager(short pSourceindex, string pFilter)
        {
            sourceindex = pSourceindex;
            filter      = pFilter;
        }
        public ItemVSelectionManager(short pSourceindex, string pFilter, string pTitleText)
        {
            sourceindex = pSourceindex;
            filter = pFilter;
            selectionListFormText = pTitleText;
        }
        protected override void createForm(SelectionTypes pSelectionType)
        {
            base.createForm(pSelectionType);
            if (selectionListFormText != null)
                selectionListForm.Text = selectionListFormText;
        }
        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            selectionListForm.DataSource = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex, filter).ToList();
        }
        protected override LG_ITEMS_VIEW2 getData(string pColumn, object pValue)
        {
            LG_ITEMS_VIEW2 result = null;
            // Only string values are looked up; any other type, null included, yields null without
            // a query.
            if (pValue is string)
            {
                // Doubling single quotes keeps the value inside one quoted literal: O'Neil becomes
                // O''Neil, giving CODE LIKE 'O''Neil%'; with a construction filter F the text is F
                // AND CODE LIKE 'O''Neil%'.
                string safeValue = ((string)pValue).Replace("'", "''");
                string filterValue = string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, safeValue) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, safeValue);
                result = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, sourceindex, filterValue).FirstOrDefault();
            }
            return result;
        }
        public override LG_ITEMS_VIEW2 ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_ITEMS_VIEW2 result = null;
            if (show)
            {
                string column = string.Empty;
                // Only the two ITM-prefixed names map to a grid field; any other name leaves
                // column empty for the initial filter.
                if (pColumn == "ITM.CODE")
                    column = nameof(LG_ITEMS_VIEW2.CODE);
                if (pColumn == "ITM.NAME")
                    column = nameof(LG_ITEMS_VIEW2.NAME);
                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    result = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // This path returns before the Dispose below, since it creates no form.
                result = getData(pColumn, pValue);
                return result;
            }
            selectionListForm.Dispose();
            return result;
        }
        protected override List<LG_ITEMS_VIEW2> getChildData(LG_ITEMS_VIEW2 currRow)
        {
            // Variant rows come from the list already bound to the form, so getData must have
            // filled it; a row matches when it shares the item, unit set, unit and both conversion
            // factors and has a nonzero VARIANTREF.
            return selectionListForm.DataSource.Where(p => p.LOGICALREF == currRow.LOGICALREF &&
                                                           p.UNITSETREF == currRow.UNITSETREF &&
                                                           p.UOMREF == currRow.UOMREF &&
                                                           p.CONVFACT1 == currRow.CONVFACT1 &&
                                                           p.CONVFACT2 == currRow.CONVFACT2 &&
                                                           p.VARIANTREF != 0).ToList();
        }
    }
}
