/*
 * Opens the stop-transaction MDI form for one planned production order and fills it from
 * PRO_PPSTOPTRANS_VIEW. The manager owns the EntityModelContainer it queries. Show opens the form,
 * hooks ClosedView and then loads the data, and closing the view disposes the context and closes
 * the form.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionOrderStopTransactionManager
    {
        int _pprodordref;

        int _lgprodordref;

        int _lgdisplineref;

        string _ficheno;

        /// <summary>
        /// Created in the constructor and disposed only in formClosed.
        /// </summary>
        EntityModelContainer dbcontext;

        PlannedProductionOrderStopTransactionForm stopTransactionForm;

        public PlannedProductionOrderStopTransactionManager(int pprodordref, int lgprodordref, int lgdisplineref, string ficheno)
        {
            _pprodordref = pprodordref;
            _lgprodordref = lgprodordref;
            _lgdisplineref = lgdisplineref;
            _ficheno = ficheno;

            dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Nothing opens while an OrderParametersForm is already open.
                if (ApplicationForm.IsFormAlreadyOpen<OrderParametersForm>())
                    return;

                stopTransactionForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderStopTransactionForm>(_ficheno);
                // ClosedView is hooked before the query so that closing the view disposes the
                // context.
                subscribeEvents();
                getData();
            }
        }

        private void subscribeEvents()
        {
            stopTransactionForm.ClosedView += formClosed;
        }

        private void getData()
        {
            // ToList runs the query immediately, so the form receives a filled list rather than a
            // deferred query over the context.
            stopTransactionForm.DataSource = dbcontext.PRO_PPSTOPTRANS_VIEW(GlobalVariables.Lgsetref, _pprodordref, _lgdisplineref).ToList();
        }

        private void formClosed()
        {
            if (dbcontext != null)
                dbcontext.Dispose();

            stopTransactionForm.Close();
        }
    }
}
