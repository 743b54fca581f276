/*
 * A detail form for a single TERMINAL record. It shows the record through binding sources, along
 * with lookup lists for roles, employees, print services, printers and picking types, all filled
 * by whoever owns the form. User actions go back out as events: Save, ClosedView and
 * PrintServiceChanged. The owner is expected to react to PrintServiceChanged by reloading
 * PrintServicePrintersDataSource. Setting ProcessType to View turns the form into a read-only
 * viewer.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class TerminalDefinitionDetailForm : XtraForm, IDefinitionDetailView<TERMINAL>
    {
        /// <summary>
        /// Backs ProcessType. Once set to View, the form stays read-only with Save hidden, because
        /// the setter only applies changes and never reverts them.
        /// </summary>
        private ProcessTypes _processType;

        public TerminalDefinitionDetailForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control already exists when it is
            // localized.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public TERMINAL DataSource
        {
            // The cast throws unless the binding source holds a TERMINAL, so read this only after
            // the setter has run.
            get { return (TERMINAL)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<TERMINAL_ROLE> RolesDataSource
        {
            get { return (IList<TERMINAL_ROLE>)rolesBindingSource.DataSource; }
            set { rolesBindingSource.DataSource = value; }
        }

        public IList<LG_EMPLOYEE_VIEW> LgEmployeesDataSource
        {
            get { return (IList<LG_EMPLOYEE_VIEW>)lgEmployeesBindingSource.DataSource; }
            set { lgEmployeesBindingSource.DataSource = value; }
        }

        public IList<FORMPRINT_SERVICE> PrintServicesDataSource
        {
            get { return (IList<FORMPRINT_SERVICE>)printServicesBindingSource.DataSource; }
            set { printServicesBindingSource.DataSource = value; }
        }

        public IList<FORMPRINT_SERVICE_PRINTER> PrintServicePrintersDataSource
        {
            get { return (IList<FORMPRINT_SERVICE_PRINTER>)printServicePrintersBindingSource.DataSource; }
            set { printServicePrintersBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Rows with Text and Value, one for each picking type.
        /// </summary>
        public object PickingTypesDataSource
        {
            // Goes straight to the lookup editor's own DataSource, without an intermediate binding
            // source.
            get { return pickingTypeLookUpEdit.Properties.DataSource; }
            set { pickingTypeLookUpEdit.Properties.DataSource = value; }
        }

        #region Events
        public event Action Save;
        public event Action ClosedView;

        /// <summary>
        /// The selected print service's LOGICALREF, or 0 when none is selected.
        /// </summary>
        public event Action<int> PrintServiceChanged;

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the focused editor's value into the bound entity before the Save handlers
            // read it.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void TerminalDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on FormClosed, so ClosedView fires for the exit button and for any other way
            // the form is closed.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void printServiceLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue gives 0, and "17" gives 17. Text that does not parse also gives 0,
            // because TryParse sets its out value to 0 on failure.
            int printServiceref = 0;
            if (printServiceLookUpEdit.EditValue != null)
                int.TryParse(printServiceLookUpEdit.EditValue.ToString(), out printServiceref);
            ApplicationForm.RaiseEvent(PrintServiceChanged, printServiceref);
        }
        #endregion
    }
}
