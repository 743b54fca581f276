/*
 * Dialog for editing one SQL query: callers set and read the text through SqlQuery and handle
 * Accept and Cancel, which the two ribbon buttons raise via ApplicationForm.RaiseEvent.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportSqlForm : XtraForm
    {
        public ReportSqlForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls already exist when the form is
            // passed in.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public string SqlQuery
        {
            // No separate field backs this; the memo editor's current text is the value.
            get { return sqlMemoEdit.Text; }
            set { sqlMemoEdit.Text = value; }
        }

        public event Action Accept;
        public event Action Cancel;

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }
    }
}
