/*
 * Edits one ITEM_BARCODETYPE record through controls bound to detailBindingSource, while a caller
 * behind IDefinitionDetailView fills the lookup lists, reads the selections and listens to the
 * events. Editor changes are turned into events: item search keys and buttons raise ItemSelection,
 * and lookup changes raise BarcodeTypeChanged, UnitChanged and TareUnitChanged. Per-unit default
 * amounts live in a dictionary, not in the unit rows, and the grid's unbound column reads and
 * writes it. Setting UnitsDataSource empties that dictionary, so LoadDefaultUnitAmounts must come
 * after the unit list is assigned, and CommitDefaultUnitEdits before the amounts are read back.
 */
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ItemBarcodeTypeDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<ITEM_BARCODETYPE>
    {
        /// <summary>
        /// Item whose code and name appear in the two search editors.
        /// </summary>
        LG_ITEMS_VIEW _currItem;

        ProcessTypes _processType;
        /// <summary>
        /// Keyed by unit LOGICALREF, which matches ITEM_BARCODETYPE_DEFAULT_UNIT.UOMREF; a null
        /// value means no amount was entered for that unit.
        /// </summary>
        private readonly Dictionary<int, double?> defaultUnitAmounts = new Dictionary<int, double?>();

        public ItemBarcodeTypeDefinitionDetailForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            // Runs after localization so this resource caption is the one that stays.
            includeTareInAmountCheckEdit.Properties.Caption = FormResources.include_tare_in_amount;
        }

        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                // Only View changes the form; setting another type afterwards does not undo the
                // read-only state or show the save button again.
                if (_processType == ProcessTypes.View)
                {
                    //Form readonly olsun
                    ApplicationForm.ReadOnlyForm(this, true);

                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        public ITEM_BARCODETYPE DataSource
        {
            // Read only after a record has been assigned, because the binding source starts out
            // holding the entity type and the cast would fail.
            get { return (ITEM_BARCODETYPE)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }
        public LG_ITEMS_VIEW CurrItem
        {
            get { return _currItem; }
            set
            {
                _currItem = value;
                // A null item leaves the previous code and name text in the editors.
                if (_currItem != null)
                {
                    itemCodeButtonEdit.Text = _currItem.CODE;
                    itemNameButtonEdit.Text = _currItem.NAME;
                }
            }
        }

        public IList<BARCODE_TYPE_DEFINITION> BarcodeTypesDataSource
        {
            get { return (IList<BARCODE_TYPE_DEFINITION>)barcodeTypesBindingSource.DataSource; }
            set { barcodeTypesBindingSource.DataSource = value; }
        }
        public IList<PACKET_TYPE> PacketTypesDataSource
        {
            get { return (IList<PACKET_TYPE>)packetTypesBindingSource.DataSource; }
            set { packetTypesBindingSource.DataSource = value; }
        }
        public IList<LG_UNITS_VIEW> UnitsDataSource
        {
            get { return (IList<LG_UNITS_VIEW>)unitsBindingSource.DataSource; }
            set
            {
                // Cleared first so amounts keyed by the old list's unit refs are not shown against
                // the new list.
                defaultUnitAmounts.Clear();
                unitsBindingSource.DataSource = value;
            }
        }
        public bool UseDefaultUnitEnabled
        {
            get { return useDefaultUnitCheckEdit.Checked; }
        }
        public void ShowDefaultUnits(bool enabled)
        {
            // Passing false unbinds the grid, so its rows disappear as well as being disabled.
            defaultUnitGridControl.DataSource = enabled ? (object)unitsBindingSource : null;
            defaultUnitGridControl.Enabled = enabled;
        }
        public void LoadDefaultUnitAmounts(IEnumerable<ITEM_BARCODETYPE_DEFAULT_UNIT> savedUnits)
        {
            defaultUnitAmounts.Clear();

            // A duplicate UOMREF keeps the last amount seen.
            foreach (ITEM_BARCODETYPE_DEFAULT_UNIT savedUnit in savedUnits)
            {
                defaultUnitAmounts[savedUnit.UOMREF] = savedUnit.AMOUNT;
            }

            // Makes the grid ask for unbound values again, so the loaded amounts appear.
            defaultUnitGridView.RefreshData();
        }
        public double? GetDefaultUnitAmount(int unitRef)
        {
            double? amount;
            // A missing unit and a unit with a stored null both give null.
            return defaultUnitAmounts.TryGetValue(unitRef, out amount) ? amount : null;
        }
        public void CommitDefaultUnitEdits()
        {
            // Closing the active editor sends the cell value through the set-data branch of the
            // unbound handler, so the last typed amount reaches the dictionary.
            defaultUnitGridView.CloseEditor();
            defaultUnitGridView.UpdateCurrentRow();
            unitsBindingSource.EndEdit();
        }
        private void defaultUnitGridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The grid can ask about indexes outside the bound list; those get no value.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= unitsBindingSource.Count)
            {
                return;
            }

            var unit = unitsBindingSource[e.ListSourceRowIndex] as LG_UNITS_VIEW;
            if (unit == null)
            {
                return;
            }

            if (e.Column == defaultUnitMainColumn && e.IsGetData)
            {
                // MAINUNIT 1 shows as checked and 0 as unchecked; this column is never written
                // back.
                e.Value = unit.MAINUNIT != 0;
                return;
            }

            if (e.Column == defaultUnitAmountColumn)
            {
                if (e.IsGetData)
                {
                    e.Value = GetDefaultUnitAmount(unit.LOGICALREF);
                }
                else if (e.IsSetData)
                {
                    defaultUnitAmounts[unit.LOGICALREF] = e.Value == null || e.Value == DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString())
                        ? (double?)null
                        : Convert.ToDouble(e.Value);
                }
            }
        }
        public int? SelectedUnitRef
        {
            get
            {
                int value;
                // Gives null when nothing is selected or the value does not parse as an integer;
                // assigning null clears the selection.
                return unitsLookUpEdit.EditValue != null && int.TryParse(unitsLookUpEdit.EditValue.ToString(), out value) ? value : (int?)null;
            }
            set { unitsLookUpEdit.EditValue = value; }
        }
        public int? SelectedTareUnitRef
        {
            get
            {
                int value;
                return tareUnitsLookUpEdit.EditValue != null && int.TryParse(tareUnitsLookUpEdit.EditValue.ToString(), out value)
                    ? value
                    : (int?)null;
            }
            set { tareUnitsLookUpEdit.EditValue = value; }
        }
        /// <summary>
        /// Write-only; reading the check state is not part of this view.
        /// </summary>
        public bool TransferAsLotCheckEditEnabled
        {
            set { transferAsLotCheckEdit.Enabled = value; }
        }
        public bool TransferAsLotCheckEditValue
        {
            set { transferAsLotCheckEdit.EditValue = value; }
        }

        public event Action Save;
        public event Action ClosedView;
        public event Action<string, object, bool> ItemSelection;
        public event Action<short> BarcodeTypeChanged;
        public event Action<LG_UNITS_VIEW> UnitChanged;
        public event Action<LG_UNITS_VIEW> TareUnitChanged;
        public event Action UseDefaultUnitChanged;

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate first so the focused editor pushes its value into the bound record before
            // Save handlers read it.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void ItemBarcodeTypeDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for every way the form closes, the Kapat button included.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void itemCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ItemSelection != null)
            {
                // The button gives no field and no text, with the flag set to true.
                ItemSelection(string.Empty, null, true);
            }
        }

        private void itemCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ItemSelection != null)
                {
                    // Enter searches by code with the flag false, and F6 repeats the search with
                    // the flag true.
                    ItemSelection("CODE", itemCodeButtonEdit.Text, false);
                }
            }
            if (e.KeyCode == Keys.F6)
            {
                if (ItemSelection != null)
                {
                    ItemSelection("CODE", itemCodeButtonEdit.Text, true);
                }
            }
        }

        private void itemNameButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ItemSelection != null)
            {
                ItemSelection(string.Empty, null, true);
            }
        }

        private void itemNameButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ItemSelection != null)
                {
                    // Same pattern as the code editor, but the search runs on NAME.
                    ItemSelection("NAME", itemNameButtonEdit.Text, false);
                }
            }
            if (e.KeyCode == Keys.F6)
            {
                if (ItemSelection != null)
                {
                    ItemSelection("NAME", itemNameButtonEdit.Text, true);
                }
            }
        }

        private void barcodeTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup is reported as 0; any value must be a boxed short, as the unboxing
            // cast throws for other types.
            var barcodeType = barcodeTypeLookUpEdit.EditValue == null ? (short)0 : (short)barcodeTypeLookUpEdit.EditValue;
            ApplicationForm.RaiseEvent(BarcodeTypeChanged, barcodeType);
        }

        private void unitsLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            int unitref;
            // A cleared or non-integer selection raises nothing, so handlers never see a
            // deselection.
            if (unitsLookUpEdit.EditValue == null || !int.TryParse(unitsLookUpEdit.EditValue.ToString(), out unitref))
            {
                return;
            }
            // A ref missing from the unit list also raises nothing.
            var unit = UnitsDataSource == null ? null : UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == unitref);
            if (unit != null)
            {
                ApplicationForm.RaiseEvent(UnitChanged, unit);
            }
        }

        private void tareUnitsLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            int unitref;
            if (tareUnitsLookUpEdit.EditValue == null || !int.TryParse(tareUnitsLookUpEdit.EditValue.ToString(), out unitref))
            {
                return;
            }
            // Same lookup as the main unit editor, raised through TareUnitChanged instead.
            var unit = UnitsDataSource == null ? null : UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == unitref);
            if (unit != null)
            {
                ApplicationForm.RaiseEvent(TareUnitChanged, unit);
            }
        }

        private void useDefaultUnitCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Raised on each toggle with no argument; handlers read UseDefaultUnitEnabled for the
            // new state.
            ApplicationForm.RaiseEvent(UseDefaultUnitChanged);
        }
    }
}
