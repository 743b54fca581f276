/*
 * Collects ERP database connection details in a DevExpress form and hands every user action to
 * subscribers through events instead of acting on it itself. Picking an ERP in the radio group
 * enables the database fields and the save button, updates the logo and prompt, then raises
 * GetConnectionInfos. The two buttons raise TryConnection and SaveAndNext. Language menu items
 * raise SelectLanguage with the item's Tag. Subscribers read and fill the fields through the
 * string properties.
 */
using System;
using Galdatix.Dralebex.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Sys.Managers;
using Galdatix.Dralebex.Sys.Properties;

namespace Galdatix.Dralebex.Sys
{
    public partial class ConfigForm : XtraForm
    {
        #region Events

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw on null.
        /// </summary>
        public event Action<Object> GetConnectionInfos = delegate { };
        public event Action<Object> TryConnection = delegate { };
        public event Action<Object> SaveAndNext = delegate { };
        public event Action<Object, string> SelectLanguage = delegate { };

        #endregion

        #region Builder

        public ConfigForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls must exist first; "tr" matches
            // the designer's default label text.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Properties

        public Erps Erp
        {
            get
            {
                // With no selection the index stays 0, so the cast gives the Erps value 0.
                // Otherwise the radio index is shifted by one, so index 0 (Logo) becomes (Erps)1,
                // matching that item's value 1.
                int index = 0;

                if (erpRadioGroup.SelectedIndex >= 0)
                {
                    index = erpRadioGroup.SelectedIndex + 1;
                }

                return (Erps)index;
            }
        }

        public string ServerName
        {
            // A null EditValue maps to an empty string, so these getters never return null.
            get { return serverTextEdit.EditValue != null ? serverTextEdit.EditValue.ToString() : string.Empty; }
            set { serverTextEdit.EditValue = value; }
        }

        public string UserName
        {
            get { return userNameTextEdit.EditValue != null ? userNameTextEdit.EditValue.ToString() : string.Empty; }
            set { userNameTextEdit.EditValue = value; }
        }

        public string Password
        {
            get { return passwordTextEdit.EditValue != null ? passwordTextEdit.EditValue.ToString() : string.Empty; }
            set { passwordTextEdit.EditValue = value; }
        }

        public string ErpDatabaseName
        {
            get { return databaseNameTextEdit.EditValue != null ? databaseNameTextEdit.EditValue.ToString() : string.Empty; }
            set { databaseNameTextEdit.EditValue = value; }
        }

        public string Language
        {
            // Only the label text; setting it does not relocalize the form.
            get { return languageLabelControl.Text; }
            set { languageLabelControl.Text = value; }
        }

        #endregion

        #region Methodes

        private void tryConnectionButton_Click(object sender, EventArgs e)
        {
            TryConnection(this);
        }

        private void saveAndNextButton_Click(object sender, EventArgs e)
        {
            SaveAndNext(this);
        }

        private void erpRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 has a picture; any other index clears it.
            erpPictureEdit.Image = erpRadioGroup.SelectedIndex == 0 ? Resources.logo140 : null;

            databaseInfosPanelControl.Enabled = erpRadioGroup.SelectedIndex > -1;
            saveAndNextButton.Enabled = erpRadioGroup.SelectedIndex > -1;
            // The prompt uses Erp's description, which relies on the +1 shift in Erp.
            databseInfoLabelControl.Text = erpRadioGroup.SelectedIndex == -1 ? FormResources.please_enter_database_information : string.Format(FormResources.please_enter_0_database_information, Erp.GetEnumDescription());
            // Raised last, so subscribers see the new selection and the enabled fields.
            GetConnectionInfos(this);
        }

        private void languageLabelControl_Click(object sender, EventArgs e)
        {
            languageMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void languageBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Items without a Tag are ignored.
            if (e.Item.Tag != null)
            {
                SelectLanguage(this, e.Item.Tag.ToString());
            }
        }

        #endregion
    }
}
