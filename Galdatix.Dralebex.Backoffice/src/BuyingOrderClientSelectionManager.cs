/*
 * Prepares the client picker for buying orders: getData sets the form's client-filter and
 * default-list settings, and the form's RefreshData event later chooses which client list fills
 * its grid. Values passed to the constructor take precedence; when one is null, getData reads it
 * from the ORDER_PARAMETER row with reference 148 or 149. Branch and source index are kept only to
 * narrow the ordered and offered client queries.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class BuyingOrderClientSelectionManager : SelectionManager<LG_CLIENTS_VIEW, BuyingOrderClientSelectionForm>
    {
        private readonly short branch;
        private readonly short sourceindex;
        private readonly ClientFilterParameterValue? clientFilterParameterValue;
        private readonly DefaultClientParameterValue? defaultClientParameterValue;

        public BuyingOrderClientSelectionManager(short pBranch, short pSourceindex,
            ClientFilterParameterValue? pClientFilterParameterValue = null,
            DefaultClientParameterValue? pDefaultClientParameterValue = null)
        {
            branch = pBranch;
            sourceindex = pSourceindex;
            clientFilterParameterValue = pClientFilterParameterValue;
            defaultClientParameterValue = pDefaultClientParameterValue;
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // The handler turns the chosen list kind into one of three entity queries, each of
            // which replaces the form's DataSource.
            selectionListForm.RefreshData += selectionListForm_RefreshData;
        }

        private void selectionListForm_RefreshData(DefaultClientParameterValue pClientList)
        {
            // Any value other than these three leaves the current DataSource as it is.
            switch (pClientList)
            {
                case DefaultClientParameterValue.All:
                    getAllData();
                    break;
                case DefaultClientParameterValue.FilteredOrders:
                    getOrderedData();
                    break;
                case DefaultClientParameterValue.FilteredContract:
                    getOfferedData();
                    break;
            }
        }

        protected override void getData()
        {
            // Stays 0 when the row is missing, its value is empty, or it is not numeric, because
            // TryParse writes 0 on failure; for example "abc" gives 0.
            int value = 0;
            if (clientFilterParameterValue == null)
            {
                ORDER_PARAMETER entry = entityContext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 148);
                if (entry != null && !string.IsNullOrEmpty(entry.VALUE))
                {
                    int.TryParse(entry.VALUE, out value);
                }
            }

            // The constructor value wins. Otherwise the stored number is cast directly, so a
            // number with no named enum member still becomes the setting.
            selectionListForm.ClientFilterParameter = (ClientFilterParameterValue) (clientFilterParameterValue.HasValue ? (int) clientFilterParameterValue.Value : value);

            int storedDefaultClient = 0;
            if (defaultClientParameterValue == null)
            {
                ORDER_PARAMETER entry = entityContext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 149);
                if (entry != null && !string.IsNullOrEmpty(entry.VALUE))
                {
                    int.TryParse(entry.VALUE, out storedDefaultClient);
                }
            }

            selectionListForm.DefaultClientParameter = (DefaultClientParameterValue) (defaultClientParameterValue.HasValue ? (int) defaultClientParameterValue.Value : storedDefaultClient);
        }

        protected override LG_CLIENTS_VIEW getData(string pColumn, object pValue)
        {
            // Lookup by column and value is not supported here and always returns null.
            return null;
        }

        private void getAllData()
        {
            selectionListForm.DataSource = entityContext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Empty).ToList();
        }

        private void getOrderedData()
        {
            // The ordered and offered queries take the same arguments, the fixed 2 plus branch and
            // sourceindex, and differ only in the view they read.
            selectionListForm.DataSource = entityContext.LG_ORDER_CLIENTS_VIEW(GlobalVariables.Lgsetref, (short)2, branch, sourceindex).ToList();
        }

        private void getOfferedData()
        {
            selectionListForm.DataSource = entityContext.LG_OFFER_CLIENTS_VIEW(GlobalVariables.Lgsetref, (short)2, branch, sourceindex).ToList();
        }
    }
}
