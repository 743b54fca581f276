/*
 * Controller for the location-emptying dialog. It owns one EntityModelContainer for the dialog's
 * lifetime, wires the form's events in Show, and answers them through the context's
 * PRO_LOCATION_ITEM and PRO_LOCATION_EMPTY calls. A search copies the typed code into locationCode
 * and loads its items. Emptying acts on that stored code after a confirmation, then reloads so the
 * grid shows what remains. The context is created only in the constructor and disposed on
 * ClosedView, so one instance serves a single Show.
 */
using System;
using System.Globalization;
using System.Linq;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// "Lokasyon Boşalt" (module 305): shows what a location holds (PRO_LOCATION_ITEM) and, once
    /// confirmed, empties it (PRO_LOCATION_EMPTY).
    /// </summary>
    public class LocationEmptyManager
    {
        /// <summary>
        /// Created in the constructor and disposed in formClosed; every query of the dialog goes
        /// through it.
        /// </summary>
        EntityModelContainer dbcontext;
        LocationEmptyForm locationEmptyForm;
        /// <summary>
        /// The location whose items are on screen; only this one is emptied.
        /// </summary>
        string locationCode;

        public LocationEmptyManager()
        {
            dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            // Handlers are attached before ShowDialog because ShowDialog blocks until the dialog
            // closes; the using block then disposes the form.
            using (locationEmptyForm = ApplicationForm.CreateModalForm<LocationEmptyForm>())
            {
                locationEmptyForm.FindLocation += findLocation;
                locationEmptyForm.EmptyLocation += emptyLocation;
                locationEmptyForm.ClosedView += formClosed;
                locationEmptyForm.ShowDialog();
            }
        }

        private void findLocation()
        {
            if (string.IsNullOrEmpty(locationEmptyForm.LocationCode))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.enter_the_location_code);
                return;
            }

            // Stored only after the empty check, so emptyLocation acts on the last searched code
            // even if the text box has been edited since.
            locationCode = locationEmptyForm.LocationCode;
            getData();

            // getData always assigns a list, so DataSource is not null here; an empty result only
            // warns and leaves the grid empty.
            if (!locationEmptyForm.DataSource.Any())
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_barcode_movement_of_the_location_could_not_be_found);
            }
        }

        private void getData()
        {
            // ToList runs the query now and hands the grid an IList, which the form's DataSource
            // getter casts back to.
            locationEmptyForm.DataSource = dbcontext.PRO_LOCATION_ITEM(GlobalVariables.Lgsetref, locationCode, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }

        private void emptyLocation()
        {
            // Before any search DataSource is null, and after a search with no rows it is empty;
            // in both cases no question is asked and nothing is emptied.
            if (locationEmptyForm.DataSource == null || !locationEmptyForm.DataSource.Any())
            {
                return;
            }

            // The message's {0} placeholder receives a line break.
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_location_will_be_vacated_0_are_you_sure_you_want_to_continue, Environment.NewLine)))
            {
                dbcontext.PRO_LOCATION_EMPTY(GlobalVariables.Lgsetref, locationCode, GlobalVariables.Userref);
                // Reloads so the grid shows what the location holds after the call.
                getData();
            }
        }

        private void formClosed()
        {
            dbcontext.Dispose();
        }
    }
}
