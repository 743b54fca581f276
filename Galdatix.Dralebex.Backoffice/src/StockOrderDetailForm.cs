using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen shared by the waste, consume and production orders: an ORDERFICHE whose lines
    /// carry an ordered amount, the amount read by the terminals and a transfer unit.
    /// </summary>
    public partial class StockOrderDetailForm : FicheDetailForm<ORDERFICHE, PRO_ORDERLINE_VIEW>, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        private IList<PRO_ORDERLINE_VIEW> _lineDataSource;

        public StockOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
        }

        /// <summary>
        /// The grid shows the lines grouped as ApplicationMethods.GetOrderLineDataSource groups
        /// them; the getter returns the list as it was given.
        /// </summary>
        public override IList<PRO_ORDERLINE_VIEW> LineDataSource
        {
            get { return _lineDataSource; }
            set
            {
                _lineDataSource = value;
                base.LineDataSource = ApplicationMethods.GetOrderLineDataSource(value);
            }
        }

        public bool HasOrderline { get; set; }

        public bool HasStline { get; set; }

        public bool IsAmountValid { get; set; }

        public bool TransferUnitVisible
        {
            get { return colTUNITCODE.Visible; }
            set { colTUNITCODE.Visible = value; }
        }

        public event Action<double> AmountChanging;
        public event Action<bool> HideEqualData;
        public event Action<bool> TransferLine;
        public event Action<string> TUnitChanged;

        /// <summary>
        /// Order lines fix the warehouse; stock lines alone, without order lines, lock the lines
        /// too.
        /// </summary>
        public void LockByLine()
        {
            lockByLine(HasOrderline || HasStline, !HasOrderline && HasStline);
            if (ProcessType == Common.Enums.ProcessTypes.View || ProcessType == Common.Enums.ProcessTypes.Transfer)
                hideEqualDataBarCheckItem.Visibility = BarItemVisibility.Always;
        }

        protected override void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            base.orderLineGridView_CustomRowCellEditForEditing(sender, e);
            if (SelectedLine == null || e.Column != colTUNITCODE)
                return;

            raiseUnitListRequested();
            tunitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
            e.RepositoryItem = tunitRepositoryItemLookUpEdit;
        }

        private void tunitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ApplicationForm.RaiseEvent(TUnitChanged, Convert.ToString(e.NewValue));
        }

        /// <summary>
        /// An amount is accepted only when the manager, asked through AmountChanging, sets
        /// IsAmountValid.
        /// </summary>
        private void orderLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (orderLineGridView.FocusedRowHandle < 0 || orderLineGridView.FocusedColumn != colAMOUNT)
                return;

            double amount;
            if (double.TryParse(Convert.ToString(e.Value), out amount))
            {
                ApplicationForm.RaiseEvent(AmountChanging, amount);
                e.Valid = IsAmountValid;
            }
            else
                e.Valid = false;
        }

        private void orderLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        private void transferLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(TransferLine, false);
        }

        private void transferLineAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(TransferLine, true);
        }

        private void hideEqualDataBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(HideEqualData, hideEqualDataBarCheckItem.Checked);
        }
    }
}
