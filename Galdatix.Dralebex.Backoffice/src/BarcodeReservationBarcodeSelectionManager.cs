/*
 * Drives a modal barcode selection dialog that reserves labels against a production order line. It
 * loads candidate barcodes into the form, checks amounts as the user enters them, and writes a
 * LABEL_CARD_RESERVED row for each barcode given a positive amount. One EntityModelContainer,
 * created in the constructor, serves the error-message cache, the loading and the saving, and it
 * lives until the form raises ClosedView, which disposes it. ShowMultiSelect is the entry point.
 * createForm wires the form's Save, InsAmountChanging, CalcTotalAmount and ClosedView events back
 * to this class before loading data, and each successful save reloads the list.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using System.Windows.Forms;
using System.Globalization;
using System;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Subclasses can override createForm, and selectionListForm and dbcontext are protected so
    /// such overrides can reach them.
    /// </summary>
    public class BarcodeReservationBarcodeSelectionManager 
    {
        private PRO_ORDERFICHE_VIEW currOrderFicheView;
        private PRO_ORDERLINE_VIEW currOrderlineView;
        private PRO_LOCORDERFICHE_VIEW currLocOrderFicheView;
        private PRO_LOCORDERLINE_VIEW currLocOrderineView;
        /// <summary>
        /// Only this fiche and the production line field below are read by the form, loading and
        /// saving code, and only the production order constructor sets them.
        /// </summary>
        private PRO_PPRODORDFICHE_VIEW currProdordFicheView;
        private PRO_PPRODLINE_VIEW currProdlineView;
        private int expirationDateParam;
        private int canExceedAmountParam;
        protected BarcodeReservationBarcodeSelectionForm selectionListForm;
        private IList<ERRMESSAGE> errorList;
        /// <summary>
        /// Every query and the save share this context; ClosedView disposes it, so the manager
        /// cannot load or save after its dialog closes.
        /// </summary>
        protected EntityModelContainer dbcontext;

        public BarcodeReservationBarcodeSelectionManager(PRO_ORDERFICHE_VIEW pOrderFicheView, PRO_ORDERLINE_VIEW pOrderineView, int pExpirationDateParam,int pCanExceedAmountParam)
        {
            currOrderFicheView = pOrderFicheView;
            currOrderlineView = pOrderineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            dbcontext = new EntityModelContainer();
            getErrorList();
        }
        public BarcodeReservationBarcodeSelectionManager(PRO_LOCORDERFICHE_VIEW pLocOrderFicheView, PRO_LOCORDERLINE_VIEW pLocOrderlineView, int pExpirationDateParam, int pCanExceedAmountParam)
        {
            currLocOrderFicheView = pLocOrderFicheView;
            currLocOrderineView = pLocOrderlineView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            dbcontext = new EntityModelContainer();
            getErrorList();
        }
        /// <summary>
        /// createForm, getData and Save read the fiche's TRCODE, BRANCH, SOURCEINDEX and
        /// LOGICALREF, and the line's item, variant, unit and conversion factors.
        /// </summary>
        public BarcodeReservationBarcodeSelectionManager(PRO_PPRODORDFICHE_VIEW pProdordFicheView, PRO_PPRODLINE_VIEW pProdlineView, int pExpirationDateParam, int pCanExceedAmountParam)
        {
            currProdlineView = pProdlineView;
            currProdordFicheView = pProdordFicheView;
            expirationDateParam = pExpirationDateParam;
            canExceedAmountParam = pCanExceedAmountParam;
            dbcontext = new EntityModelContainer();
            getErrorList();
        }
        public void ShowMultiSelect()
        {
            // The wait splash stays up through form creation and data loading, and is disposed
            // only after the modal dialog returns.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                createForm(SelectionTypes.Multi);
                // The default layout is applied first so that the user's saved layout, read next,
                // can override it.
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here once ShowDialog returns.
                selectionListForm.Dispose();
            }
        }
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            selectionListForm = ApplicationForm.CreateModalForm<BarcodeReservationBarcodeSelectionForm>();
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;
            selectionListForm.ProdordLineData = currProdlineView;
            // Amount editing is switched off when TRCODE is 13, the same case in which getData
            // loads the producible list instead of the outable one.
            selectionListForm.AllowEditAmount = currProdordFicheView.TRCODE != 13;
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.FreeMarkSelection.AttachMulti();
            // Handlers are attached before getData assigns DataSource, so they are already in
            // place when data first reaches the form.
            subscribeEvents();
            getData();
        }
        private void subscribeEvents()
        {
            selectionListForm.Save += Save;
            selectionListForm.InsAmountChanging += insAmountChanging;
            selectionListForm.CalcTotalAmount += calcTotalAmount;
            selectionListForm.ClosedView += ClosedView;
        }

        private void calcTotalAmount()
        {
            // Each row's amount is converted into the production line's unit, for example
            // INSAMOUNT 2 with row factors 12/1 and line factors 1/1 gives 2 * 12 * 1 = 24; a null
            // amount makes the term null, and Sum skips it.
            var totalProgressAmount = selectionListForm.DataSource.Sum(p => p.INSAMOUNT * (p.CONVFACT1 / p.CONVFACT2) * (currProdlineView.CONVFACT2 / currProdlineView.CONVFACT1));
            var totalAmount = selectionListForm.DataSource.Sum(p => p.AVAMOUNT * (p.CONVFACT1 / p.CONVFACT2) * (currProdlineView.CONVFACT2 / currProdlineView.CONVFACT1));
            // Shows entered against available amounts with two decimals, e.g. 24.00/36.00 after
            // the resource label.
            selectionListForm.totalAmount = string.Format(FormResources.total + ": {0:n2}/{1:n2}", totalProgressAmount, totalAmount);
        }

        private void ClosedView()
        {
            ApplicationForm.SaveUserLayout(selectionListForm, false);
            dbcontext.Dispose();
            selectionListForm.Close();
        }

        private void getData()
        {
            // With TRCODE 13 the producible list is keyed by item, variant and unit; otherwise the
            // outable list also filters by branch, source index and the line's conversion factors.
            // Both drop rows with BARCODEKIND 3, and ToList materialises the result for the grid.
            selectionListForm.DataSource = currProdordFicheView.TRCODE == 13 ? dbcontext.PRO_PPRODORDFICHE_PRODUCIBLE_BARCODE_LIST(Common.GlobalVariables.Lgsetref, currProdlineView.ITEMREF, currProdlineView.VARIANTREF, currProdlineView.UOMREF, CultureInfo.DefaultThreadCurrentCulture.Name).Where(p=> p.BARCODEKIND != 3).ToList() : dbcontext.PRO_PPRODORDFICHE_OUTABLE_BARCODE_LIST(Common.GlobalVariables.Lgsetref, currProdordFicheView.BRANCH, currProdordFicheView.SOURCEINDEX, currProdlineView.ITEMREF, currProdlineView.VARIANTREF, currProdlineView.UOMREF,currProdlineView.CONVFACT1,currProdlineView.CONVFACT2, CultureInfo.DefaultThreadCurrentCulture.Name).Where(p => p.BARCODEKIND != 3).ToList();
        }
        private void getErrorList()
        {
            // Active error messages are cached once, right after the context is created.
            errorList = dbcontext.ERRMESSAGE.Where(p => p.ACTIVE == true).ToList();
        }
        private void insAmountChanging(double newValue, bool pIsSelect)
        {
            // Checks run only while selecting and when the value does not exceed the line's
            // AMOUNT; otherwise insAmountApproved keeps its previous value.
            if (pIsSelect && currProdlineView.AMOUNT >= newValue)
            {
                // Accepts 0 up to the row's AVAMOUNT, and a null AVAMOUNT sets no cap; with
                // AVAMOUNT 5, the value 5 passes while 5.5 and -1 fail.
                selectionListForm.insAmountApproved = (newValue >= 0 && (selectionListForm.SelectedItem.AVAMOUNT == null || newValue <= selectionListForm.SelectedItem.AVAMOUNT));
            }
        }
        private void Save()
        {
            if (!validate())
                return;

            // Only rows with a positive INSAMOUNT become reservations, and a null amount compares
            // false and is dropped.
            var selectedLines = selectionListForm.DataSource.Where(p => p.INSAMOUNT > 0).ToList();
            if (selectedLines.Count == 0)
            {
                return;
            }

            var barcodecardList = new List<LABEL_CARD_RESERVED>();

            try
            {
                foreach (var data in selectedLines)
                {
                    // Each record points at the production fiche and line, leaves the order and
                    // local order references null, and keeps AMOUNT in the row's own unit with its
                    // conversion factors copied alongside.
                    barcodecardList.Add(new LABEL_CARD_RESERVED
                    {

                        BARCODEKIND = data.BARCODEKIND,
                        BARCODETYPE = data.BARCODETYPE,
                        BARCODEREF=data.BARCODEREF,
                        SLREF=data.SLREF,
                        ITEMREF = data.ITEMREF,
                        VARIANTREF= data.VARIANTREF,
                        AMOUNT = data.INSAMOUNT.GetValueOrDefault(),
                        USREF = data.USREF,
                        UOMREF= data.UOMREF,                        
                        CONVFACT1 = data.CONVFACT1,
                        CONVFACT2 = data.CONVFACT2,
                        GROUPCODE = null,
                        ORDERFICHEREF = null,
                        ORDERLINEREF = null,
                        LOCORDERFICHEREF = null,
                        LOCORDERLINEREF = null,
                        PPRODORDFICHEREF = currProdordFicheView.LOGICALREF,
                        PPRODLINEREF = currProdlineView.LOGICALREF,
                        RESERVATIONTYPE = 3,
                        CREATEDDATE = DateTime.Now,
                        CREATEDUSERREF = GlobalVariables.Userref,
                        CREATEDTERMINALREF = null
                    }) ;
                }
                
                dbcontext.LABEL_CARD_RESERVED.AddRange(barcodecardList);
                // All records go through one SaveChanges call, so they are written together.
                dbcontext.SaveChanges();
            }

            catch (Exception ex)
            {
                // The context outlives this call, so the failed entities are removed from its
                // Local set; if left there, the next SaveChanges would send them again.
                dbcontext.LABEL_CARD_RESERVED.RemoveRange(dbcontext.LABEL_CARD_RESERVED.Local.Where(p => barcodecardList.Contains(p)).ToList());
                ApplicationForm.ShowWarningMessage(ex.Message, TitleResources.save);
                // Returning before refresh keeps the user's entered amounts and marks on screen
                // after a failed save.
                return;
            }
            // Runs after a successful save, clearing the marks and reloading the list.
            refresh();

        }

        private bool validate()
        {
            // Messages are collected so that every failed check appears in a single warning.
            var sb = new StringBuilder();

            if (selectionListForm.DataSource == null)
            {
                sb.AppendLine(MessageResources.an_empty_list_cannot_be_saved);
            }
            // Sum ignores null INSAMOUNT values; for example 2, null and -1 total 1, which passes
            // this check.
            var selectedAmount = selectionListForm.DataSource.Sum(p => p.INSAMOUNT);
            if (selectedAmount <= 0)
            {
                sb.AppendLine(MessageResources.the_amount_must_be_greater_than_0);
            }
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        private void refresh()
        {
            // Marks are cleared before the reload so that no selection carries over onto the newly
            // loaded rows.
            selectionListForm.FreeMarkSelection.ClearAll();
            getData();
        }
    }
}
