/*
 * Shows a planned production order's stop transactions in a read-only grid and reports back
 * through view events. Rows arrive through the DataSource property, which replaces the binding
 * source behind the grid. The ribbon's exit button raises ClosedView through
 * ApplicationForm.RaiseEvent. The grid also refuses to open an editor on a row already marked as
 * transferred.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraGrid.Views.Grid;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderStopTransactionForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// InitializeComponent has to run first, because localization and column formatting work on
        /// the controls and columns it creates.
        /// </summary>
        public PlannedProductionOrderStopTransactionForm()
        {
            InitializeComponent();

            // The form is localized with "tr", and then both date columns get the general long
            // date format.
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(SystemResources.generallongdateFormat, colSTOPDATE, colSTARTDATE);
        }

        public event Action Save;

        public event Action ClosedView;

        #region IBaseView Members

        /// <summary>
        /// The getter casts whatever was last assigned to the binding source. The setter swaps the
        /// binding source's data, so the grid shows the new rows.
        /// </summary>
        public IList<PRO_PPSTOPTRANS_VIEW> DataSource
        {
            get
            {
                return (IList<PRO_PPSTOPTRANS_VIEW>)stopTransactionsBindingSource.DataSource;
            }
            set
            {
                stopTransactionsBindingSource.DataSource = value;
            }
        }

        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        #endregion

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void stopTransactionsGridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Cancelling here stops in-place editing of the focused row once ISTRANSFERED is true. If
        /// there is no focused PRO_PPSTOPTRANS_VIEW, or the row is not transferred, the editor
        /// opens normally.
        /// </summary>
        private void stopTransactionsGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            PRO_PPSTOPTRANS_VIEW ppStopTransaction = stopTransactionsGridView.GetFocusedRow() as PRO_PPSTOPTRANS_VIEW;

            if (ppStopTransaction != null && ppStopTransaction.ISTRANSFERED)
            {
                e.Cancel = true;
            }          
        }

        private void stopTransactionsGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }
     
    }
}
