/*
 * Dialog for entering new database details: callers fill the server, user name and password
 * fields, which are read-only in the layout, and the user types a database name. Clicking the save
 * button raises SaveAndNext, and the handler reads the properties back from the form.
 */
using System;

namespace Galdatix.Dralebex.Sys
{
    public partial class NewDatabaseForm : DevExpress.XtraEditors.XtraForm
    {
        public NewDatabaseForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Each getter returns an empty string when its editor holds null, so callers never receive
        /// null.
        /// </summary>
        public string ServerName { get { return serverTextEdit.EditValue != null ? serverTextEdit.EditValue.ToString() : string.Empty; } set { serverTextEdit.EditValue = value; } }
        public string UserName { get { return userNameTextEdit.EditValue != null ? userNameTextEdit.EditValue.ToString() : string.Empty; } set { userNameTextEdit.EditValue = value; } }
        public string Password { get { return passwordTextEdit.EditValue != null ? passwordTextEdit.EditValue.ToString() : string.Empty; } set { passwordTextEdit.EditValue = value; } }
        public string DatabaseName { get { return databaseNameTextEdit.EditValue != null ? databaseNameTextEdit.EditValue.ToString() : string.Empty; } set { databaseNameTextEdit.EditValue = value; } }

        /// <summary>
        /// The argument is this form, so handlers can cast it back to read the entered values.
        /// </summary>
        public event Action<object> SaveAndNext;

        private void saveAndNextButton_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (SaveAndNext != null)
                SaveAndNext(this);
        }
    }
}
