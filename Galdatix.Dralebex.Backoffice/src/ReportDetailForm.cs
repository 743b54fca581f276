/*
 * A DevExpress detail window for one REPORT: its editors are bound to the REPORT through
 * definitionDetailBindingSource, and the two lookups take their lists from the CmdTypeDataSource
 * and DisplayTypesDataSource properties. Ribbon clicks do no work here and are only passed on as
 * parameterless events for another object to handle. Whoever owns the form drives the ribbon
 * through the Has* flags and ProcessType. Before Save, Design and DisplayTypeChanged are raised,
 * the form calls Validate so that the handlers read values already written to the REPORT.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportDetailForm : XtraForm, IDefinitionDetailView<REPORT>
    {
        /// <summary>
        /// Localization runs after InitializeComponent because the controls it relabels must
        /// already exist.
        /// </summary>
        public ReportDetailForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        private Common.Enums.ProcessTypes _processType;
        /// <summary>
        /// Only View changes anything: the form turns read-only and the save button and report
        /// group are hidden. Setting another value later does not bring them back.
        /// </summary>
        public Common.Enums.ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                if (_processType == Common.Enums.ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    reportRibbonPageGroup.Visible = false;
                }
            }
        }

        /// <summary>
        /// The getter casts whatever the binding source holds, so any object other than a REPORT
        /// makes it throw.
        /// </summary>
        public REPORT DataSource
        {
            get
            {
                return (REPORT)this.definitionDetailBindingSource.DataSource;
            }
            set
            {
                this.definitionDetailBindingSource.DataSource = value;
            }
        }

        public object DisplayTypesDataSource
        {
            get
            {
                return displayTypesBindingSource.DataSource;
            }
            set
            {
                displayTypesBindingSource.DataSource = value;
            }
        }
        public object CmdTypeDataSource
        {
            get
            {
                return cmdTypeBindingSource.DataSource;
            }
            set
            {
                this.cmdTypeBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// These properties can only be set. HasContext both enables export and switches the
        /// context box between two resource texts.
        /// </summary>
        public bool HasContext { set { exportBarButtonItem.Enabled = value; contextTextEdit.Text = value ? Properties.FormResources.report_data : Properties.FormResources.empty; } }
        public bool HasSql { set { designBarButtonItem.Enabled = value; } }
        public bool HasFilterParameter { set { filterColumnBarButtonItem.Enabled = value; } }

        public event Action Import;
        public event Action Export;
        public event Action Sql;
        public event Action FilterColumn;
        public event Action Design;
        public event Action Save;
        public event Action DisplayTypeChanged;
        public event Action ClosedView;

        /// <summary>
        /// The handler is attached at Load, so value changes made earlier, such as assigning
        /// DataSource, do not raise DisplayTypeChanged.
        /// </summary>
        private void ReportDetailForm_Load(object sender, EventArgs e)
        {
            displayTypesLookUpEdit.EditValueChanged += new EventHandler(displayTypesLookUpEdit_EditValueChanged);
        }

        #region Events

        private void importBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Import);
        }

        private void exportBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Export);
        }

        private void sqlBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Sql);
        }

        private void filterColumnBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(FilterColumn);
        }

        /// <summary>
        /// Design is raised only when validation succeeds.
        /// </summary>
        private void designBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Validate())
                ApplicationForm.RaiseEvent(Design);
        }

        /// <summary>
        /// Validate pushes the focused editor's value into the bound REPORT before the Save
        /// handlers read DataSource.
        /// </summary>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Validate(); ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This runs however the form closes, through the exit button or the window itself.
        /// </summary>
        private void ReportDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Validate comes first so that SHOWTYPE already holds the new selection when the handlers
        /// run.
        /// </summary>
        private void displayTypesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(DisplayTypeChanged);
        }
        #endregion
    }
}
