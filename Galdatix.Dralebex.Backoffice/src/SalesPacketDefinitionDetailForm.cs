/*
 * Edit form for one sales packet type record. It binds a SALESPACKET_TYPE to the editors through
 * detailBindingSource and a list of candidate parents to the parent lookup. It does no loading or
 * saving itself; each user action is passed on as an event through ApplicationForm.RaiseEvent to
 * whoever handles the IDefinitionDetailView contract. Set ProcessType after construction to
 * restrict the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesPacketDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<SALESPACKET_TYPE>
    {
        private ProcessTypes _processType;

        #region Constructor ve Properties

        public SalesPacketDefinitionDetailForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            // Only restrictions are applied here: View makes the form read-only and hides Save,
            // and Modify locks the parent choice. Setting another value later does not undo
            // either.
            set
            {
                _processType = value;

                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);

                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (_processType == ProcessTypes.Modify)
                {
                    parentTypesLookUpEdit.Enabled = false;
                }
            }
        }

        public SALESPACKET_TYPE DataSource
        {
            // Read only after a record has been assigned. Until then DataSource still holds the
            // Type set in the designer, and this cast throws.
            get { return (SALESPACKET_TYPE)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        public IList<SALESPACKET_TYPE> ParentTypesDataSource
        {
            get { return (IList<SALESPACKET_TYPE>)parentTypesBindingSource.DataSource; }
            set { parentTypesBindingSource.DataSource = value; }
        }

        #endregion Constructor ve Properties

        #region Events

        public event Action Save;

        public event Action ClosedView;

        public event Action<int> ParentTypeChanged;

        public event Action<int, string> PacketTypeNameChanged;

        #endregion Events

        #region Form Events

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate pushes any pending edit in the focused editor into the bound record before
            // the Save handlers read DataSource.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void SalesPacketDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #endregion Form Events

        #region Control Events

        private void parentTypesLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // 0 means no parent, which is the top level shown by the lookup's null text, and also
            // covers a value that fails to parse. For example, null gives 0 and 7 gives "7", then
            // 7.
            int parentTypeRef = 0;

            if (parentTypesLookUpEdit.EditValue != null
                && !string.IsNullOrEmpty(parentTypesLookUpEdit.EditValue.ToString()))
            {
                int.TryParse(parentTypesLookUpEdit.EditValue.ToString(), out parentTypeRef);
            }

            ApplicationForm.RaiseEvent(ParentTypeChanged, parentTypeRef);
        }

        private void nameTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            int parentTypeRef = 0;

            if (parentTypesLookUpEdit.EditValue != null
                && !string.IsNullOrEmpty(parentTypesLookUpEdit.EditValue.ToString()))
            {
                int.TryParse(parentTypesLookUpEdit.EditValue.ToString(), out parentTypeRef);
            }

            // The parent is parsed as in the lookup handler, so handlers get the parent ref and
            // the name together. A null name is sent as an empty string.
            var packetTypeName = nameTextEdit.EditValue == null ? string.Empty : nameTextEdit.EditValue.ToString();

            ApplicationForm.RaiseEvent(PacketTypeNameChanged, parentTypeRef, packetTypeName);
        }

        #endregion Control Events

       
    }
}
