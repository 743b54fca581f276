/*
 * Edits one USER entity through designer data bindings and reports user actions as events instead
 * of acting on them. A caller sets ProcessType first, then DataSource, RoleDataSource and
 * ModuleDataSource. The form raises Save, ClosedView and RoleChanged through
 * ApplicationForm.RaiseEvent. The two password editors keep an encrypted copy of their text in
 * Tag, which is bound to the entity's password members, while EditValue is bound to separate Null
 * members. The Logo panel is locked or unlocked from the process type, the connection check box
 * and the system flag of the bound user.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using ProcessTypes= Galdatix.Dralebex.Common.Enums.ProcessTypes;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Kullanıcı tanımı form sınıfı.
    /// </summary>
    public partial class UserDefinitionDetailForm : XtraForm, IDefinitionDetailView<USER>
    {
        #region Variable Blocks
        /// <summary>
        /// Read by the DataSource setter, so ProcessType has to be assigned before DataSource for
        /// the AfterLogin system-user branch to take effect.
        /// </summary>
        private ProcessTypes _processType;
        #endregion
        
        #region Contructor Block
        ///<summary>
        /// Constructor.
        ///</summary>
        public UserDefinitionDetailForm()
        {
            // Creates every control, so it must run before initializeForm, which writes to two of
            // them.
            InitializeComponent();
            initializeForm();
            LocalizationManager.LocalizateForm(this , "tr");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Görüntülenme biçimi.
        /// </summary>
        public Common.Enums.ShowTypes ShowTypes { get; set; }

        ///<summary>
        /// Process type.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                // The branches are separate ifs on one value, so at most one runs; setting it
                // twice does not undo an earlier lock.
                _processType = value;

                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                }

                if (_processType == ProcessTypes.LogoConnection)
                {
                    ApplicationForm.ReadOnlyControl(logoconnectionPanelControl,true);
                }

                if (_processType == ProcessTypes.AfterLogin)
                {
                    // Setting Checked raises logoConnectionCheckEdit_CheckedChanged, which also
                    // unlocks the panel when the value actually changes; the next line unlocks it
                    // even if the box was already checked.
                    logoConnectionCheckEdit.Checked = true;
                    ApplicationForm.ReadOnlyControl(logoconnectionPanelControl, false);
                }
            }
        }

        /// <summary>
        /// DataSource.
        /// </summary>
        public USER DataSource
        {
            get { return (USER) detailBindingSource.DataSource; }
            set
            {
                detailBindingSource.DataSource = value;

                // For a system user after login, the role, system and active flags are disabled
                // and only the Logo credentials stay editable.
                if (_processType == ProcessTypes.AfterLogin && DataSource.ISSYSTEM)
                {
                    logoConnectionCheckEdit.Checked = true;
                    ApplicationForm.ReadOnlyControl(logoconnectionPanelControl, false);
                    userRolesLookUpEdit.Enabled = false;
                    ısSysUserCheckEdit.Enabled = false;
                    activeCheckEdit.Enabled = false;
                }
            }
        }

        ///<summary>
        /// RoleDataSource
        ///</summary>
        public System.Collections.Generic.IList<ROLE> RoleDataSource
        {
            // The role lookup shows NAME and writes the chosen LOGICALREF into the user's ROLEREF.
            get { return (System.Collections.Generic.IList<ROLE>)roleDetailBindingSource.DataSource; }
            set { roleDetailBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Items need Name and Value properties, because the module lookup displays Name and stores
        /// Value into DEFAULTMODULEREF.
        /// </summary>
        public object ModuleDataSource
        {
            get { return moduleBindingSource.DataSource; }
            set { moduleBindingSource.DataSource = value; }
        }


        #endregion

        #region Methods
        ///<summary>
        /// Initialize Form.
        ///</summary>
        private void initializeForm()
        {
            // Replaces the designer captions with texts built from resource format strings and the
            // description of DbConnection.Erp.
            logoconnectionGroupControl.Text = string.Format(FormResources.erp_infos, EnumHelper.GetEnumDescription(DbConnection.Erp));
            logoConnectionCheckEdit.Text = string.Format(FormResources.connect_to_erp, EnumHelper.GetEnumDescription2(DbConnection.Erp));
        }
        #endregion

        #region UI Events
        ///<summary>
        /// Save event.
        ///</summary>
        public event Action Save;

        ///<summary>
        /// ClosedView event.
        ///</summary>
        public event Action ClosedView;

        /// <summary>
        /// Saving Action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ends the edit in the focused control so its value is pushed to the bound USER before
            // Save handlers read it.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        ///<summary>
        /// Exit.
        ///</summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        ///<summary>
        /// On view empty trigger closed event.
        ///</summary>
        private void UserDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, not only the exit button, so ClosedView subscribers are
            // always told.
            ApplicationForm.RaiseEvent(ClosedView);
        }

         ///<summary>
        /// RoleChanged event.
        ///</summary>
        public event Action<int> RoleChanged;

        ///<summary>
        /// Role changed.
        ///</summary>
        private void userRolesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Stays 0 when nothing is chosen or the value is not an integer, since TryParse writes
            // 0 on failure; for example, EditValue 5 raises 5 and a null selection raises 0.
            int roleRef = 0;
            if (userRolesLookUpEdit.EditValue != null)
            {
                int.TryParse(userRolesLookUpEdit.EditValue.ToString(), out roleRef);
            }
            ApplicationForm.RaiseEvent(RoleChanged, roleRef);
        }

        ///<summary>
        /// Şifre textini değiştir.
        ///</summary>
        private void userPasswordTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty box gives an empty Tag rather than an encrypted empty string.
            userPasswordTextEdit.Tag = !string.IsNullOrEmpty(userPasswordTextEdit.Text) ? EncDec.Encrypt(userPasswordTextEdit.Text) : string.Empty;
        }

        ///<summary>
        ///  Şifreyi değiştir.
        ///</summary>
        private void logoPasswordTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            logoPasswordTextEdit.Tag = !string.IsNullOrEmpty(logoPasswordTextEdit.Text) ? EncDec.Encrypt(logoPasswordTextEdit.Text) : string.Empty;
        }

        ///<summary>
        /// Logo veri yolu butonu.
        ///</summary>
        private void logoDataPathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                // Preselects the current text only when it names an existing folder; otherwise the
                // dialog opens at its default location.
                if (!string.IsNullOrEmpty(logoDataPathButtonEdit.Text) && Directory.Exists(logoDataPathButtonEdit.Text))
                {
                    folderBrowserDialog.SelectedPath = logoDataPathButtonEdit.Text;
                }

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result replaces the text, so cancelling keeps the old path.
                    logoDataPathButtonEdit.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        ///<summary>
        /// Logo yolu.
        ///</summary>
        private void logoPathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                if (!string.IsNullOrEmpty(logoPathButtonEdit.Text) && Directory.Exists(logoPathButtonEdit.Text))
                {
                    folderBrowserDialog.SelectedPath = logoPathButtonEdit.Text;
                }

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Same flow as the data path button, applied to the LGPATH editor.
                    logoPathButtonEdit.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        ///<summary>
        /// Logoya giriş yapılması.
        ///</summary>
        private void logoConnectionCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (logoConnectionCheckEdit.Checked)
            {
                ApplicationForm.ReadOnlyControl(logoconnectionPanelControl,false);
            }

            if (!logoConnectionCheckEdit.Checked)
            {
                ApplicationForm.ReadOnlyControl(logoconnectionPanelControl, true);
            }

            // The check box sits inside logoconnectionPanelControl, so this keeps it editable
            // after the panel is locked, letting the user tick it again.
            logoConnectionCheckEdit.ReadOnly = false;
        }
        #endregion

        #region Public Block
        ///<summary>
        /// Re-Bind data source to form.
        ///</summary>
        public void ReBind()
        {
            // Makes the bound controls re-read the current USER, for example after its values
            // change outside the form.
            detailBindingSource.ResetCurrentItem();            
        }
        #endregion
    }
}
