/*
 * Edits the shared dashboard refresh time. The constructor loads the current value into the spin
 * editor, Save writes it back and ends the dialog with OK, and Cancel ends it without writing.
 */
using System;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Dashboard refresh time (minutes), kept in ApplicationVariables.DashboardRefreshTime.
    /// </summary>
    public partial class DashboardSettingForm : XtraForm
    {
        public DashboardSettingForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            refreshTimeSpinEdit.Value = ApplicationVariables.DashboardRefreshTime;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The editor accepts only whole numbers from 0 to 1440, so the cast to int loses
            // nothing.
            ApplicationVariables.DashboardRefreshTime = (int)refreshTimeSpinEdit.Value;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
