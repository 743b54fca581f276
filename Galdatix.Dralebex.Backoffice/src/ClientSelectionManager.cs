/*
 * Loads client rows for the client selection form: either the whole list limited by the
 * constructor's filter, or the first row whose given column starts with a text.
 */
using System;
using System.Linq;

using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ClientSelectionManager : SelectionManager<LG_CLIENTS_VIEW, ClientSelectionForm>
    {
        private string filter;

        public ClientSelectionManager(string pFilter)
        {
            filter = pFilter;
        }

        protected override void getData()
        {
            selectionListForm.DataSource = entityContext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, filter).ToList();
        }

        protected override LG_CLIENTS_VIEW getData(string pColumn, object pValue)
        {
            LG_CLIENTS_VIEW client = null;
            if (pValue is string)
            {
                // Example: filter "ACTIVE=1", column CODE and value AB'C give "ACTIVE=1 AND CODE
                // LIKE 'AB''C%'". Quotes are doubled to stay inside the literal, and a non-string
                // value returns null without a query.
                client = entityContext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.IsNullOrEmpty(filter) ? string.Format("{0} LIKE '{1}%'", pColumn, ((string)pValue).Replace("'", "''")) : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, ((string)pValue).Replace("'", "''"))).FirstOrDefault();
            }
            return client;
        }
    }
}
