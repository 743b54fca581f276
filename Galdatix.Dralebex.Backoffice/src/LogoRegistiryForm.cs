/*
 * Edits the Logo connection settings of a USER record (user name, password and two folder paths),
 * bound through detailBindingSource to the record passed in via DataSource. The form saves nothing
 * itself. Its ribbon buttons raise Save and ClosedView for a listening manager, which reads the
 * edited record back from DataSource. Setting ProcessType to View locks the editors and hides the
 * save button.
 */
using System;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LogoRegistiryForm : XtraForm, IDefinitionDetailView<USER>
    {
        #region Fields
        private ProcessTypes _processType;
        #endregion 

        #region Ctors
        public LogoRegistiryForm ()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the controls it localizes must already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion 

        #region Properties
        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                _processType = value;
                // Only View changes the form; any other value is stored but leaves the current
                // read-only state and button visibility as they are.
                if (_processType == ProcessTypes.View)
                {
                    this.ReadOnlyForm(true);
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public USER DataSource
        {
            get
            {
                return (USER)detailBindingSource.DataSource;
            }
            set
            {
                detailBindingSource.DataSource = value;
            }
        }
        #endregion

        #region Events
        public new event Action Save;
        public new event Action ClosedView;
        #endregion

        #region Button Methodlar

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate runs first so the value still being typed in the focused editor is pushed
            // through its binding into the USER record before Save listeners read it.
            Validate();
            Save.RaiseEvent();
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClosedView.RaiseEvent();
        }

        private void logoPasswordTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Tag is bound to LGPASSWORD, so the stored field receives the encrypted text while
            // the visible EditValue is bound to NullLgPassword; an empty box stores an empty
            // string instead of being encrypted.
            logoPasswordTextEdit.Tag =  !string.IsNullOrEmpty(logoPasswordTextEdit.Text) ? Common.EncDec.Encrypt(logoPasswordTextEdit.Text) : string.Empty;
        }

        private void logoDataPathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;

                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                {
                    // Setting Text updates EditValue, which the binding carries into LGDATAPATH;
                    // cancelling the dialog leaves the path unchanged.
                    logoDataPathButtonEdit.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void logoPathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;

                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Works like the data path picker, but the chosen folder flows into LGPATH.
                    logoPathButtonEdit.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }
        #endregion
    }
}
