/*
 * Edits one weigh-bridge setting record: designer editors bind through WeightbindingSource to its
 * serial-port, regex and culture fields, plus a user lookup filled from userBindingSource. Callers
 * assign DataSource and UserDataSource, then handle Save, ClosedView and BringBarcode, which the
 * form raises through ApplicationForm.RaiseEvent.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class WeightBridgeSettingDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<WEIGHT_BRIDGE_SETTING>
    {
        #region Constructors

        public WeightBridgeSettingDetailForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Properties

        public Common.Enums.ShowTypes ShowTypes { get; set; }

        public WEIGHT_BRIDGE_SETTING DataSource
        {
            // Assign a record before reading this, because the designer leaves a Type object here
            // and the cast would fail.
            get { return (WEIGHT_BRIDGE_SETTING)WeightbindingSource.DataSource; }
            set { WeightbindingSource.DataSource = value; }
        }

        public Common.Enums.ProcessTypes ProcessType { get; set; }

        public IList<USER> UserDataSource
        {
            get { return (IList<USER>)userBindingSource.DataSource; }
            set { userBindingSource.DataSource = value; }
        }

        #endregion

        #region IDefinationDetailView Members

        public event Action ClosedView;

        public event Action Save;

        public event Action BringBarcode;
        #endregion

        #region Events



        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Validate pushes the focused editor's pending value into the bound record before Save
            // handlers read DataSource.
            Validate();
            ApplicationForm.RaiseEvent(Save);


        }
 
        private void LocationModifyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void bringButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(BringBarcode);
        }

        private void LocationModifyForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter pressed in any editor reaches here and raises
            // BringBarcode.
            if (e.KeyCode == Keys.Return)
            {
                bringButton_Click(sender, e);
            }
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
