/*
 * A settings form that shows connection, work-period and license details through one BindingSource
 * and turns each ribbon click into a parameterless event for an outside handler. Every key typed
 * on the form, read first through KeyPreview, is appended to hiddenText. When the encrypted buffer
 * equals a fixed value, the hidden data-reset button is shown and the password is copied to the
 * clipboard. Escape empties the buffer.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Sys.Managers;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Sys
{
    public partial class SystemForm : XtraForm
    {
        public event Action UpdateConnectionInfo;
        public event Action UpdateDatabase;
        public event Action OpenAutoTransferControlForm;
        public event Action ShowPrintService;
        public event Action ShowMailService;
        public event Action ShowBarcodeConfig;
        public event Action ShowDataReset;

        /// <summary>
        /// Holds every key typed since the last Escape and is never trimmed, so one stray key means
        /// Escape must be pressed before the sequence can match.
        /// </summary>
        private string hiddenText = string.Empty;

        public SystemForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            // Set after localization so this composed caption stays. The designer hides the logo
            // group, so the next line is what shows it.
            erpLabelControl.Text = $"{EnumHelper.GetEnumDescription(DbConnection.Erp)} {Properties.FormResources.database}";
            logoLgSettingGroupControl.Visible = true;
            erpPictureEdit.Image = Properties.Resources.logo140;
        }


        /// <summary>
        /// The assigned object must expose SERVER, USERNAME, PASSWORD, LOGODB, DEYSDB, COMPANY,
        /// PERIOD, LICENSETYPE and DEVICECOUNT, the members the designer binds.
        /// </summary>
        public object DataSource
        {
            get
            {
                return bindingSource.DataSource;
            }
            set
            {
                bindingSource.DataSource = value;
            }
        }

        private void updateConnInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no subscriber a click does nothing; the other button handlers work the same
            // way.
            if (UpdateConnectionInfo != null)
                UpdateConnectionInfo.Invoke();
        }

        private void updateDBBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (UpdateDatabase != null)
                UpdateDatabase.Invoke();
        }

        private void autoTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (OpenAutoTransferControlForm != null)
                OpenAutoTransferControlForm.Invoke();
        }

        private void sendMailBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowMailService != null)
                ShowMailService.Invoke();
        }

        private void autoPrintBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowPrintService != null)
                ShowPrintService.Invoke();
        }

        private void barcodeConfigBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowBarcodeConfig != null)
                ShowBarcodeConfig.Invoke();
        }

        private void dataResetBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowDataReset != null)
                ShowDataReset.Invoke();
        }

        private void passTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview runs the form handler first, so the buffer here already holds this key,
            // or is already empty after Escape.
            if (e.KeyChar == (char)27)
            {
                hiddenText = string.Empty;
                passTextEdit.Properties.PasswordChar = '*';
                return;
            }
            var encryptedText = EncDec.Encrypt(hiddenText);
            if (encryptedText == "+1OrUUWoilKvkUg4s70sUYiP/P0KsX0u57nn7YYuBhc=")
            {
                // A null char removes the mask and shows the password.
                passTextEdit.Properties.PasswordChar = (char)0;
            }
        }

        private void SystemForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                hiddenText = string.Empty;
                return;
            }
            hiddenText += e.KeyChar.ToString();
            var encryptedText = EncDec.Encrypt(hiddenText);

            if (encryptedText == "+1OrUUWoilKvkUg4s70sUYiP/P0KsX0u57nn7YYuBhc=")
            {
                dataResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Needs passTextEdit to have a bound value at this point.
                Clipboard.SetText(passTextEdit.EditValue.ToString());
            }
        }
    }
}
