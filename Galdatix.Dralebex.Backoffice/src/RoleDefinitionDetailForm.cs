/*
 * Edits one ROLE: a role name bound to detailBindingSource and four tabs for module authorities,
 * reports, branches and warehouses. The caller fills the form through the data-source properties
 * and reacts to its events. The form itself stores nothing; save, close and check changes are
 * raised as events, mostly carrying the affected row. The module and authority lists are built in
 * code inside the two panels of the split container, and selecting a module raises ModuleChanged
 * so the caller can supply AuthorityValuesDataSource for SelectedModule. ReportDataSource must be
 * assigned before SelectedReports, because that setter looks reports up in it.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RoleDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<ROLE>
    {
        private ProcessTypes _processType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit;
        /// <summary>
        /// Both lists are created by addModuleAuthoritiesCheckedListControl in the constructor; the
        /// DataSource setter and the authority properties dereference them, so they must exist
        /// before any of those are used.
        /// </summary>
        private CheckedListControl moduleAuthoritiesCheckedListControl;
        private CheckedListControl authorityValuesCheckedListControl;

        public RoleDefinitionDetailForm()
        {
            // Must run first: addModuleAuthoritiesCheckedListControl adds its lists to the split
            // container panels created here.
            InitializeComponent();

            addModuleAuthoritiesCheckedListControl();

            LocalizationManager.LocalizateForm(this, "tr");

            edit = branchGridControl.RepositoryItems.Add("CheckEdit") as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;

            // The form opens on the modules tab, using the same call as the modules button
            // handler.
            ApplicationMethods.SelectedTab(authorizeXtraTabControl, modulesXtraTabPage, topBar, modulesBarButtonItem);

            // Only the Source and Dest columns of each grid get one of these; the two default
            // columns do not. The objects are not kept in a field, so any lasting effect comes
            // from what their constructor attaches to the view.
            new CheckAllColumn(branchGridView, colBRANCHISSOURCE);

            new CheckAllColumn(branchGridView, colBRANCHISDEST);

            new CheckAllColumn(whouseGridView, colWHOUSEISSOURCE);

            new CheckAllColumn(whouseGridView, colWHOUSEISDEST);
        }

        #region Interface

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get
            {
                return _processType;
            }
            // Setting View makes the form read-only and hides the save button; assigning another
            // value later does not undo either.
            set
            {
                _processType = value;
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public ROLE DataSource
        {
            get
            {
                // The cast gives null when nothing is bound, and throws if the binding source
                // holds something other than a ROLE.
                return (ROLE)detailBindingSource.DataSource;
            }
            set
            {
                // Rebinding here also refreshes roleNameTextEdit, which is bound to NAME; the
                // check below reads the role back through the getter. Assigning a non-system role
                // afterwards does not re-enable the lists.
                detailBindingSource.DataSource = value;
                // A system role is locked whatever the process type. Only the module and authority
                // lists are disabled; the report, branch and warehouse tabs stay editable.
                if (DataSource != null && DataSource.ISSYSTEM)
                {
                    moduleAuthoritiesCheckedListControl.SetEnabled(false);
                    authorityValuesCheckedListControl.SetEnabled(false);
                }
            }
        }

        /// <summary>
        /// This and the next three list properties only pass through to their BindingSource; each
        /// getter casts back and returns the assigned list, or null.
        /// </summary>
        public IList<MODULE_VIEW> ModuleDataSource
        {
            get
            {
                return (IList<MODULE_VIEW>)modulesBindingSource.DataSource;
            }
            set
            {
                modulesBindingSource.DataSource = value;
            }
        }

        public IList<REPORT> ReportDataSource
        {
            get
            {
                return (IList<REPORT>)reportsBindingSource.DataSource;
            }
            set
            {
                reportsBindingSource.DataSource = value;
            }
        }

        public IList<LG_ROLEBRANCH_VIEW> BranchDataSource
        {
            get
            {
                return (IList<LG_ROLEBRANCH_VIEW>)branchBindingSource.DataSource;
            }
            set
            {
                branchBindingSource.DataSource = value;
            }
        }
        public IList<LG_ROLEWHOUSE_VIEW> WhouseDataSource
        {
            get
            {
                return (IList<LG_ROLEWHOUSE_VIEW>)whouseBindingSource.DataSource;
            }
            set
            {
                whouseBindingSource.DataSource = value;
            }
        }

        public int[] SelectedReports
        {
            get
            {
                // Returns positions in the list, not LOGICALREF values, while the setter takes
                // LOGICALREFs. With reports 10, 20, 30 and the last two checked, the getter gives
                // {1, 2}, but the setter would need {20, 30}.
                return (from int i in reportsCheckedListBoxControl.CheckedIndices select i).ToArray();
            }
            set
            {
                // Makes the control build its items from reportsBindingSource now, so FindItem can
                // locate the report objects even before the tab has been shown.
                reportsCheckedListBoxControl.ForceInitialize();

                // The setter only checks items and never clears earlier checks. Unknown refs are
                // skipped, and a repeated ref just checks the same item again. A null array or a
                // null ReportDataSource throws.
                foreach (int reportRef in value)
                {
                    var report = ReportDataSource.FirstOrDefault(p => p.LOGICALREF == reportRef);
                    if (report != null)
                    {
                        reportsCheckedListBoxControl.SetItemChecked(reportsCheckedListBoxControl.FindItem(report), true);
                    }
                }
            }
        }

        public object ModuleAuthoritiesDataSource
        {
            get { return moduleAuthoritiesCheckedListControl.DataSource; }
            set
            {
                // RefreshList runs after every assignment, so a new list is shown at once.
                moduleAuthoritiesCheckedListControl.DataSource = value;
                moduleAuthoritiesCheckedListControl.RefreshList();
            }
        }

        public object AuthorityValuesDataSource
        {
            get { return authorityValuesCheckedListControl.DataSource; }
            set
            {
                authorityValuesCheckedListControl.DataSource = value;
                authorityValuesCheckedListControl.RefreshList();
            }
        }

        public object SelectedModule
        {
            get
            {
                return moduleAuthoritiesCheckedListControl.SelectedItem;
            }
        }

        /// <summary>
        /// The bound items must expose the named members: IsAuthority, ModuleName and MODULEREF for
        /// modules; Value, AuthorityName and Authority for authority values. Only the module list
        /// listens for selection changes; the authority list reports checks alone.
        /// </summary>
        private void addModuleAuthoritiesCheckedListControl()
        {
            moduleAuthoritiesCheckedListControl = new CheckedListControl();
            moduleAuthoritiesCheckedListControl.CheckMember = "IsAuthority";
            moduleAuthoritiesCheckedListControl.DisplayMember = "ModuleName";
            moduleAuthoritiesCheckedListControl.ValueMember = "MODULEREF";
            moduleAuthoritiesCheckedListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            moduleAuthoritiesCheckedListControl.ItemCheck += modulesCheckedListControl_ItemCheck;
            moduleAuthoritiesCheckedListControl.SelectedValueChanged += modulesCheckedListControl_SelectedValueChanged;
            modulesSplitContainerControl.Panel1.Controls.Add(moduleAuthoritiesCheckedListControl);

            authorityValuesCheckedListControl = new CheckedListControl();
            authorityValuesCheckedListControl.CheckMember = "Value";
            authorityValuesCheckedListControl.DisplayMember = "AuthorityName";
            authorityValuesCheckedListControl.ValueMember = "Authority";
            authorityValuesCheckedListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            authorityValuesCheckedListControl.ItemCheck += authorityValuesCheckedListControl_ItemCheck;
            modulesSplitContainerControl.Panel2.Controls.Add(authorityValuesCheckedListControl);
        }
        #endregion

        #region Event
        public event Action Save;
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate first commits a pending edit in the focused control, such as the role name,
            // to its binding, so Save handlers read the current values.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        public event Action ClosedView;
        private void RoleDefinitionDetailForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // This is raised on every close, whether from the exit button or the window frame.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        public event Action<object> BranchSourceUnChecked;
        public event Action<object> BranchSourceDefaultChecked;
        public event Action<object> BranchDestUnChecked;
        public event Action<object> BranchDestDefaultChecked;

        public event Action<object> WhouseSourceUnChecked;
        public event Action<object> WhouseSourceDefaultChecked;
        public event Action<object> WhouseDestUnChecked;
        public event Action<object> WhouseDestDefaultChecked;

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before the new value is committed. Only clearing Kaynak or Hedef and setting a
        /// Varsayılan box raise events; checking Kaynak or Hedef, or clearing a default, raises
        /// nothing. A null value is ignored, and a non-bool value would fail the cast. After each
        /// event, RefreshData redraws the grid so changes the handler made to this or other rows
        /// are shown. For example, clearing Kaynak on a row raises BranchSourceUnChecked with that
        /// row's object and then refreshes the grid.
        /// </summary>
        private void branchGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colBRANCHISSOURCE && e.Value != null && (bool)e.Value == false)
            {
                ApplicationForm.RaiseEvent(BranchSourceUnChecked, branchGridView.GetRow(e.RowHandle));  
                branchGridView.RefreshData();
            }
            if (e.Column == colBRANCHISSOURCEDEFAULT && e.Value != null && (bool)e.Value == true)
            {
                ApplicationForm.RaiseEvent(BranchSourceDefaultChecked, branchGridView.GetRow(e.RowHandle));
                branchGridView.RefreshData();
            }
            if (e.Column == colBRANCHISDEST && e.Value != null && (bool)e.Value == false)
            {
                ApplicationForm.RaiseEvent(BranchDestUnChecked, branchGridView.GetRow(e.RowHandle));
                branchGridView.RefreshData();
            }
            if (e.Column == colBRANCHISDESTDEFAULT && e.Value != null && (bool)e.Value == true)
            {
                ApplicationForm.RaiseEvent(BranchDestDefaultChecked, branchGridView.GetRow(e.RowHandle));
                branchGridView.RefreshData();
            }
        }

        /// <summary>
        /// Follows the same rules as the branch grid, with the warehouse events and grid.
        /// </summary>
        private void whouseGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colWHOUSEISSOURCE && e.Value != null && (bool)e.Value == false)
            {
                ApplicationForm.RaiseEvent(WhouseSourceUnChecked, whouseGridView.GetRow(e.RowHandle));
                whouseGridView.RefreshData();
            }
            if (e.Column == colWHOUSEISSOURCEDEFAULT && e.Value != null && (bool)e.Value == true)
            {
                ApplicationForm.RaiseEvent(WhouseSourceDefaultChecked, whouseGridView.GetRow(e.RowHandle));
                whouseGridView.RefreshData();
            }
            if (e.Column == colWHOUSEISDEST && e.Value != null && (bool)e.Value == false)
            {
                ApplicationForm.RaiseEvent(WhouseDestUnChecked, whouseGridView.GetRow(e.RowHandle));
                whouseGridView.RefreshData();
            }
            if (e.Column == colWHOUSEISDESTDEFAULT && e.Value != null && (bool)e.Value == true)
            {
                ApplicationForm.RaiseEvent(WhouseDestDefaultChecked, whouseGridView.GetRow(e.RowHandle));
                whouseGridView.RefreshData();
            }
        }

        /// <summary>
        /// Each of the four tab buttons passes its own page and button, so the bar and the tab
        /// control stay in step.
        /// </summary>
        private void modulesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationMethods.SelectedTab(authorizeXtraTabControl, modulesXtraTabPage, topBar, modulesBarButtonItem);
        }

        private void reportsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationMethods.SelectedTab(authorizeXtraTabControl, reportsXtraTabPage, topBar, reportsBarButtonItem);
        }

        private void branchesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationMethods.SelectedTab(authorizeXtraTabControl, branchesXtraTabPage, topBar, branchesBarButtonItem);
        }

        private void whousesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationMethods.SelectedTab(authorizeXtraTabControl, whousesXtraTabPage, topBar, whousesBarButtonItem);
        }

        public event Action<object, bool> ModuleChecked;
        private void modulesCheckedListControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // e.State is the state being applied, and any state other than Checked is reported as
            // false.
            bool isChecked = e.State == System.Windows.Forms.CheckState.Checked;
            // The sender is cast to CheckedListBoxControl, and GetItem returns the bound module
            // object at that index, not its MODULEREF value.
            object module = (sender as DevExpress.XtraEditors.CheckedListBoxControl).GetItem(e.Index);
            ApplicationForm.RaiseEvent(ModuleChecked, module, isChecked);
        }

        public event Action ModuleChanged;
        /// <summary>
        /// Takes no arguments; listeners read SelectedModule to learn which module is now selected.
        /// </summary>
        private void modulesCheckedListControl_SelectedValueChanged()
        {
            ApplicationForm.RaiseEvent(ModuleChanged);
        }

        public event Action AuthorityValueChecked;
        private void authorityValuesCheckedListControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // No item or state is passed; a listener must read AuthorityValuesDataSource and
            // SelectedModule itself.
            ApplicationForm.RaiseEvent(AuthorityValueChecked);
        }
        #endregion
    }
}
