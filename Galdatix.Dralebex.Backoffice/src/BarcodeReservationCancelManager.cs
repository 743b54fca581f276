/*
 * Opens the barcode reservation cancel form, loads reservations for the current Lgsetref through
 * an entity context and cancels the selected ones. Show builds the form, wires its events, loads
 * data, then sets up layout and multi selection in that order. After that, the form's events drive
 * refreshData, reservationCancel and formClosed. One context is shared by every call and disposed
 * when the form closes.
 */
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class BarcodeReservationCancelManager
    {
        Entity.EntityModelContainer dbcontext;
        BarcodeReservationCancelForm BarcodeReservationCancelForm;

        public BarcodeReservationCancelManager()
        {
            dbcontext = new Entity.EntityModelContainer();
        }
        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Returning here leaves this manager's form field null and subscribes no events.
                if (ApplicationForm.IsFormAlreadyOpen<BarcodeReservationCancelForm>())
                {
                    return;
                }
                BarcodeReservationCancelForm = ApplicationForm.ShowMdiForm<BarcodeReservationCancelForm>();
                // Set before AttachMulti below, since that call goes through the helper this
                // setter creates.
                BarcodeReservationCancelForm.SelectionTypes = Common.Enums.SelectionTypes.Multi;
                subscribeEvents();
                getData();
                // Captured after binding but before ReadUserLayout, so reset returns to the
                // designer layout rather than the user's saved one.
                BarcodeReservationCancelForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(BarcodeReservationCancelForm);
                BarcodeReservationCancelForm.MarkSelection.AttachMulti();
            }
        }
        private void getData()
        {
            BarcodeReservationCancelForm.DataSource = dbcontext.PRO_BARCODE_RESERVATION_VIEW(Common.GlobalVariables.Lgsetref).ToList();
        } 
        private void subscribeEvents()
        {
            BarcodeReservationCancelForm.ClosedView += formClosed;
            BarcodeReservationCancelForm.ReservationCancel += reservationCancel;
            BarcodeReservationCancelForm.RefreshData += refreshData;
        }      
        private void refreshData()
        {
            getData();
        } 
        private void reservationCancel()
        {
            // With nothing selected, no procedure is called and the grid is not reloaded.
            if (BarcodeReservationCancelForm.SelectedItem == null) { return; }

            try
            {
                foreach (var reservation in BarcodeReservationCancelForm.SelectedItems)
                {
                    // Rows are cancelled one at a time; the loop stops at the first exception,
                    // leaving rows already sent as they are.
                    dbcontext.PRO_BARCODE_RESERVATION_CANCEL(reservation.RESERVATIONREF, null, null, null, null, Common.GlobalVariables.Userref).FirstOrDefault();
                }

            }
            catch
            {

                // The exception itself is discarded after the message.
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.unlocking_could_transaction_not_be_performed, Properties.TitleResources.error);
            }
            finally
            {
                // Reloads the grid whether the cancel loop finished or failed.
                getData();
            }
        }      
        private void formClosed()
        {
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
    }
}
