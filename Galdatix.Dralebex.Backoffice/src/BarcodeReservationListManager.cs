/*
 * Shows a modal list of reserved barcodes for a single order, location order or production order,
 * either for the whole fiche or for one line. Each constructor fills one fiche/line pair of views
 * and leaves the other pairs null, and getData builds its filter from whichever pair is set. Show
 * loads the list, wires the form's events and then blocks in ShowDialog. The add, delete and
 * refresh handlers reload the list through getData, which recreates dbcontext on each load.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class BarcodeReservationListManager
    {
        #region members

        #region current records
        PRO_ORDERFICHE_VIEW currOrderFicheView;
        PRO_ORDERLINE_VIEW currOrderlineView;

        //EMİRLER
        PRO_LOCORDERFICHE_VIEW currLocOrderFicheView;
        PRO_LOCORDERLINE_VIEW currLocOrderineView;

        //ÜRETİM ORDERLER
        PRO_PPRODORDFICHE_VIEW currProdordFicheView;
        PRO_PPRODLINE_VIEW currProdlineView;

        #endregion current records

        //ekranlar
        BarcodeReservationListForm barcodeListForm;

        EntityModelContainer dbcontext;
        int expirationDateParam;
        /// <summary>
        /// Only passed on to the barcode selection manager in addBarcode.
        /// </summary>
        int canExceedAmountParam;
        /// <summary>
        /// 0 filters by fiche only, 1 by fiche and line, and any other value adds no filter.
        /// </summary>
        int showType;
        #endregion members

        #region constructor

        public BarcodeReservationListManager(PRO_ORDERFICHE_VIEW pOrderFicheView, PRO_ORDERLINE_VIEW pOrderineView, int pExpirationDateParam, int pCanExceedAmountParam, int pShowType)
        {
            currOrderFicheView = pOrderFicheView;
            currOrderlineView = pOrderineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            showType = pShowType;

        }

        public BarcodeReservationListManager(PRO_LOCORDERFICHE_VIEW pLocOrderFicheView, PRO_LOCORDERLINE_VIEW pLocOrderlineView, int pExpirationDateParam, int pCanExceedAmountParam, int pShowType)
        {
            currLocOrderFicheView = pLocOrderFicheView;
            currLocOrderineView = pLocOrderlineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            showType = pShowType;

        }

        public BarcodeReservationListManager(PRO_PPRODORDFICHE_VIEW pProdordFicheView, PRO_PPRODLINE_VIEW pProdlineView, int pExpirationDateParam, int pCanExceedAmountParam, int pShowType)
        {
            currProdordFicheView = pProdordFicheView;
            currProdlineView = pProdlineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            showType = pShowType;

        }
        #endregion constructor

        #region methods

        /// <summary>
        /// Barkod rezervasyon listesi formu gösterilir
        /// </summary>
        public void Show(bool pIsInViewMode)
        {
            using (var splashScreen = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                using (barcodeListForm = new BarcodeReservationListForm())
                {
                    ApplicationForm.ReadUserLayout(barcodeListForm);

                    barcodeListForm.IsReadOnly = pIsInViewMode;

                    // Data is loaded before events are attached and before ShowDialog, which
                    // blocks until the form closes; the form is disposed when the using block
                    // ends.
                    getData();

                    subScribeEvents();

                    barcodeListForm.ShowDialog();
                }
            }
        }

        #region private methods


        void getData()
        {
            dbcontext = new EntityModelContainer();

            // The filter fragment starts with AND, so an empty string means no extra restriction
            // on the procedure's result.
            string filterCondition = string.Empty;

            // Each constructor sets only one fiche view, so at most one of these three branches
            // runs.
            if (currOrderFicheView != null)
                filterCondition = showType == 0 ? string.Format("AND LBLR.ORDERFICHREF = {0}", currOrderFicheView.LOGICALREF) : showType == 1 && currOrderlineView != null ? string.Format("AND LBLR.ORDERFICHREF = {0} AND LBLR.ORDERLINEREF = {1}", currOrderFicheView.LOGICALREF, currOrderlineView.LOGICALREF) : string.Empty;

            if (currLocOrderFicheView != null)
                filterCondition = showType == 0 ? string.Format("AND LBLR.LOCORDERFICHEREF = {0}", currLocOrderFicheView.LOGICALREF) : showType == 1 && currLocOrderineView != null ? string.Format("AND LBLR.LOCORDERFICHEREF = {0} AND LBLR.LOCORDERLINEREF = {1}", currLocOrderFicheView.LOGICALREF, currLocOrderineView.LOGICALREF) : string.Empty;

            // A production line with LOGICALREF 0 or less is matched by item and variant instead,
            // with a null variant treated as 0; for example, fiche 10, item 5 and a null variant
            // give "AND LBLR.PPRODORDFICHEREF = 10 AND LBLR.ITEMREF = 5 AND LBLR.VARIANTREF = 0".
            if (currProdordFicheView != null)
                filterCondition = showType == 0 ? string.Format("AND LBLR.PPRODORDFICHEREF = {0}", currProdordFicheView.LOGICALREF) : showType == 1 && currProdlineView != null ? currProdlineView.LOGICALREF > 0 ? string.Format("AND LBLR.PPRODORDFICHEREF = {0} AND LBLR.PPRODLINEREF = {1}", currProdordFicheView.LOGICALREF, currProdlineView.LOGICALREF) : string.Format("AND LBLR.PPRODORDFICHEREF = {0} AND LBLR.ITEMREF = {1} AND LBLR.VARIANTREF = {2}", currProdordFicheView.LOGICALREF, currProdlineView.ITEMREF, currProdlineView.VARIANTREF ?? 0) : string.Empty;

            // The result is materialized with ToList, so the form binds to an in-memory list
            // rather than a live query.
            barcodeListForm.DataSource = dbcontext.PRO_BARCODE_RESERVATION_BARCODE_LIST(GlobalVariables.Lgsetref, CultureInfo.DefaultThreadCurrentCulture.Name, filterCondition).ToList();

        }

        void subScribeEvents()
        {
            barcodeListForm.AddBarcode += addBarcode;

            barcodeListForm.DeleteBarcode += deleteBarcode;

            barcodeListForm.ViewBarcodeHistory += viewBarcodeHistory;

            barcodeListForm.RefreshList += refresh;
        }

        private void refresh()
        {
            getData();
        }

        void addBarcode()
        {
            // Adding barcodes is possible only when the manager was built with a production order
            // line; for the other two contexts this handler does nothing.
            if (currProdlineView == null)
                return;

            BarcodeReservationBarcodeSelectionManager manager = new BarcodeReservationBarcodeSelectionManager(currProdordFicheView, currProdlineView, expirationDateParam, canExceedAmountParam);
            manager.ShowMultiSelect();

            // The list is reloaded after the selection dialog closes so that new reservations
            // appear.
            refresh();
        }

        void deleteBarcode()
        {
            var selectedBarcode = barcodeListForm.SelectedBarcode;

            // Nothing happens unless a row is selected and the user confirms.
            if (selectedBarcode != null && ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_0_barcode_will_be_deleted_1_are_you_sure_you_want_to_continue, selectedBarcode.BARCODE, Environment.NewLine)))
            {
                int result = 0;

                // The lookup uses the context from the latest getData call, so the entity is
                // tracked by the same context that saves it.
                var currrent = dbcontext.LABEL_CARD_RESERVED.FirstOrDefault(p => p.LOGICALREF == selectedBarcode.LOGICALREF);

                // A reservation that can no longer be found is skipped without a message.
                if (currrent == null)
                    return;

                // The reservation row is not removed; it is marked as cancelled with the time and
                // the current user.
                currrent.ISCANCELLED = true;
                currrent.CANCELLEDDATE = DateTime.Now;
                currrent.CANCELLEDUSERREF = GlobalVariables.Userref;


                dbcontext.Entry(currrent).State = EntityState.Modified;

                try
                {
                    result = dbcontext.SaveChanges();
                }
                catch (Exception)
                {
                    // On failure the list is not reloaded and the entity stays modified in the
                    // current context until the next getData replaces that context.
                    ApplicationForm.ShowErrorMessage(MessageResources.the_delete_operation_failed, TitleResources.error);
                    return;
                }

                // The list is reloaded only when SaveChanges reports at least one written row.
                if (result > 0)
                {
                    refresh();
                }
            }
        }

        void viewBarcodeHistory()
        {
            // History is shown only for a selected row and is keyed by its barcode text.
            if (barcodeListForm.SelectedBarcode != null)
            {
                BarcodeHistoryListManager manager = new BarcodeHistoryListManager(barcodeListForm.SelectedBarcode.BARCODE);
                manager.ShowModal();
            }
        }
        #endregion private methods

        #endregion methods
    }
}
