/*
 * An edit window for one DEVICE record, with OS and model lists filling its pickers. It raises
 * Save after committing the pending edit and ClosedView whenever it closes. Loading and storing
 * are left to whoever handles those events.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DeviceDefinitionDetailForm : XtraForm, IDefinitionDetailView<DEVICE>
    {
        private ProcessTypes _processType;

        public DeviceDefinitionDetailForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because localizing needs the controls the designer
            // creates.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            // Only View changes the form, and later assignments never undo the read-only state or
            // bring back the hidden save button.
            set
            {
                _processType = value;
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public DEVICE DataSource
        {
            // The cast returns null when nothing has been bound yet and throws if something other
            // than a DEVICE was assigned.
            get { return (DEVICE)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<DEVICE_OS> OsDataSource
        {
            get { return (IList<DEVICE_OS>)osBindingSource.DataSource; }
            set { osBindingSource.DataSource = value; }
        }

        public IList<DEVICE_MODEL> ModelDataSource
        {
            get { return (IList<DEVICE_MODEL>)modelBindingSource.DataSource; }
            set { modelBindingSource.DataSource = value; }
        }

        #region Events
        public event Action Save;
        public event Action ClosedView;

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the focused editor's value into the bound entity before the Save handlers
            // read it.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void DeviceDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised on every way the form can close, the exit button and the window's close box
            // alike, so listeners get one notification per close.
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion
    }
}
