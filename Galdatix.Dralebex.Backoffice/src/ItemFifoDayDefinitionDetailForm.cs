/*
 * Shows and edits one ITEM_FIFODAY record for a presenter that owns all data access: the entity is
 * bound through detailBindingSource, and the item code and name are only pushed in for display.
 * User actions leave the form only as events: Save, ClosedView, and ItemSelection for choosing an
 * item by button, Enter or F6. The handler of ItemSelection is expected to write the chosen item
 * into the entity and then set ItemCode and ItemName back.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ItemFifoDayDefinitionDetailForm : XtraForm, IDefinitionDetailView<ITEM_FIFODAY>
    {
        /// <summary>
        /// Only the View value changes the controls; any other value is stored and nothing else
        /// happens.
        /// </summary>
        private ProcessTypes _processType;

        public ItemFifoDayDefinitionDetailForm()
        {
            InitializeComponent();
            // Called after InitializeComponent, once the form's controls exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                // There is no else branch, so once View has made the form read-only, setting
                // another process type later does not make it editable again.
                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public ITEM_FIFODAY DataSource
        {
            get { return (ITEM_FIFODAY)detailBindingSource.DataSource; }
            // Binding the entity here makes the bound editors write their values straight into it.
            set { detailBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Write-only and display-only: the entity's item reference is set by the ItemSelection
        /// handler, not by this text.
        /// </summary>
        public string ItemCode
        {
            set { itemCodeButtonEdit.Text = value; }
        }

        public string ItemName
        {
            set { itemNameTextEdit.Text = value; }
        }

        #region Events
        public event Action Save;
        public event Action ClosedView;

        /// <summary>
        /// Column and value to look the item up by, and whether to show the selection list.
        /// </summary>
        public event Action<string, object, bool> ItemSelection;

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

        private void ItemFifoDayDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised on every close, whether from the exit button or from closing the window.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void itemCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // An empty column with a null value asks for the full, unfiltered selection list.
            ApplicationForm.RaiseEvent(ItemSelection, string.Empty, null, true);
        }

        private void itemCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter takes the first item whose code starts with the text; F6 opens the list
            // filtered by it.
            if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(ItemSelection, "CODE", itemCodeButtonEdit.Text, false);

            if (e.KeyCode == Keys.F6)
                ApplicationForm.RaiseEvent(ItemSelection, "CODE", itemCodeButtonEdit.Text, true);
        }
        #endregion
    }
}
