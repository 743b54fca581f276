/*
 * Shows a planned production order's resource occupations in an editable grid, with start date,
 * end date, amount and a read-only status column. The form reports save and close only through its
 * Save and ClosedView events, and the bound list comes from whoever sets DataSource. Rows with
 * ISTRANSFERED set can be neither edited nor deleted. Cell validation keeps the amount above zero
 * and each start before its end. It also stops a new start or end from falling strictly inside
 * another row's interval, and shows any rejected value as a warning.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderOccupationForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Localization and column formatting act on the controls that InitializeComponent creates,
        /// so they must run after it.
        /// </summary>
        public PlannedProductionOrderOccupationForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");

            LocalizationManager.DateFormatGridColumn(Properties.SystemResources.shortdateFormat, colBEGDATE, colENDDATE);
        }


        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter casts back to a list, so it assumes a list was assigned through the setter
        /// first.
        /// </summary>
        public IList<PPOCCUPATION> DataSource
        {
            get { return (IList<PPOCCUPATION>)occupationsBindingSource.DataSource; }

            set { occupationsBindingSource.DataSource = value; }
        }

        public event Action Save;

        public event Action ClosedView;

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Validate())

                ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PPOCCUPATION occupation = (PPOCCUPATION)occupationsGridView.GetFocusedRow();

            // Transferred rows stay in place, and any other focused row is removed from the bound
            // list through the grid.
            if (occupation != null && occupation.ISTRANSFERED)
                return;

            occupationsGridView.DeleteRow(occupationsGridView.FocusedRowHandle);
        }

        private void occuparionsGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo;

            // Control.MousePosition is in screen coordinates, so it is converted to grid-client
            // coordinates for hit testing, while the popup uses the screen point.
            System.Drawing.Point pt = occupationsGridView.GridControl.PointToClient(Control.MousePosition);

            hitInfo = occupationsGridView.CalcHitInfo(pt);

            // Only a right button over a data cell, empty grid area or column header opens the
            // menu holding the delete item.
            if ((hitInfo.HitTest == GridHitTest.RowCell
                || hitInfo.HitTest == GridHitTest.EmptyRow
                || hitInfo.HitTest == GridHitTest.Column)
                && (e.Button & MouseButtons.Right) != 0)
                gridPopupMenu.ShowPopup(Control.MousePosition);

        }

        private void occupationsGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PPOCCUPATION occupation = (PPOCCUPATION)occupationsGridView.GetFocusedRow();

            // Cancelling here keeps the editor from opening, which makes transferred rows
            // read-only.
            if (occupation != null)

                if (occupation.ISTRANSFERED) e.Cancel = true;
        }

        private void occupationsGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Negative handles, such as the new-item row at the bottom, skip all checks here.
            if (occupationsGridView.FocusedRowHandle < 0)
                return;

            PPOCCUPATION occupation = (PPOCCUPATION)occupationsGridView.GetFocusedRow();

            if (occupation == null)
                return;

            double number;

            if (occupationsGridView.FocusedColumn.FieldName == "AMOUNT")
            {
                number = 0;

                // Only text that parses to zero or less is rejected: "0" or "-5" fails, while text
                // that does not parse passes this check.
                if (double.TryParse(e.Value.ToString(), out number) && number <= 0)
                {
                    e.Valid = false;
                    e.ErrorText = Properties.MessageResources.the_amount_must_be_greater_than_0;
                }
            }

            if (occupationsGridView.FocusedColumn.FieldName == "BEGDATE")
            {
                // A start equal to the end is invalid, and with no end date only the conflict
                // check applies.
                if (occupation.ENDDATE != null && (DateTime)e.Value >= occupation.ENDDATE)
                {
                    e.Valid = false;
                    e.ErrorText = Properties.MessageResources.the_start_date_must_be_less_than_the_end_date;
                }

                if (e.Valid)
                {
                    // ToList copies the rows, so the edited row can be dropped from the comparison
                    // without touching the bound list.
                    List<PPOCCUPATION> items = DataSource.ToList();

                    items.Remove(occupation);

                    // Conflict means the new start lies strictly inside another row's interval.
                    // Against another row of 08:00–10:00, a start of 09:00 conflicts and 10:00
                    // does not, and rows without an end are ignored.
                    if (items.Any(p => p.BEGDATE < (DateTime)e.Value && p.ENDDATE != null && p.ENDDATE > ((DateTime)e.Value)))
                    {
                        e.Valid = false;
                        e.ErrorText = Properties.MessageResources.there_is_a_resource_usage_date_time_conflict;
                    }
                }
            }

            if (occupationsGridView.FocusedColumn.FieldName == "ENDDATE")
            {
                if (e.Value != null && occupation.BEGDATE >= (DateTime)e.Value)
                {
                    e.Valid = false;
                    e.ErrorText = Properties.MessageResources.the_end_date_must_be_greater_than_the_start_date;
                }

                if (e.Valid)
                {
                    List<PPOCCUPATION> items = DataSource.ToList();

                    items.Remove(occupation);

                    // Same strict test on the new end: against 08:00–10:00, an end of 08:00 passes
                    // and 09:30 conflicts.
                    if (items.Any(p => p.BEGDATE < (DateTime)e.Value && p.ENDDATE != null && p.ENDDATE > ((DateTime)e.Value)))
                    {
                        e.Valid = false;

                        e.ErrorText = Properties.MessageResources.there_is_a_resource_usage_date_time_conflict;
                    }
                }
            }


        }

        private void occupationsGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // The rejection text is shown as a warning, and Ignore stops the grid from handling
            // the invalid value with its own error display.
            ApplicationForm.ShowWarningMessage(e.ErrorText);

            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void occupationsGridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void occupationsGridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {

        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
