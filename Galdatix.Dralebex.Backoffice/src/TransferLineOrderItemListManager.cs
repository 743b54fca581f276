/*
 * Runs a modal dialog that lists the item rows of one order fiche, takes a quantity per row and a
 * target order, then posts each row through a stored procedure. Show wires the form's events to
 * the private handlers and loads rows from PRO_TRANSFER_LINE_ORDER_ITEM_VIEW. orderSelection must
 * set selectedOrder before save will post anything. One context, created in the constructor,
 * serves the load and every save, and closedView disposes it when the form closes, so each
 * instance supports a single Show call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class TransferLineOrderItemListManager
    {
        private ORDERFICHE orderfiche;
        /// <summary>
        /// Passed unchanged to the item view; it is -1 when the caller omits it.
        /// </summary>
        private int? orderlineref;
        private TransferLineOrderItemListForm barcodeListForm;
        private EntityModelContainer dbcontext;
        private PRO_ORDERFICHE_VIEW selectedOrder;

        public TransferLineOrderItemListManager(ORDERFICHE pOrderfiche, int? pOrderlineref = -1)
        {
            // A null fiche and a fiche whose LOGICALREF is 0 both throw ArgumentNullException,
            // with no parameter name.
            if (pOrderfiche == null || pOrderfiche.LOGICALREF == 0)
            {
                throw new ArgumentNullException();
            }
            dbcontext = new EntityModelContainer();
            orderfiche = pOrderfiche;
            orderlineref = pOrderlineref;
        }

        public void Show()
        {
            using (GaldatixSplashScreen<PleaseWaitForm> splashScreen = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                using (barcodeListForm = new TransferLineOrderItemListForm())
                {
                    barcodeListForm.Save += save;
                    barcodeListForm.ClosedView += closedView;
                    barcodeListForm.InsAmountChanging += insAmountChanging;
                    barcodeListForm.OrderSelection += orderSelection;
                    // ToArray fixes the row set, so save later filters these same objects after
                    // the grid has edited their INSAMOUNT values.
                    barcodeListForm.DataSource = dbcontext.PRO_TRANSFER_LINE_ORDER_ITEM_VIEW(GlobalVariables.Lgsetref, orderfiche.LOGICALREF, orderlineref).ToArray();
                    ApplicationForm.ReadUserLayout(barcodeListForm);
                    // ShowDialog blocks, and every handler above runs during this call.
                    barcodeListForm.ShowDialog();
                }
            }
        }

        private void save()
        {
            StringBuilder errorMessages = new StringBuilder();

            if (selectedOrder == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.order_number_cannot_be_empty, TitleResources.warning);
                return;
            }

            // Rows whose INSAMOUNT is zero or negative are skipped, so at least one positive row
            // is required.
            List<PRO_TRANSFER_LINE_ORDER_ITEM_VIEW> list = barcodeListForm.DataSource.Where((p) => p.INSAMOUNT > 0).ToList();
            if (list == null || list.Count == 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.amounts_in_rows_must_be_greater_than_zero, TitleResources.warning);
                return;
            }

            using (GaldatixSplashScreen<PleaseWaitForm> splashScreen = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                foreach (PRO_TRANSFER_LINE_ORDER_ITEM_VIEW item in list)
                {
                    // Each row is posted separately. A null or 0 result counts as a failure for
                    // that row, and the other rows are still posted.
                    int? pStficheref = dbcontext.PRO_TRANSFER_LINE_CALC(GlobalVariables.Lgsetref, item.ORDERFICHEREF, item.LOGICALREF, item.ITEMREF, item.VARIANTREF, item.USREF, item.INSAMOUNT, item.UOMREF, item.CONVFACT1, item.CONVFACT2, selectedOrder.LOGICALREF, GlobalVariables.Userref).FirstOrDefault();
                    if (pStficheref == 0 || pStficheref == null)
                    {
                        // The variant code is used only for configurable rows that have one. For
                        // example, CANCONFIGURE 1 with a null VARIANTCODE falls back to ITEMCODE.
                        errorMessages.AppendLine(string.Format(MessageResources.t_0_item_not_found, item.CANCONFIGURE == 1 && item.VARIANTCODE != null ? item.VARIANTCODE : item.ITEMCODE));
                    }
                }
            };

            // Each failed item appears on its own line of the warning. The form closes whether or
            // not any row failed.
            if (errorMessages.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorMessages.ToString(), TitleResources.save);
            }
            else
            {
                ApplicationForm.ShowInformationMessage(MessageResources.transfer_completed_successfully, TitleResources.save);
            }
            // Close triggers FormClosed, which raises ClosedView after Save.
            barcodeListForm.Close();
        }

        private void closedView()
        {
            ApplicationForm.SaveUserLayout(barcodeListForm, false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }

        private void insAmountChanging(double pNewValue)
        {
            // With STAMOUNT 10, a value of 10 is approved, while 0 and 10.5 are rejected. Nothing
            // is approved when no row is selected.
            barcodeListForm.InsAmountApproved = (barcodeListForm.SelectedBarcode != null ? (pNewValue > 0 && pNewValue <= barcodeListForm.SelectedBarcode.STAMOUNT) : false);
        }

        private void orderSelection(string pColumn, object pValue, bool pShow)
        {
            // Offers only orders with the same branch, source index and client as the fiche, with
            // status 0 and HASLINE 0. The values are formatted straight into the filter text.
            BackofficeOrderSelectionManager selectionManager = new BackofficeOrderSelectionManager(orderfiche.TRCODE, GlobalVariables.Roleref, string.Format(@"ORF.BRANCH = {0} AND ORF.SOURCEINDEX = {1} AND ORF.CLIENTREF = {2} AND ORF.STATUS IN (0) AND D.HASLINE = 0", orderfiche.BRANCH, orderfiche.SOURCEINDEX, orderfiche.CLIENTREF));
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
            {
                selectedOrder = selectionManager.ShowSingleSelect();
            }
            else
            {
                selectedOrder = selectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }
            // A null result leaves selectedOrder null, so save refuses until another order is
            // chosen.
            if (selectedOrder == null)
            {
                return;
            }
            barcodeListForm.OrderFiceno = selectedOrder.FICHENO;
        }
    }
}
