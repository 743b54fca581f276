/*
 * Supplies the order-fiche picker with rows of PRO_ORDERFICHE_VIEW for the current Lgsetref,
 * transaction code, Roleref and default thread culture, narrowed by an optional filter string
 * fixed at construction. getData() loads the whole filtered list into the dialog, while
 * getData(column, value) fetches only the first row whose column starts with a string value.
 * ShowSingleSelect either runs a single-select dialog and returns the accepted row, or skips the
 * dialog and does the direct prefix lookup.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class OrderficheSelectionManager : SelectionManager<PRO_ORDERFICHE_VIEW, OrderficheSelectionForm>
    {
        private Trcodes _trcode;
        private string _filter;
        public OrderficheSelectionManager(Trcodes trcode, string filter)
        {
            _trcode = trcode;
            _filter = filter;
        }

        protected override void getData()
        {
            selectionListForm.Trcode = _trcode;
            // Trcode is handed to the form before the list, so the form knows the transaction code
            // when the rows arrive.
            selectionListForm.DataSource = entityContext.PRO_ORDERFICHE_VIEW(GlobalVariables.Lgsetref, (short)_trcode, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, _filter).ToList();

        }

        protected override PRO_ORDERFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_ORDERFICHE_VIEW po = null;
            // Non-string values give null without a query.
            if (pValue is string)
            {
                string value = ((string)pValue).Replace("'", "''");
                // Single quotes are doubled so the value stays inside the quoted literal. With
                // _filter "STATUS=1", column "FICHENO" and value "AB'1", the filter becomes
                // "STATUS=1 AND FICHENO LIKE 'AB''1%'". With an empty filter, it becomes "FICHENO
                // LIKE 'AB''1%'".
                po = entityContext.PRO_ORDERFICHE_VIEW(GlobalVariables.Lgsetref, (short)_trcode, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, (string.IsNullOrEmpty(_filter) ? string.Format("{0} LIKE '{1}%'", pColumn, value) : string.Format("{0} AND {1} LIKE '{2}%'", _filter, pColumn, value))).FirstOrDefault();
            }
            return po;

        }
        public override PRO_ORDERFICHE_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            PRO_ORDERFICHE_VIEW form = null;
            if (show)
            {
                createForm(SelectionTypes.Single);
                // The default layout is captured before the user's saved layout is applied, so it
                // holds the grid as built.
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);

                // On cancel the result stays null.
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    form = selectionListForm.SelectedItem;

                }
            }
            else
            {
                // No form was created on this path, so it returns before the Dispose below.
                form = getData(pColumn, pValue);
                return form;
            }
            selectionListForm.Dispose();
            return form;

        }
    }
}
