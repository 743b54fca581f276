/*
 * Shows the mail settings as editable fields and hands saving to whoever subscribes to Save. Each
 * property reads or writes one editor directly, so values are only as current as the editors. The
 * Save ribbon item posts the focused editor, then raises Save; Close only closes the form and
 * never raises Save.
 */
using System;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Sys
{
    /// <summary>
    /// The SMTP settings of the mail service. MailSettingsManager reads and writes them.
    /// </summary>
    public partial class MailSettingsForm : XtraForm
    {
        /// <summary>
        /// The empty delegate means Save() never meets a null event, even with no subscriber.
        /// </summary>
        public event Action Save = delegate { };

        public MailSettingsForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// The setters assign EditValue, so a null value clears the editor instead of throwing.
        /// </summary>
        public string MailAccount { get { return mailAccountTextEdit.Text; } set { mailAccountTextEdit.EditValue = value; } }
        public string MailPassword { get { return mailPasswordTextEdit.Text; } set { mailPasswordTextEdit.EditValue = value; } }
        public string DisplayName { get { return displayNameTextEdit.Text; } set { displayNameTextEdit.EditValue = value; } }
        public string SmtpAddress { get { return smtpAddressTextEdit.Text; } set { smtpAddressTextEdit.EditValue = value; } }
        /// <summary>
        /// SpinEdit.Value is decimal; IsFloatValue is false in the designer, so the int cast keeps
        /// whole numbers.
        /// </summary>
        public int SmtpPort { get { return (int)smtpPortSpinEdit.Value; } set { smtpPortSpinEdit.Value = value; } }
        public int MailInterval { get { return (int)mailIntervalSpinEdit.Value; } set { mailIntervalSpinEdit.Value = value; } }
        public bool EnableSSL { get { return enableSslCheckEdit.Checked; } set { enableSslCheckEdit.Checked = value; } }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate posts the editor that still has the focus.
            Validate();
            // Raised after Validate, so a subscriber reading the properties sees the text typed
            // last.
            Save();
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
