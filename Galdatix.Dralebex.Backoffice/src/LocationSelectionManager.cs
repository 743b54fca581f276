/*
 * Looks up locations through the PRO_LOCATION_LIST_VIEW query for a given branch and source. It
 * can do this by opening a single-selection dialog, or silently by returning the first row whose
 * column starts with a given value. The three constructor values are stored once and passed to
 * every query, so the dialog list and the silent lookup share the same branch, source and base
 * filter. ShowSingleSelect picks the path from its show flag.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using Common.Enums;
    using Entity;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using static System.String;

    public class LocationSelectionManager : SelectionManager<PRO_LOCATION_LIST_VIEW, LocationSelectionForm>
    {
        
        private  short brach;

        private  short sourceindex;

        private  string filter;

        public LocationSelectionManager(short pBrach, short pSourceindex, string pFilter)
        {
            brach = pBrach;

            sourceindex = pSourceindex;

            filter = pFilter;
        }


        protected override void getData()
        {
            selectionListForm.DataSource = entityContext.PRO_LOCATION_LIST_VIEW(brach, sourceindex, filter).ToList();
        }

        /// <summary>
        /// Returns null for any non-string value. Otherwise it appends a prefix LIKE condition to
        /// the stored filter, joined with AND when a filter exists, and takes the first matching
        /// row. For example, column CODE, value A1 and no filter give "CODE LIKE 'A1%'".
        /// </summary>
        protected override PRO_LOCATION_LIST_VIEW getData(string pColumn, object pValue)
        {
            PRO_LOCATION_LIST_VIEW result = null;

            if (pValue is string)
            {
                // Single quotes are doubled, so O'K becomes O''K inside the literal.
                string value = ((string)pValue).Replace("'", "''");

                result = entityContext.PRO_LOCATION_LIST_VIEW(brach, sourceindex, IsNullOrEmpty(filter) ? Format("{0} LIKE '{1}%'", pColumn, value) : Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }

            return result;

        }

        public override PRO_LOCATION_LIST_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            PRO_LOCATION_LIST_VIEW result = null;

            if (show)
            {
                string FieldName = string.Empty;



                // Only ITM.CODE and ITM.NAME map to a field, and any other column leaves FieldName
                // empty for the initial filter.
                switch (pColumn)
                {
                    case "ITM.CODE":

                        FieldName = "CODE";
                        break;

                    case "ITM.NAME":

                        FieldName = "NAME";
                        break;
                }




                // createForm must run first, because the calls below all use selectionListForm.
                createForm(SelectionTypes.Single);

                selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();

                selectionListForm.MarkSelection.AssignInitialFilter(FieldName, pValue);

                // result stays null when the dialog is closed without OK.
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    result = selectionListForm.SelectedItem;
                }

            }
            else
            {
                // This path returns early, so no form is created or disposed.
                result = getData(pColumn, pValue);
                return result;
            }

            selectionListForm.Dispose();

            return result;


        }





    }

}
