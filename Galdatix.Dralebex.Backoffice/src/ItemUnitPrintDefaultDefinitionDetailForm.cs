/*
 * Edits one ITEM_BARCODE_DEFAULT_UNIT record and leaves loading, lookup and saving to whoever
 * handles its events. The caller fills the record, unit set and unit lists through binding-source
 * properties, then reacts to Save, ClosedView, ItemSelection and UnitsetChanged. Choosing an item
 * shows its code and locks the unit set picker to that item's unit set. Clearing the item empties
 * the picker and unlocks it again.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ItemUnitPrintDefaultDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<ITEM_BARCODE_DEFAULT_UNIT>
    {
        private LG_ITEMS_VIEW _currItem;
        private ProcessTypes _processType;
        public ItemUnitPrintDefaultDefinitionDetailForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties
        public ShowTypes ShowTypes { get; set; }
        /// <summary>
        /// Only View acts here: it makes the form read-only and hides the save button. Setting
        /// another value afterwards does not undo either change.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;

                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public ITEM_BARCODE_DEFAULT_UNIT DataSource
        {
            get { return (ITEM_BARCODE_DEFAULT_UNIT)this.detailBindingSource.DataSource; }
            set { this.detailBindingSource.DataSource = value; }
        }
        public LG_ITEMS_VIEW ItemDataSource
        {
            get { return _currItem; }
            set
            {
                _currItem = value;
                // With an item present, the unit set comes from that item, so the picker is
                // disabled to keep the two in step.
                if (_currItem != null)
                {
                    itemCodeButtonEdit.Text = _currItem.CODE;
                    unitsetsLookUpEdit.EditValue = _currItem.UNITSETREF;
                    unitsetsLookUpEdit.Enabled = false;
                }
                else
                {
                    itemCodeButtonEdit.Text = string.Empty;
                    unitsetsLookUpEdit.EditValue = null;
                    unitsetsLookUpEdit.Enabled = true;
                }

                // Validate commits the focused editor's value to its binding before anything reads
                // the bound data.
                this.Validate();
            }
        }

        public IList<LG_UNITSET_VIEW> UnitsetsDataSource
        {
            get { return (IList<LG_UNITSET_VIEW>)this.unitsetsBindingSource.DataSource; }
            set { this.unitsetsBindingSource.DataSource = value; }
        }
        public IList<LG_UNITS_VIEW> UnitsDataSource
        {
            get { return (IList<LG_UNITS_VIEW>)this.unitsBindingSource.DataSource; }
            set { this.unitsBindingSource.DataSource = value; }
        }

        #endregion

        #region Events
        public event Action Save;
        public event Action ClosedView;

        public event Action<string, object, bool> ItemSelection;
        public event Action<int> UnitsetChanged;
        #endregion



        #region Forms Events
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validating first makes sure the last edited field has reached DataSource before Save
            // handlers read it.
            this.Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ItemUnitPrintDefaultDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #region Manager Events
        private void itemCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button asks for a selection with no field and no value, and the flag set to
            // true.
            if (ItemSelection != null)
                ItemSelection.Invoke(string.Empty, null, true);
        }

        private void itemCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter searches CODE with the typed text and the flag set to false. F6 sends the same
            // search with the flag set to true.
            if (e.KeyCode == Keys.Enter && ItemSelection != null)
                ItemSelection.Invoke("CODE", itemCodeButtonEdit.Text, false);

            if (e.KeyCode == Keys.F6 && ItemSelection != null)
                ItemSelection.Invoke("CODE", itemCodeButtonEdit.Text, true);
        }
        #endregion

        private void unitsetsLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty EditValue, or text that does not parse as an int, sends 0. For
            // example, an EditValue of 15 becomes "15" and then 15.
            int unitsetref = 0;
            if (unitsetsLookUpEdit.EditValue != null && !string.IsNullOrEmpty(unitsetsLookUpEdit.EditValue.ToString()))
                int.TryParse(unitsetsLookUpEdit.EditValue.ToString(), out unitsetref);
            UnitsetChanged.Invoke(unitsetref);
        }
        #endregion
    }
}
