/*
 * Shows the barcodes attached to a planned production order in a modal list, narrowed to one
 * line's item and unit when a line view is supplied. Show loads the rows with a stored procedure,
 * hooks the form's add, delete, history and refresh events, then blocks in ShowDialog until the
 * form closes. Adding opens a separate selection dialog and then reloads. Deleting calls a cancel
 * procedure and either warns with a looked-up error text or reloads. getData creates the database
 * context that delete and the error lookup use, so it must run before any form event fires.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionBarcodeListManager
    {
        private PRO_PPRODORDFICHE_VIEW currProdordFicheView;
        private PRO_PPRODLINE_VIEW currProdlineView;
        PlannedProductionBarcodeListForm barcodeListForm;
        EntityModelContainer dbcontext;
        /// <summary>
        /// Both values are only forwarded unchanged to the selection manager when barcodes are
        /// added.
        /// </summary>
        private int expirationDateParam, canExceedAmountParam;
        /// <summary>
        /// Cache of active error messages, filled the first time a delete fails and then reused.
        /// </summary>
        IList<ERRMESSAGE> errorList = null;

        private bool consumeAmountOfExcess;
        private bool wasteAmountOfExcess;

        public PlannedProductionBarcodeListManager(PRO_PPRODORDFICHE_VIEW pProdordFicheView, PRO_PPRODLINE_VIEW pProdlineView, int pExpirationDateParam, int pCanExceedAmountParam)
        {
            currProdordFicheView = pProdordFicheView;
            currProdlineView = pProdlineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
        }

        public void Show(bool pIsInViewMode)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (barcodeListForm = new PlannedProductionBarcodeListForm())
            {
                ApplicationForm.ReadUserLayout(barcodeListForm);
                barcodeListForm.IsReadOnly = pIsInViewMode;

                // Loading comes before event subscription so dbcontext already exists when a
                // delete handler can run.
                getData();

                subScribeEvents();

                barcodeListForm.ShowDialog();
            }
        }

        private void getData()
        {
            // Each load creates a fresh context, so a refresh reads current database rows rather
            // than entities cached by an earlier context.
            dbcontext = new EntityModelContainer();
            int? entityEntry = null;
            // Without a line view, null item and unit filters are passed; entityEntry is always
            // passed as null.
            int? itemref = currProdlineView == null ? new Nullable<int>() : currProdlineView.ITEMREF;
            int? uomref = currProdlineView == null ? new Nullable<int>() : currProdlineView.UOMREF;
            // The stored procedure also receives the current default culture name.
            barcodeListForm.DataSource = dbcontext.PRO_PPRODORDFICHE_BARCODE_LIST(GlobalVariables.Lgsetref, currProdordFicheView.LOGICALREF, entityEntry, itemref, uomref, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }

        private void getErrorList()
        {
            errorList = dbcontext.ERRMESSAGE.Where(p => p.ACTIVE).ToList();
        }

        private void subScribeEvents()
        {
            barcodeListForm.AddBarcode += addBarcode;
            barcodeListForm.DeleteBarcode += deleteBarcode;
            barcodeListForm.ViewBarcodeHistory += viewBarcodeHistory;
            barcodeListForm.RefreshList += refresh;
        }

        void refresh()
        {
            getData();
        }

        void addBarcode(bool pIsCalculated)
        {
            // Adding needs a line, because the selection manager is built from currProdlineView.
            if (currProdlineView == null)
                return;

            PlannedProductionBarcodeSelectionManager barcodeSelectionManager = new PlannedProductionBarcodeSelectionManager(currProdordFicheView, currProdlineView, expirationDateParam, canExceedAmountParam);
            barcodeSelectionManager.ShowMultiSelect();

            // The list is reloaded after the selection dialog closes, whether or not anything was
            // chosen.
            refresh();
        }

        void deleteBarcode()
        {
            PRO_PPRODORDFICHE_BARCODE_LIST barcode = barcodeListForm.SelectedBarcode;
            if (barcode != null)
            {
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_0_barcode_will_be_deleted_1_are_you_sure_you_want_to_continue, barcode.BARCODE, Environment.NewLine)))
                {
                    // The cancel procedure's first returned value is a message number, where 0
                    // means success; FirstOrDefault yields null when no row comes back.
                    int? messagenr = dbcontext.PRO_PPRODORDFICHE_BARCODE_CANCEL(GlobalVariables.Lgsetref, barcode.BARCODE, barcode.PPRODORDFICHEREF, barcode.PPRODLINEREF).FirstOrDefault();
                    // A null result also counts as failure here; no NR can match null, so the
                    // warning then shows the undefined-message text.
                    if (messagenr != 0)
                    {
                        if (errorList == null || errorList.Count == 0)
                            getErrorList();

                        ERRMESSAGE error = errorList.FirstOrDefault(p => p.NR == messagenr);
                        ApplicationForm.ShowWarningMessage(string.Format(MessageResources.barcode_0_error_1, barcode.BARCODE, error == null ? MessageResources.the_error_message_is_not_defined : error.ERRMESSAGE1));
                    }

                    // Only a successful cancel reloads the list, so a failed one leaves the grid
                    // as it was.
                    if (messagenr == 0)
                    {
                        getData();
                    }
                }
            }
        }

        void viewBarcodeHistory()
        {
            if (barcodeListForm.SelectedBarcode != null)
            {
                BarcodeHistoryListManager barcodeHistoryManager = new BarcodeHistoryListManager(barcodeListForm.SelectedBarcode.BARCODE);
                barcodeHistoryManager.ShowModal();
            }
        }
    }
}
