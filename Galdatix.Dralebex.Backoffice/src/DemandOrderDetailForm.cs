/*
 * Extends the generic fiche detail form with demand fields: an employee picker and an
 * automatic-transfer flag on the header, and lookup editors for each line's fulfillment type,
 * branch and warehouse. When the grid needs an editor for one of those columns, the form raises a
 * request event and then loads the matching list property into the lookup, so the list must be set
 * by the time the event returns. A picked name is matched back to an item in that list and sent
 * out through a change event.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of a demand order: the employee who asks, and per line how the demand is to
    /// be fulfilled and from which branch and warehouse.
    /// </summary>
    public partial class DemandOrderDetailForm : FicheDetailForm<DEMANDFICHE, PRO_DEMANDLINE_VIEW>, IDemandficheDetailView<DEMANDFICHE, PRO_DEMANDLINE_VIEW>
    {
        public DemandOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
        }

        /// <summary>
        /// Reads and writes the list behind employeeLookUpEdit, which shows NAME and stores
        /// LOGICALREF into the header's LGEMPLOYEEREF.
        /// </summary>
        public IList<LG_EMPLOYEE_VIEW> EmployeesDataSource
        {
            get { return (IList<LG_EMPLOYEE_VIEW>)employeeBindingSource.DataSource; }
            set { employeeBindingSource.DataSource = value; }
        }

        public IList<FULFILLMENT_TYPE_NAME> FulfillmentTypeDataSource { get; set; }

        public IList<LG_BRANCH_VIEW> LineBranchDataSource { get; set; }

        public IList<LG_WHOUSE_VIEW> LineSourceindexDataSource { get; set; }

        /// <summary>
        /// The automatic transfer flag can be set only when the order parameter allows it.
        /// </summary>
        public bool AutoTransferEnabled
        {
            get { return autoTransferCheckEdit.Enabled; }
            set { autoTransferCheckEdit.Enabled = value; }
        }

        public event Action FulfillmentTypeListRequested;
        public event Action LineBranchListRequested;
        public event Action LineSourceindexListRequested;
        public event Action<FULFILLMENT_TYPE_NAME> FulfillmentTypeChanged;
        public event Action<LG_BRANCH_VIEW> LineBranchChanged;
        public event Action<LG_WHOUSE_VIEW> LineSourceindexChanged;

        /// <summary>
        /// Besides the unit, a line's fulfillment type, branch and warehouse are picked from lists
        /// filled for the focused line.
        /// </summary>
        protected override void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            base.orderLineGridView_CustomRowCellEditForEditing(sender, e);
            // With SelectedLine null, the three lookup columns keep the editor the base chose.
            if (SelectedLine == null)
                return;

            if (e.Column == colFULFILLMENTNAME)
            {
                // Whatever FulfillmentTypeDataSource holds after this call is used, even a list
                // left from an earlier line if no handler replaces it.
                ApplicationForm.RaiseEvent(FulfillmentTypeListRequested);
                fulfillmentTypeRepositoryItemLookUpEdit.DataSource = FulfillmentTypeDataSource;
                e.RepositoryItem = fulfillmentTypeRepositoryItemLookUpEdit;
            }
            else if (e.Column == colBRANCHNAME)
            {
                ApplicationForm.RaiseEvent(LineBranchListRequested);
                lineBranchRepositoryItemLookUpEdit.DataSource = LineBranchDataSource;
                e.RepositoryItem = lineBranchRepositoryItemLookUpEdit;
            }
            else if (e.Column == colSOURCENAME)
            {
                ApplicationForm.RaiseEvent(LineSourceindexListRequested);
                lineSourceindexRepositoryItemLookUpEdit.DataSource = LineSourceindexDataSource;
                e.RepositoryItem = lineSourceindexRepositoryItemLookUpEdit;
            }
        }

        private void fulfillmentTypeRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The lookup's value member is NAME, so the new value is a name; the first item with
            // that name is sent on, and an unknown name or a null list raises nothing. This runs
            // while the cell value is still changing, before the grid stores it.
            var fulfillmentType = FulfillmentTypeDataSource?.FirstOrDefault(p => p.NAME == Convert.ToString(e.NewValue));
            if (fulfillmentType != null)
                ApplicationForm.RaiseEvent(FulfillmentTypeChanged, fulfillmentType);
        }

        private void lineBranchRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Same name matching as for the fulfillment type, against the branch list.
            var branch = LineBranchDataSource?.FirstOrDefault(p => p.NAME == Convert.ToString(e.NewValue));
            if (branch != null)
                ApplicationForm.RaiseEvent(LineBranchChanged, branch);
        }

        private void lineSourceindexRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Same name matching, against the warehouse list.
            var whouse = LineSourceindexDataSource?.FirstOrDefault(p => p.NAME == Convert.ToString(e.NewValue));
            if (whouse != null)
                ApplicationForm.RaiseEvent(LineSourceindexChanged, whouse);
        }
    }
}
