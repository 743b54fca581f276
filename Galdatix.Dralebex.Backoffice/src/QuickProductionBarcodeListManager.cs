/*
 * Lets the user edit an in-memory list of quick production barcode rows in a modal form and
 * returns the form's list when the dialog closes; none of these handlers touch the database. Both
 * Show overloads subscribe the same handlers, bind the caller's list and read the user layout; the
 * three-argument one also wires Save, which only sets SaveInfo. Adding merges rows picked in a
 * selection dialog: a barcode already listed gets its available amount added if the sum stays
 * within its total, and a new one is appended. The form learns whether edits are valid through the
 * InsAmountApproved and BarcodeAmountsApproved flags these handlers set.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class QuickProductionBarcodeListManager
    {
        /// <summary>
        /// Becomes true only when the form raises Save, which is wired only by the three-argument
        /// Show; callers read it after Show returns.
        /// </summary>
        public bool SaveInfo;
        private short branch;
        private short sourceindex;
        private int itemref;
        private int uomref;
        private double convfact1;
        private double convfact2;
        private double amount;
        private IList<QPROD_BARCODE_VIEW> datasource;
        private QuickProductionBarcodeListForm barcodeListForm;

        private bool amountSurpass;

        /// <summary>
        /// This constructor leaves the selection parameters and amount at zero and amountSurpass
        /// false, so checkBarcodeAmounts approves any total.
        /// </summary>
        public QuickProductionBarcodeListManager(IList<QPROD_BARCODE_VIEW> pDatasource)
        {
            if (pDatasource == null)
            {
                // A null list is rejected up front because Show binds it and the handlers
                // enumerate and modify it.
                throw new ArgumentNullException();
            }

            datasource = pDatasource;
        }

        public QuickProductionBarcodeListManager(short pBranch, short pSourceindex, int pItemref, int pUomref, double pConvfact1,
            double pConvfact2, double pAmount, IList<Entity.QPROD_BARCODE_VIEW> pDatasource, bool pAmountSurpass)
        {
            if (pDatasource == null)
            {
                throw new ArgumentNullException();
            }

            branch = pBranch;
            sourceindex = pSourceindex;
            itemref = pItemref;
            amount = pAmount;
            uomref = pUomref;
            convfact1 = pConvfact1;
            convfact2 = pConvfact2;
            datasource = pDatasource;
            amountSurpass = pAmountSurpass;
        }

        public IList<QPROD_BARCODE_VIEW> Show(bool pIsInViewMode, bool pIsOpenedForAllItems)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (barcodeListForm = new QuickProductionBarcodeListForm())
            {
                // The third argument false keeps this overload out of info-form mode.
                barcodeListForm.PrepareForm(pIsInViewMode, pIsOpenedForAllItems, false);
                barcodeListForm.AddBarcode += addBarcode;
                barcodeListForm.DeleteBarcode += deleteBarcode;
                barcodeListForm.ViewBarcodeHistory += viewBarcodeHistory;
                barcodeListForm.InsAmountChanging += insAmountChanging;
                barcodeListForm.CheckBarcodeAmounts += checkBarcodeAmounts;

                barcodeListForm.DataSource = datasource;

                ApplicationForm.ReadUserLayout(barcodeListForm);

                barcodeListForm.ShowDialog();
                // The returned list is the form's DataSource after the dialog closes, including
                // rows added or removed while it was open.
                return barcodeListForm.DataSource;
            }
        }

        public IList<QPROD_BARCODE_VIEW> Show(bool pIsInViewMode, bool pIsOpenedForAllItems, bool pInfoForm)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (barcodeListForm = new QuickProductionBarcodeListForm())
            {
                barcodeListForm.PrepareForm(pIsInViewMode, pIsOpenedForAllItems, pInfoForm);
                barcodeListForm.AddBarcode += addBarcode;
                barcodeListForm.DeleteBarcode += deleteBarcode;
                barcodeListForm.ViewBarcodeHistory += viewBarcodeHistory;
                barcodeListForm.InsAmountChanging += insAmountChanging;
                barcodeListForm.CheckBarcodeAmounts += checkBarcodeAmounts;
                // Only this overload hooks Save, so SaveInfo cannot become true through the
                // two-argument Show.
                barcodeListForm.Save += Save;


                barcodeListForm.DataSource = datasource;

                ApplicationForm.ReadUserLayout(barcodeListForm);

                barcodeListForm.ShowDialog();
                return barcodeListForm.DataSource;
            }
        }

        void Save()
        {
            SaveInfo = true;
        }

        void addBarcode()
        {
            bool showWarningMessage = false;
            IList<QPROD_BARCODE_VIEW> barcodes = new QuickProductionBarcodeSelectionManager(branch, sourceindex,
                itemref, uomref, convfact1, convfact2).ShowMultiSelect();
            // A null result means nothing was chosen, and the current list is left untouched.
            if (barcodes == null)
            {
                return;
            }

            foreach (QPROD_BARCODE_VIEW barcode in barcodes)
            {
                // Rows are matched by BARCODEREF, so picking an already listed barcode merges
                // amounts instead of adding a duplicate row.
                QPROD_BARCODE_VIEW bView = barcodeListForm.DataSource.FirstOrDefault(p => p.BARCODEREF == barcode.BARCODEREF);
                if (bView != null)
                {
                    // For example, INSAMOUNT 3 plus AVAMOUNT 4 against TOTAMOUNT 10 gives 7, which
                    // is accepted; against TOTAMOUNT 6 the row is left unchanged and a warning is
                    // flagged. A null INSAMOUNT makes the sum null, so the comparison fails and
                    // takes the warning branch.
                    if ((bView.INSAMOUNT + barcode.AVAMOUNT) <= bView.TOTAMOUNT)
                    {
                        bView.INSAMOUNT += barcode.AVAMOUNT;
                    }
                    else
                    {
                        showWarningMessage = true;
                    }
                }
                else
                {
                    // A new row keeps any preset INSAMOUNT and otherwise starts with its full
                    // available amount.
                    if (barcode.INSAMOUNT == null)
                    {
                        barcode.INSAMOUNT = barcode.AVAMOUNT;
                    }
                    barcodeListForm.DataSource.Add(barcode);
                }
            }

            // One warning is shown after the loop, however many selected barcodes were skipped.
            if (showWarningMessage)
                ApplicationForm.ShowWarningMessage(MessageResources.barcodes_that_cause_an_excess_of_usable_amount_have_been_removed_from_the_ones_you_selected);
        }

        void deleteBarcode()
        {
            if (barcodeListForm.SelectedBarcode != null)
            {
                // Removal affects only the in-memory list; nothing is cancelled in the database.
                barcodeListForm.DataSource.Remove(barcodeListForm.SelectedBarcode);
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

        private void insAmountChanging(double pNewValue)
        {
            if (barcodeListForm.SelectedBarcode != null)
            {
                // The accepted range is above 0 and up to TOTAMOUNT: with TOTAMOUNT 5, a value of
                // 0 is refused, 5 is accepted and 5.1 is refused.
                if (pNewValue > 0 && pNewValue <= barcodeListForm.SelectedBarcode.TOTAMOUNT)
                    barcodeListForm.InsAmountApproved = true;
                else
                    barcodeListForm.InsAmountApproved = false;
            }
            else
                barcodeListForm.InsAmountApproved = false;
        }

        private void checkBarcodeAmounts()
        {
            double insAmountTotal = 0.0;
            foreach (var item in barcodeListForm.DataSource)
            {
                // Rows with no inserted amount count as zero in the total.
                insAmountTotal += item.INSAMOUNT == null ? 0 : (double)item.INSAMOUNT;
            }

            // For example, with amount 10 and rows of 4 and 7 the total is 11, so the warning is
            // shown and approval is withheld; with amountSurpass false any total is approved.
            if (amountSurpass && (insAmountTotal > amount))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_total_amount_of_the_selected_barcodes_cannot_exceed_the_order_amount_of_the_line,
                                       TitleResources.warning);
                barcodeListForm.BarcodeAmountsApproved = false;
            }
            else
            {
                barcodeListForm.BarcodeAmountsApproved = true;
            }
        }
    }
}
