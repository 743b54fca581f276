/*
 * Detail window for one TARE_CARD record, with its editors bound through detailBindingSource. The
 * caller assigns DataSource and ProcessType and subscribes to Save and ClosedView. The save button
 * first commits pending edits into the bound entity, then raises Save. Closing the window by any
 * route raises ClosedView.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class TareDefinitionDetailForm : XtraForm, IDefinitionDetailView<Entity.TARE_CARD>
    {
        private ProcessTypes _processType;
        public TareDefinitionDetailForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control already exists when it is
            // localized.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }
        public ProcessTypes ProcessType
        {
            get
            {
                return _processType;
            }
            // Choosing View makes the form read-only and hides the save button. Assigning another
            // value later does not restore either.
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

        public Entity.TARE_CARD DataSource
        {
            get
            {
                return (Entity.TARE_CARD)detailBindingSource.DataSource;
            }
            set
            {
                detailBindingSource.DataSource = value;
            }
        }

        #region Events
        public event Action Save;
        public event Action ClosedView;

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate pushes the focused editor's pending value into the bound entity, so Save
            // handlers see the latest input.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fires for the exit button and for the window's own close box alike.
        /// </summary>
        private void TareDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion
    }
}
