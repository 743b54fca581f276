/*
 * Detail editor for one TRANS_CARD record, driven from outside through its properties and events.
 * The caller assigns DataSource and TypeDataSource, sets ProcessType, and subscribes to Save and
 * ClosedView. The save button commits pending edits and then raises Save. Every way of closing the
 * form raises ClosedView. Setting ProcessType to View makes the form read-only and hides the save
 * button.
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
    public partial class TransDefinitionDetailForm : XtraForm, IDefinitionDetailView<TRANS_CARD>
    {
        private ProcessTypes _processType;

        public TransDefinitionDetailForm()
        {
            InitializeComponent();
            // Localization runs after InitializeComponent so that the designer-created controls
            // already exist when their texts are replaced.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                // Only View changes the form, and nothing here reverses it, so a later different
                // value leaves it read-only.
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public TRANS_CARD DataSource
        {
            get { return (TRANS_CARD)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<TRANS_CARD_TYPE> TypeDataSource
        {
            get { return (IList<TRANS_CARD_TYPE>)typeBindingSource.DataSource; }
            set { typeBindingSource.DataSource = value; }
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
            // Close fires FormClosed, so the exit button also ends with ClosedView being raised.
            Close();
        }

        private void TransDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion
    }
}
