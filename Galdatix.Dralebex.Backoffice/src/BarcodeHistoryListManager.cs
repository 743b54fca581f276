/*
 * Opens the barcode history form either as an MDI child or as a modal dialog, and fills it from
 * stored-procedure results on the manager's own entity context. Both entry points wire the form's
 * Find and ClosedView events to this manager, so searches made in the form run find, and closing
 * the form saves the user layout and disposes the context. Each manager therefore serves one form
 * and is not reused after that form closes.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class BarcodeHistoryListManager
    {
        #region Values
        /// <summary>
        /// Set only by the second constructor and used only by ShowModal.
        /// </summary>
        private string barcode;

        EntityModelContainer dbcontext;
        BarcodeHistoryListForm barcodeHistoryListForm;
        #endregion

        #region Form Funcs
        public BarcodeHistoryListManager()
        {
            dbcontext = new EntityModelContainer();
        }

        public BarcodeHistoryListManager(string pBarcode)
        {
            barcode = pBarcode;
            dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            using (var wait = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // An already open history form is left as it is and gets no second subscription;
                // the splash screen is still disposed by the using block.
                if (ApplicationForm.IsFormAlreadyOpen<BarcodeHistoryListForm>())
                {
                    return;
                }

                // The MDI form opens empty: no barcode is passed, so data arrives only through the
                // form's Find event.
                barcodeHistoryListForm = ApplicationForm.ShowMdiForm<BarcodeHistoryListForm>();
                subscribeEvents();
                barcodeHistoryListForm.InfoDataSource = null;
                barcodeHistoryListForm.DataSource = null;
                ApplicationForm.ReadUserLayout(barcodeHistoryListForm);
            }
        }

        public void ShowModal()
        {
            using (var wait = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                using (barcodeHistoryListForm = ApplicationForm.CreateModalForm<BarcodeHistoryListForm>())
                {
                    subscribeEvents();
                    // BarcodeText must be set before find, because the history and location
                    // queries read the barcode from the form rather than from the parameter.
                    barcodeHistoryListForm.BarcodeText = barcode;
                    find(barcode);
                    ApplicationForm.ReadUserLayout(barcodeHistoryListForm);
                    barcodeHistoryListForm.ShowDialog();
                }
            }
        }

        private void subscribeEvents()
        {
            barcodeHistoryListForm.Find += find;
            barcodeHistoryListForm.ClosedView += formClosed;
        }
        #endregion

        #region Form Events
        private void find(string pBarcode)
        {
            // Null or empty input returns without a message and leaves any earlier results on
            // screen.
            if (string.IsNullOrEmpty(pBarcode))
            {
                return;
            }

            PRO_LABEL_STATE proLabelState = dbcontext.PRO_LABEL_STATE(GlobalVariables.Lgsetref, pBarcode).FirstOrDefault();
            // A missing row or a blank BARCODE counts as not found; all four grids are cleared so
            // stale data from an earlier search does not stay.
            if (proLabelState == null || string.IsNullOrEmpty(proLabelState.BARCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_not_found);
                barcodeHistoryListForm.InfoDataSource = null;
                barcodeHistoryListForm.DataSource = null;
                barcodeHistoryListForm.unitsDataSource = null;
                barcodeHistoryListForm.LocationDataSource = null;
                return;
            }

            barcodeHistoryListForm.InfoDataSource = proLabelState;
            // ToArray runs each query at once, and the current default culture name is passed
            // along with the barcode.
            barcodeHistoryListForm.DataSource = dbcontext.PRO_BARCODE_HISTORY(GlobalVariables.Lgsetref, barcodeHistoryListForm.BarcodeText, CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
            barcodeHistoryListForm.LocationDataSource = dbcontext.PRO_BARCODE_LOCATION(GlobalVariables.Lgsetref, barcodeHistoryListForm.BarcodeText, CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
            barcodeHistoryListForm.unitsDataSource = dbcontext.PRO_LABEL_CARD_UNITA_INFO(GlobalVariables.Lgsetref, pBarcode).ToList();
        }

        private void formClosed()
        {
            ApplicationForm.SaveUserLayout(barcodeHistoryListForm, false);

            // The context is disposed here, so find must not run again on this manager.
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
        #endregion
    }
}
