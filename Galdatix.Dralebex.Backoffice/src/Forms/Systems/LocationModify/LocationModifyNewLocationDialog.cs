/*
 * Collects a target location, an amount and a unit for an item already held at a location, and
 * shows the item's details and its current location read-only. The caller sets the data source
 * properties and subscribes to Transfer and ClosedView, which the two buttons raise through
 * ApplicationForm.RaiseEvent. The entered values are written through formBindingSource into a
 * LocationModifyNewLocationData object. Editing the amount or the unit recomputes a label that
 * shows the amount converted into the current location's unit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Base;

namespace Galdatix.Dralebex.Backoffice.Forms.Systems.LocationModify
{
    public partial class LocationModifyNewLocationDialog : XtraForm, IBaseView
    {
        public LocationModifyNewLocationDialog()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public LocationModifyNewLocationData DataSource
        {
            get { return (LocationModifyNewLocationData) formBindingSource.DataSource; }
            set { formBindingSource.DataSource = value; }
        }

        public PRO_BARCODE_INFO InfoDataSource
        {
            get { return (PRO_BARCODE_INFO)infoBindingSource.DataSource; }
            set
            {
                infoBindingSource.DataSource = value;

                // Amount and unit are editable only when an info record is set and its BARCODEREF
                // is null. A null value or a record with a barcode reference locks both editors.
                var readOnly = value == null || value.BARCODEREF != null;

                newAmountTextEdit.Properties.ReadOnly = readOnly;
                unitsLookUpEdit.Properties.ReadOnly = readOnly;
            }
        }

        public PRO_ITEM_LOCATION ItemLocationDataSource
        {
            get { return (PRO_ITEM_LOCATION)itemLocationBindingSource.DataSource; }
            set { itemLocationBindingSource.DataSource = value; }
        }

        public IList<LG_UNITS_VIEW> UnitsDataSource
        {
            get { return (IList<LG_UNITS_VIEW>) unitsBindingSource.DataSource; }
            set { unitsBindingSource.DataSource = value; }
        }

        public IList<PRO_LOCATION_VIEW> LocationDataSource
        {
            get { return (IList<PRO_LOCATION_VIEW>) newLocationBindingSource.DataSource; }
            set { newLocationBindingSource.DataSource = value; }
        }



        public PRO_LOCATION_VIEW SelectedLocation
        {
            // Returns null when no location is chosen. Otherwise it returns the row whose
            // LOCATIONREF equals the edit value converted to int, or null if no row matches.
            get
            {
                if (newLocationLookUpEdit.EditValue == null ||
                    string.IsNullOrEmpty(newLocationLookUpEdit.EditValue.ToString()))
                    return null;

                return LocationDataSource.FirstOrDefault(p => p.LOCATIONREF == Convert.ToInt32(newLocationLookUpEdit.EditValue));
            }
        }

        public LG_UNITS_VIEW SelectedUnit
        {
            // Works like SelectedLocation, but matches LOGICALREF, which is the lookup's value
            // member.
            get
            {
                if (unitsLookUpEdit.EditValue == null ||
                    string.IsNullOrEmpty(unitsLookUpEdit.EditValue.ToString()))
                    return null;

                return UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == Convert.ToInt32(unitsLookUpEdit.EditValue));
            }
        }

        /// <summary>
        /// Clears the label, then parses the unit reference and the amount. A failed or empty parse
        /// leaves the value at 0, and the label is then not updated.
        /// </summary>
        private void calcMainAmount()
        {
            int uomref = 0;
            double amount = 0;

            mainAmountLabelControl.Text = string.Empty;

            if (unitsLookUpEdit.EditValue != null &&
                !string.IsNullOrEmpty(unitsLookUpEdit.EditValue.ToString()))
            {
                int.TryParse(unitsLookUpEdit.EditValue.ToString(), out uomref);
            }

            if (newAmountTextEdit.EditValue != null &&
                !string.IsNullOrEmpty(newAmountTextEdit.EditValue.ToString()))
            {
                double.TryParse(newAmountTextEdit.EditValue.ToString(), out amount);
            }

            if (uomref > 0 &&
                UnitsDataSource != null &&
                UnitsDataSource.Any() &&
                ItemLocationDataSource != null &&
                amount > 0
                )
            {
                var unit = UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == uomref);

                // The label is shown only for a non-main unit (MAINUNIT == 0). For example, with
                // amount 3, CONVFACT1 1 and CONVFACT2 12, it shows "36" followed by the current
                // location's UNITCODE.
                var canVisible = unit != null && unit.MAINUNIT == 0;
                mainAmountLabelControl.Visible = canVisible;

                if (canVisible)
                    mainAmountLabelControl.Text = string.Format("{0} {1}", amount * (unit.CONVFACT2 / unit.CONVFACT1), ItemLocationDataSource.UNITCODE);
            }
        }



        /// <summary>
        /// Raised by the transfer button. The dialog neither validates nor saves; the values stay
        /// in DataSource, SelectedLocation and SelectedUnit.
        /// </summary>
        public event Action Transfer;
        public event Action ClosedView;

        private void transferButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Transfer);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void unitsLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            calcMainAmount();
        }

        private void newAmountTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            calcMainAmount();
        }
    }

    /// <summary>
    /// The bound object behind formBindingSource. The location lookup writes LOCATIONREF, the
    /// amount box writes AMOUNT and the unit lookup writes UOMREF. The fields are nullable, so an
    /// unchosen field stays null.
    /// </summary>
    public class LocationModifyNewLocationData
    {
        public int? LOCATIONREF { get; set; }
        public double? AMOUNT { get; set; }
        public int? UOMREF { get; set; }
    }
}
