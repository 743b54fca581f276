/*
 * The login dialog acts as a passive view. Its properties read and write the designer's editors
 * directly, and user actions become events raised through ApplicationForm.RaiseEvent: Login,
 * Cancel and ClosedView carry no data, while SelectLanguage passes a language code. The CurrPeriod
 * getter searches the list held by periodBindingSource, so Periods must be assigned before it is
 * read. The right-to-left checkbox is updated only when the form is shown, based on the language
 * label's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LoginForm : XtraForm, IBaseView
    {
        public LoginForm()
        {
            InitializeComponent();

            // The form starts localized to "tr", matching the designer's default label text.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }
        public string Version { set { } }

        public string UserName
        {
            get { return userNameTextEdit.Text; }
            set
            {
                userNameTextEdit.Text = value;

                // When a user name is prefilled, focus moves to the password box so the user only
                // types the password.
                if (!string.IsNullOrEmpty(value))
                {
                    passwordTextEdit.Select();
                }
            }
        }

        public string Password
        {
            get { return passwordTextEdit.Text; }
            set { passwordTextEdit.Text = value; }
        }

        public IList<LG_SETTING> Periods
        {
            get { return (IList<LG_SETTING>)periodBindingSource.DataSource; }
            set { periodBindingSource.DataSource = value; }
        }

        public LG_SETTING CurrPeriod
        {
            // Convert.ToInt32 turns a null EditValue into 0, so nothing matches unless a period
            // has LOGICALREF 0. SingleOrDefault throws if two periods share the id.
            get { return Periods.SingleOrDefault(p => p.LOGICALREF == Convert.ToInt32(periodLookUpEdit.EditValue)); }
            set { periodLookUpEdit.EditValue = value.LOGICALREF; }
        }

        public string Language
        {
            get { return languageLabelControl.Text; }
            set { languageLabelControl.Text = value; }
        }

        public bool RightToLeftCheckBoxVisibility
        {
            get { return rightToLeftCheckBox.Visible; }
            set
            {
                if (value)
                {
                    rightToLeftCheckBox.Visible = true;
                }
                else
                {
                    // Hiding also unchecks the box, so a hidden box never reports right-to-left.
                    rightToLeftCheckBox.Visible = false;
                    rightToLeftCheckBox.Checked = false;
                }
            }
        }

        public bool RightToLeftCheckBox
        {
            get { return rightToLeftCheckBox.Checked; }
            set { rightToLeftCheckBox.Checked = value; }
        }

        public event Action ClosedView;
        public event Action Login;
        public event Action Cancel;
        public event Action<string> SelectLanguage;

        private void okButton_Click(object sender, EventArgs e)
        {
            // Validates the focused control before Login handlers read UserName, Password and
            // CurrPeriod.
            Validate();

            ApplicationForm.RaiseEvent(Login);
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            Activate();

            // With "ar", the box is shown and its check follows ApplicationVariables.RightToLeft.
            // With "en", the box is hidden and unchecked.
            RightToLeftCheckBoxVisibility = Language == "ar";
            RightToLeftCheckBox = RightToLeftCheckBoxVisibility && ApplicationVariables.RightToLeft;
        }

        private void languageLabelControl_Click(object sender, EventArgs e)
        {
            languageMenu.ShowPopup(MousePosition);
        }

        private void languageBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each language item's Tag holds its code, such as "ru". Items without a Tag are
            // ignored.
            if (e.Item.Tag != null)
            {
                ApplicationForm.RaiseEvent(SelectLanguage, e.Item.Tag.ToString());
            }
        }
    }
}
