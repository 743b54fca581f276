/*
 * Runs a modal workflow that looks up a scanned barcode, lists the locations of its item and
 * submits a location change through the stored procedures on one shared EntityModelContainer. Show
 * opens the main form and wires its events. findBarcode checks the barcode with
 * PRO_BARCODE_CHECK_LOCATION, may ask the user to pick an item, and then fills the form's location
 * list. The main form's Transfer event opens a second dialog, prefilled by getNewLocationDatas.
 * That dialog's own Transfer event validates the input and calls the check procedure again with
 * the old and new location, amount and unit. An OK result reruns findBarcode to refresh the list.
 */
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Forms.Systems.LocationModify;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Holds the state of one main-form session; the handlers read fields that earlier steps have
    /// set.
    /// </summary>
    public class LocationModifyManager
    {
        #region Fields

        /// <summary>
        /// Result code from PRO_BARCODE_CHECK_LOCATION that findBarcode answers by asking the user
        /// to pick an item.
        /// </summary>
        const Int32 CHOOSEITEM = 5;
        /// <summary>
        /// Result code that lets findBarcode load the location list; any other code except these
        /// two is shown as a warning through ProcedureError.ToString.
        /// </summary>
        const Int32 CHOOSELOC = 41;
        Boolean isModifyCalled;
        String barcode;
        /// <summary>
        /// Set only on the item-selection path and cleared on the direct path. When it is null,
        /// getNewLocationDatas falls back to the barcode info's ITEMREF, while the transfer call
        /// passes null to the procedure as it is.
        /// </summary>
        Int32? selectedItemRef;
        Int32? selectedVariantRef;
        /// <summary>
        /// Shared by every query this manager makes, for the life of the instance.
        /// </summary>
        EntityModelContainer dbcontext;
        LocationModifyForm locationModifyForm;
        LocationModifyNewLocationDialog locationModifyNewLocationDialog;
        LocationModifyNewLocationData locationModifyNewLocationData;

        #endregion

        #region Constructors

        public LocationModifyManager()
        {
            this.dbcontext = new EntityModelContainer();
        }

        #endregion

        #region Methods

        public void Show()
        {
            // The form is kept in a field so the handlers can reach it; it is disposed once
            // ShowDialog returns.
            using (locationModifyForm = ApplicationForm.CreateModalForm<LocationModifyForm>())
            {
                // Handlers must be attached before ShowDialog, because that call blocks until the
                // form closes.
                this.subscribeEvents();

                // Gives the form an empty info record to bind to before any barcode is scanned.
                locationModifyForm.InfoDataSource = new PRO_BARCODE_INFO();

                locationModifyForm.ShowDialog();
            }
        }

        private void subscribeEvents()
        {
            locationModifyForm.FindBarcode += this.findBarcode;
            locationModifyForm.Transfer += this.showNewLocationDialog;
            locationModifyForm.ClosedView += this.viewClosed;
        }

        private void findBarcode()
        {
            // An empty barcode is ignored with no message.
            if (String.IsNullOrEmpty(locationModifyForm.Barcode))
            {
                return;
            }

            this.barcode = locationModifyForm.Barcode;

            // Only the first returned row is used; null means the barcode matched nothing.
            var barcodeInfo = this.dbcontext.PRO_BARCODE_INFO(GlobalVariables.Lgsetref, this.barcode, GlobalVariables.Userref).FirstOrDefault();

            if (barcodeInfo == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_not_found);

                return;
            }

            // The first check passes only the barcode and the user, with every location, amount,
            // unit and item argument null; the code it returns picks the path below.
            var error = this.dbcontext.PRO_BARCODE_CHECK_LOCATION(
                                GlobalVariables.Lgsetref,
                                this.barcode,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                GlobalVariables.Userref,
                                null,
                                null).FirstOrDefault();
            if (error == CHOOSEITEM)
            {
                // Cancelling the selection returns null and leaves the form as it was.
                var selectedItem = new BarcodeItemVSelectionManager(this.barcode).ShowSingleSelect();

                if (selectedItem == null)
                {
                    return;
                }

                // Rechecks the barcode with the chosen ITEMREF and VARIANTREF.
                error = this.dbcontext.PRO_BARCODE_CHECK_LOCATION(
                                GlobalVariables.Lgsetref,
                                this.barcode,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                GlobalVariables.Userref,
                                selectedItem.ITEMREF,
                                selectedItem.VARIANTREF).FirstOrDefault();

                // Any other code from the recheck falls through, misses the CHOOSELOC test below
                // and ends as a warning; for example, a second 5 shows ProcedureError.ToString(5).
                if (error == CHOOSELOC)
                {
                    locationModifyForm.InfoDataSource = barcodeInfo;
                    locationModifyForm.ItemLocationDataSource = this.dbcontext.PRO_ITEM_LOCATION(
                                                                    GlobalVariables.Lgsetref,
                                                                    (Int32?)barcodeInfo.BARCODEKIND,
                                                                    (Int32?)barcodeInfo.BARCODETYPE,
                                                                    barcodeInfo.BARCODEREF,
                                                                    barcodeInfo.SLREF,
                                                                    selectedItem.ITEMREF,
                                                                    selectedItem.VARIANTREF).OrderBy(p => p.CODE).ToList();
                    this.selectedItemRef = selectedItem.ITEMREF;
                    this.selectedVariantRef = selectedItem.VARIANTREF;
                    return;
                }
            }

            // Direct path: uses the barcode's own item and clears any earlier selection so it
            // cannot carry into the dialog or the transfer.
            if (error == CHOOSELOC)
            {
                locationModifyForm.InfoDataSource = barcodeInfo;
                locationModifyForm.ItemLocationDataSource = this.dbcontext.PRO_ITEM_LOCATION(
                                                                GlobalVariables.Lgsetref,
                                                                (Int32?)barcodeInfo.BARCODEKIND,
                                                                (Int32?)barcodeInfo.BARCODETYPE,
                                                                barcodeInfo.BARCODEREF,
                                                                barcodeInfo.SLREF,
                                                                barcodeInfo.ITEMREF,
                                                                barcodeInfo.VARIANTREF).OrderBy(p => p.CODE).ToList();
                this.selectedItemRef = null;
                this.selectedVariantRef = null;
                return;
            }

            // A null result becomes 0 through GetValueOrDefault.
            ApplicationForm.ShowWarningMessage(ProcedureError.ToString(error.GetValueOrDefault()));
        }

        private void showNewLocationDialog()
        {
            // Does nothing until a barcode has been found and a location row is selected.
            if (locationModifyForm.InfoDataSource == null || locationModifyForm.SelectedLocation == null)
            {
                return;
            }

            // A blocked source location is rejected before the dialog opens.
            if (locationModifyForm.SelectedLocation.ISBLOCKED)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.location_is_blocked);
                return;
            }

            using (locationModifyNewLocationDialog = ApplicationForm.CreateModalForm<LocationModifyNewLocationDialog>())
            {
                // Each call creates a fresh dialog, attaches its handlers and disposes it at the
                // end of the using block.
                locationModifyNewLocationDialog.Transfer += locationModifyNewLocationDialog_Transfer;
                locationModifyNewLocationDialog.ClosedView += locationModifyNewLocationDialog_ClosedView;

                // Must run after the dialog exists, because it fills the dialog's data sources.
                this.getNewLocationDatas();

                if (locationModifyNewLocationDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reruns the lookup with the form's current Barcode, so the list shows the
                    // amounts after the change.
                    this.findBarcode();
                }
            }
        }

        private void viewClosed()
        {
            if (!this.isModifyCalled)
            {
                this.isModifyCalled = false;
            }
        }

        private void getNewLocationDatas()
        {
            var info = locationModifyForm.InfoDataSource;
            var itemLocation = locationModifyForm.SelectedLocation;

            // Prefills the amount and unit from the selected row; LOCATIONREF stays unset, so
            // validation fails until the user picks a target.
            this.locationModifyNewLocationData = new LocationModifyNewLocationData
            {
                AMOUNT = itemLocation.AMOUNT,
                UOMREF = itemLocation.UOMREF,
            };

            this.locationModifyNewLocationDialog.DataSource = this.locationModifyNewLocationData;
            this.locationModifyNewLocationDialog.InfoDataSource = info;
            this.locationModifyNewLocationDialog.ItemLocationDataSource = itemLocation;
            // Candidate target locations are limited by the row's BRANCH and SOURCEINDEX.
            this.locationModifyNewLocationDialog.LocationDataSource = this.dbcontext.PRO_LOCATION_LIST(
                                                                        itemLocation.BRANCH,
                                                                        itemLocation.SOURCEINDEX).ToArray();
            // Units come from the chosen item when there is one, otherwise from the barcode's
            // item, within the info's unit set.
            this.locationModifyNewLocationDialog.UnitsDataSource = this.dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, this.selectedItemRef ?? info.ITEMREF, this.selectedVariantRef ?? info.VARIANTREF, info.UNITSETREF).ToList();
        }

        /// <summary>
        /// Collects every failure into one message instead of stopping at the first; a missing
        /// location with amount 0 gives two lines.
        /// </summary>
        private Boolean validateTransfer()
        {
            var errorMessages = new StringBuilder();

            // A null value and 0 both count as not selected.
            if (this.locationModifyNewLocationDialog.DataSource.LOCATIONREF.GetValueOrDefault() == 0)
            {
                errorMessages.AppendLine(MessageResources.the_location_must_be_selected);
            }

            if (this.locationModifyNewLocationDialog.DataSource.AMOUNT.GetValueOrDefault() <= 0)
            {
                errorMessages.AppendLine(MessageResources.the_amount_must_be_greater_than_0);
            }

            if (this.locationModifyNewLocationDialog.DataSource.UOMREF.GetValueOrDefault() == 0)
            {
                errorMessages.AppendLine(MessageResources.the_unit_must_be_selected);
            }

            if (errorMessages.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorMessages.ToString());
                return false;
            }

            return true;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Raised by the dialog's Transfer event; the dialog stays open when validation fails or
        /// the procedure returns a nonzero code.
        /// </summary>
        private void locationModifyNewLocationDialog_Transfer()
        {
            if (!this.validateTransfer())
            {
                return;
            }

            var info = locationModifyNewLocationDialog.InfoDataSource;
            var oldLocation = locationModifyNewLocationDialog.ItemLocationDataSource;
            var newLocation = locationModifyNewLocationDialog.SelectedLocation;
            var unit = locationModifyNewLocationDialog.SelectedUnit;
            var data = locationModifyNewLocationDialog.DataSource;

            // The old location code goes as null when the row's LOCATIONREF is 0; both conversion
            // factors come from the selected unit.
            var error = this.dbcontext.PRO_BARCODE_CHECK_LOCATION(
                GlobalVariables.Lgsetref,
                info.BARCODE,
                oldLocation.LOCATIONREF == 0 ? null : oldLocation.CODE,
                newLocation.CODE,
                data.AMOUNT,
                data.UOMREF,
                unit.CONVFACT1,
                unit.CONVFACT2,
                GlobalVariables.Userref,
                this.selectedItemRef,
                this.selectedVariantRef).FirstOrDefault();
            // 0 means the change was accepted; setting DialogResult closes the modal dialog and
            // makes its ShowDialog return OK.
            if (error == 0)
            {
                this.locationModifyNewLocationDialog.DialogResult = DialogResult.OK;
                return;
            }

            ApplicationForm.ShowWarningMessage(ProcedureError.ToString(error.GetValueOrDefault()));
        }

        private void locationModifyNewLocationDialog_ClosedView()
        {
            // Closing the dialog this way yields Cancel, so showNewLocationDialog skips the
            // refresh.
            this.locationModifyNewLocationDialog.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
