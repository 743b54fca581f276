/*
 * Shows a modal list of barcodes for one counting record, either all barcodes or only the unread
 * ones, and opens a barcode's history on request. The constructor captures the filter values and
 * creates one database context. Show builds the form, wires its View and ClosedView events, loads
 * the rows and then blocks in ShowDialog. Closing the form saves the grid layout and disposes that
 * context, so the context serves a single showing.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class CountingBarcodeListManager
    {
        public CountingBarcodeListManager(short pSourceindex, int pCntficheref, int? pCntdetailref, bool pShowUnreadBarcodes)
        {
            sourceindex = pSourceindex;
            cntficheref = pCntficheref;
            cntdetailref = pCntdetailref;
            showUnreadBarcodes = pShowUnreadBarcodes;
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Leaves the detail reference null, and both list procedures receive it as-is.
        /// </summary>
        public CountingBarcodeListManager(short pSourceindex, int pCntficheref, bool pShowUnreadBarcodes)
            : this(pSourceindex, pCntficheref, null, pShowUnreadBarcodes)
        {
        }

        public void Show(bool pIsInViewMode)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (var countingBarcodeListForm = ApplicationForm.CreateModalForm<CountingBarcodeListForm>(pIsInViewMode))
            {
                // Stored in the field before subscribeEvents and getData, since both of them read
                // it.
                this.countingBarcodeListForm = countingBarcodeListForm;
                subscribeEvents();
                getData();

                ApplicationForm.ReadUserLayout(countingBarcodeListForm);
                countingBarcodeListForm.ShowDialog();
            }
        }

        private void subscribeEvents()
        {
            countingBarcodeListForm.View += view;
            countingBarcodeListForm.ClosedView += formclosed;
        }

        private void getData()
        {
            // Only the unread list takes sourceindex, and both pass the thread default culture
            // name. ToArray runs the query now, so the grid binds to fixed rows rather than to a
            // live query.
            if (showUnreadBarcodes)
                countingBarcodeListForm.DataSource = dbcontext.PRO_CNTFICHE_UNREAD_BARCODE_LIST(GlobalVariables.Lgsetref, sourceindex, cntficheref, cntdetailref, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
            else
                countingBarcodeListForm.DataSource = dbcontext.PRO_CNTFICHE_BARCODE_LIST(GlobalVariables.Lgsetref, cntficheref, cntdetailref, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
        }

        private void view()
        {
            // With nothing selected there is no barcode to look up, so no history form opens.
            if (countingBarcodeListForm.SelectedLine == null)
                return;

            var barcodeHistoryListManager = new BarcodeHistoryListManager(countingBarcodeListForm.SelectedLine.BARCODE);
            barcodeHistoryListManager.ShowModal();
        }

        private void formclosed()
        {
            ApplicationForm.SaveUserLayout(countingBarcodeListForm, false);

            if (dbcontext != null)
                dbcontext.Dispose();
        }

        private short sourceindex;
        private int cntficheref;
        private int? cntdetailref;
        private bool showUnreadBarcodes;
        private EntityModelContainer dbcontext;
        CountingBarcodeListForm countingBarcodeListForm;
    }
}
