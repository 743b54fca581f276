/*
 * Drives the client selection list for sales orders on top of the generic SelectionManager.
 * getData only decides which filter and which default list the form starts with. It takes each
 * from the constructor argument when one is given and otherwise from ORDER_PARAMETER rows. The
 * rows shown are loaded when the form raises RefreshData, which picks all clients, clients with
 * orders or clients with offers from the requested list. The EmanetSevk module is the exception:
 * there escrow order clients are loaded. Branch and source index narrow every list except the full
 * client list.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Cari seçim işlemlerini manage eder.
    /// </summary>
    public class SalesOrderClientSelectionManager : SelectionManager<LG_CLIENTS_VIEW, SalesOrderClientSelectionForm>
    {
        /// <summary>
        /// Branch and source index are passed to the order, offer and escrow views; getAllData does
        /// not use them.
        /// </summary>
        short branch;
        short sourceindex;
        /// <summary>
        /// Null means getData reads the value from the order parameters; a non-null value given
        /// here wins over the parameter row.
        /// </summary>
        ClientFilterParameterValue? clientFilterParameterValue;
        DefaultClientParameterValue? defaultClientParameterValue;
        /// <summary>
        /// Only EmanetSevk changes behaviour: with it, every refresh loads escrow order clients
        /// whatever list is requested.
        /// </summary>
        Common.Enums.Modules? module;
        /// <summary>
        /// SalesOrderClientSelectionManager sınıfının yeni bir örneğini oluşturur.
        /// </summary>
        public SalesOrderClientSelectionManager(
            short pBranch,
            short pSourceindex,
            ClientFilterParameterValue? pClientFilterParameterValue = null,
            DefaultClientParameterValue? pDefaultClientParameterValue = null,
            Common.Enums.Modules? pModule = null)
        {
            branch = pBranch;
            sourceindex = pSourceindex;
            clientFilterParameterValue = pClientFilterParameterValue;
            defaultClientParameterValue = pDefaultClientParameterValue;
            module = pModule;
        }

        /// <summary>
        /// Ekranın event'lerini subscribe eder.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Base subscriptions run first; this adds the refresh handler that actually fills the
            // list.
            selectionListForm.RefreshData += selectionListForm_RefreshData;
        }

        /// <summary>
        /// Yenile butonu tiklaninca raise edilen event.
        /// </summary>
        private void selectionListForm_RefreshData(DefaultClientParameterValue pClientList)
        {
            if (module == Common.Enums.Modules.EmanetSevk)
            {
                getEscrowOrderedData();
            }
            else
            {
                // Any value other than the three listed leaves DataSource as it was.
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
        }

        /// <summary>
        /// Datalari getirir.
        /// </summary>
        protected override void getData()
        {
            // Starts at All and keeps it when no parameter row exists or its VALUE is empty.
            var clientFilter = (int)ClientFilterParameterValue.All;
            if (clientFilterParameterValue == null)
            {
                var parClientFilter = entityContext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderClintSelection);
                // If VALUE does not parse, TryParse writes 0 into clientFilter, so the cast below
                // yields enum value 0. Example: with no constructor value and VALUE "2", the form
                // gets (ClientFilterParameterValue)2.
                if (parClientFilter != null && !string.IsNullOrEmpty(parClientFilter.VALUE))
                    Int32.TryParse(parClientFilter.VALUE, out clientFilter);
            }
            selectionListForm.ClientFilterParameter = (ClientFilterParameterValue)(clientFilterParameterValue ?? (ClientFilterParameterValue)clientFilter);

            var defClient = (int)DefaultClientParameterValue.All;
            if (defaultClientParameterValue == null)
            {
                var parClientFilter = entityContext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderDefaultClintSelection);

                if (parClientFilter != null && !string.IsNullOrEmpty(parClientFilter.VALUE))
                    Int32.TryParse(parClientFilter.VALUE, out defClient);
            }

            // The same rule as the filter applies: constructor value first, then the
            // SalesOrderDefaultClintSelection row, else All.
            selectionListForm.DefaultClientParameter = (DefaultClientParameterValue)(defaultClientParameterValue ?? (DefaultClientParameterValue)defClient);
        }

        /// <summary>
        /// Lookup by column returns null for every column and value.
        /// </summary>
        protected override LG_CLIENTS_VIEW getData(string pColumn, object pValue)
        {
            return null;
        }

        /// <summary>
        /// Tüm Datalari getirir.
        /// </summary>
        void getAllData()
        {
            // Each loader runs its stored query with the current Lgsetref and hands the form a
            // materialized list, replacing whatever it showed.
            selectionListForm.DataSource = entityContext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Empty).ToList();
        }

        /// <summary>
        /// Siparişli Cariler
        /// </summary>
        void getOrderedData()
        {
            selectionListForm.DataSource = entityContext.LG_ORDER_CLIENTS_VIEW(GlobalVariables.Lgsetref, (short)1, branch, sourceindex).ToList();
        }

        /// <summary>
        /// Tekliflendi Cariler
        /// </summary>
        void getOfferedData()
        {
            selectionListForm.DataSource = entityContext.LG_OFFER_CLIENTS_VIEW(GlobalVariables.Lgsetref, (short)1, branch, sourceindex).ToList();
        }

        /// <summary>
        /// Escrow sipariş cari datasını getirir.
        /// </summary>
        void getEscrowOrderedData()
        {
            // Takes no status argument, unlike the order and offer views; only Lgsetref, branch
            // and source index are passed.
            selectionListForm.DataSource = entityContext.LG_ESCROW_ORDER_CLIENTS_VIEW(GlobalVariables.Lgsetref, branch, sourceindex).ToList();
        }
    }
}
