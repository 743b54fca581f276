/*
 * Drives the detail screen for an item's barcode type record: it loads a new, existing or copied
 * record, fills the form's lookup lists and the item's units, reacts to form events, and checks
 * and stages changes in the shared context. Data goes from dbcontext to detailForm in getData. It
 * comes back from the form into currEntity through the event handlers. In validate, the form's
 * pending edits and unit selections are pulled into the entity before any check runs. Default unit
 * amounts are kept in savedDefaultUnits between loading and saving: getUnits hands them to the
 * form, and saveDefaultUnits turns the form's amounts into child rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemBarcodeTypeDefinitionDetailManager : DefinitionDetailManager<ItemBarcodeTypeDefinitionDetailForm, ITEM_BARCODETYPE>
    {
        /// <summary>
        /// Set by copyData; while the current entity is still unsaved, getData loads default units
        /// from this source record instead.
        /// </summary>
        private int copySourceId;
        /// <summary>
        /// Default unit rows handed to the form by getUnits; reset to empty when another item is
        /// picked, so amounts from the old item do not carry over.
        /// </summary>
        private List<ITEM_BARCODETYPE_DEFAULT_UNIT> savedDefaultUnits = new List<ITEM_BARCODETYPE_DEFAULT_UNIT>();

        protected override int ModuleId { get { return 313; } }

        protected override void getData()
        {
            detailForm.CurrItem = dbcontext.LG_ITEMS_VIEW(GlobalVariables.Lgsetref, Convert.ToInt16(-1), String.Format("ITM.LOGICALREF = {0}", currEntity.ITEMREF)).FirstOrDefault();
            // Only barcode type definitions whose LANGUAGE matches the default thread culture name
            // are listed.
            detailForm.BarcodeTypesDataSource = dbcontext.BARCODE_TYPE_DEFINITION.Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            detailForm.PacketTypesDataSource = dbcontext.PACKET_TYPE.Where(p => p.ISACTIVE).OrderBy(p => p.SHORTCODE).ToList();
            // An existing record gets its own tracked rows. A copy gets the source's rows read
            // without tracking, so they only feed the form's amounts and saveDefaultUnits creates
            // fresh rows for the copy. Otherwise the list is empty.
            savedDefaultUnits = currEntity.LOGICALREF > 0
                ? dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.Where(p => p.ITEMBARCODETYPEREF == currEntity.LOGICALREF).ToList()
                : copySourceId > 0
                    ? dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.AsNoTracking().Where(p => p.ITEMBARCODETYPEREF == copySourceId).ToList()
                    : new List<ITEM_BARCODETYPE_DEFAULT_UNIT>();
            base.getData();
            // getUnits runs last because it reads both detailForm.CurrItem and savedDefaultUnits,
            // which are set above.
            getUnits(detailForm.CurrItem);
        }

        protected override void newData()
        {
            currEntity = new ITEM_BARCODETYPE
            {
                TRANSFERASLOT = false,
                AMOUNTSURPASS = false,
                AMOUNTENTEREDINCLUDESTARE = false,
                USEDEFAULTUNIT = false
            };
            // The new entity is added to the context at once, so it is staged for insert and later
            // child rows can refer to it.
            dbcontext.ITEM_BARCODETYPE.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            copySourceId = pRecordId;
            // The source is read without tracking and its LOGICALREF is set to 0 before Add, so
            // the context treats it as a new row carrying the source's values. If the source is
            // missing, currEntity is left as it was.
            var source = dbcontext.ITEM_BARCODETYPE.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (source == null)
                return;
            source.LOGICALREF = 0;
            currEntity = source;
            dbcontext.ITEM_BARCODETYPE.Add(currEntity);
        }

        protected override bool validate()
        {
            StringBuilder strMessage = new StringBuilder();

            // Pending grid edits and the form's unit and tare unit selections are pulled into the
            // entity first, so the checks below see the form's current state and not only what
            // change events already wrote.
            detailForm.CommitDefaultUnitEdits();
            currEntity.USEDEFAULTUNIT = detailForm.UseDefaultUnitEnabled;
            synchronizeSelectedUnit();
            synchronizeSelectedTareUnit();

            if (currEntity.ITEMREF <= 0)
                strMessage.AppendLine(MessageResources.the_item_must_be_selected);
            if (currEntity.BARCODETYPE <= 0)
                strMessage.AppendLine(MessageResources.the_barcode_type_must_be_selected);
            // Only one record per item is allowed, whatever its barcode type. For a new record
            // LOGICALREF is 0, so every stored row with the same ITEMREF counts as a duplicate.
            if (dbcontext.ITEM_BARCODETYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.ITEMREF == currEntity.ITEMREF))
                strMessage.AppendLine(MessageResources.the_item_is_already_registered);

            // A unit is required only when an amount is set; for example, AMOUNT 0 with no UOMREF
            // passes.
            if (currEntity.AMOUNT > 0 && (!currEntity.UOMREF.HasValue || currEntity.UOMREF <= 0))
                strMessage.AppendLine(MessageResources.the_unit_must_be_selected);
            if (currEntity.TAREAMOUNT > 0 && (!currEntity.TAREUOMREF.HasValue || currEntity.TAREUOMREF <= 0))
                strMessage.AppendLine(MessageResources.the_tare_unit_must_be_selected);

            if (strMessage.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(strMessage.ToString(), TitleResources.save);
                return false;
            }

            // Default unit rows are staged only after every check passes. When the option is off,
            // an existing record's stored rows are removed; an unsaved record has none in the
            // store.
            if (currEntity.USEDEFAULTUNIT == true)
            {
                saveDefaultUnits();
            }
            else if (currEntity.LOGICALREF > 0)
            {
                foreach (var itemBarcodeTypeDefaultUnit in dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT
                    .Where(p => p.ITEMBARCODETYPEREF == currEntity.LOGICALREF)
                    .ToList())
                {
                    dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.Remove(itemBarcodeTypeDefaultUnit);
                }
            }

            return true;
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ItemSelection += new Action<string, object, bool>(itemSelection);
            detailForm.BarcodeTypeChanged += new Action<short>(barcodeTypeChanged);
            detailForm.UnitChanged += new Action<LG_UNITS_VIEW>(unitChanged);
            detailForm.TareUnitChanged += new Action<LG_UNITS_VIEW>(tareUnitChanged);
            detailForm.UseDefaultUnitChanged += useDefaultUnitChanged;
        }

        private void itemSelection(string pColumn, object pValue, bool pShow)
        {
            var itemManager = new ItemSelectionManager(-1, string.Empty);
            LG_ITEMS_VIEW currItem = null;

            // Without both a column and a value the picker opens unfiltered; otherwise it is
            // started with them.
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
            { currItem = itemManager.ShowSingleSelect(); }
            else { currItem = itemManager.ShowSingleSelect(pColumn, pValue, pShow); }

            // A cancelled selection keeps the current item, units and amounts.
            if (currItem == null)
                return;

            currEntity.ITEMREF = currItem.LOGICALREF;
            detailForm.CurrItem = currItem;

            // Unit, tare unit and conversion values belong to the old item's unit set, so they are
            // cleared together with the form's selections.
            currEntity.USREF = null;
            currEntity.UOMREF = null;
            currEntity.CONVFACT1 = null;
            currEntity.CONVFACT2 = null;
            currEntity.TAREUOMREF = null;
            currEntity.TARECONVFACT1 = null;
            currEntity.TARECONVFACT2 = null;
            detailForm.SelectedUnitRef = null;
            detailForm.SelectedTareUnitRef = null;

            savedDefaultUnits = new List<ITEM_BARCODETYPE_DEFAULT_UNIT>();
            getUnits(currItem);
        }

        private void getUnits(LG_ITEMS_VIEW item)
        {
            // The checkbox state is read first and then used to show or hide the default unit grid
            // after the lists are reloaded.
            var useDefaultUnit = detailForm.UseDefaultUnitEnabled;
            // With no item the unit list is empty; otherwise it holds the item's units ordered by
            // LINENR.
            var units = item == null
                ? new List<LG_UNITS_VIEW>()
                : dbcontext.LG_UNITS_VIEW(
                        GlobalVariables.Lgsetref,
                        item.LOGICALREF,
                        0,
                        item.UNITSETREF)
                    .OrderBy(p => p.LINENR)
                    .ToList();

            detailForm.UnitsDataSource = units;
            detailForm.LoadDefaultUnitAmounts(savedDefaultUnits);
            detailForm.ShowDefaultUnits(useDefaultUnit);
        }

        private void useDefaultUnitChanged()
        {
            getUnits(detailForm.CurrItem);
        }

        private void saveDefaultUnits()
        {
            // A null data source counts as no units, which makes every stored row below a
            // candidate for removal.
            var unitRows = detailForm.UnitsDataSource ?? new List<LG_UNITS_VIEW>();
            var visibleUnitRefs = new HashSet<int>(unitRows.Select(p => p.LOGICALREF));
            var savedUnits = currEntity.LOGICALREF > 0
                ? dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT
                    .Where(p => p.ITEMBARCODETYPEREF == currEntity.LOGICALREF)
                    .ToList()
                : new List<ITEM_BARCODETYPE_DEFAULT_UNIT>();

            // Stored rows whose unit is no longer listed are removed; ToList takes the matches
            // before the removals start.
            foreach (var defaultUnit in savedUnits.Where(p => !visibleUnitRefs.Contains(p.UOMREF)).ToList())
            {
                dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.Remove(defaultUnit);
            }

            // Each listed unit ends with one row, found by UOMREF among the stored rows or
            // created. New rows are linked through the ITEM_BARCODETYPE navigation property, so
            // they can point at a record that has no key yet.
            foreach (var unit in unitRows)
            {
                var defaultUnit = savedUnits.FirstOrDefault(p => p.UOMREF == unit.LOGICALREF);
                if (defaultUnit == null)
                {
                    defaultUnit = new ITEM_BARCODETYPE_DEFAULT_UNIT
                    {
                        ITEM_BARCODETYPE = currEntity,
                        UOMREF = unit.LOGICALREF
                    };
                    dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.Add(defaultUnit);
                }

                // Any non-zero MAINUNIT becomes true. The amount is read from the form for this
                // unit's LOGICALREF.
                defaultUnit.MAINUNIT = unit.MAINUNIT != 0;
                defaultUnit.AMOUNT = detailForm.GetDefaultUnitAmount(unit.LOGICALREF);
            }
        }

        private void unitChanged(LG_UNITS_VIEW unit)
        {
            if (unit == null)
                return;

            // USREF follows the current item's unit set, or null when no item is set. Missing
            // conversion factors default to 1; for example, a null CONVFACT2 is stored as 1.
            currEntity.USREF = detailForm.CurrItem == null ? (int?)null : detailForm.CurrItem.UNITSETREF;
            currEntity.UOMREF = unit.LOGICALREF;
            currEntity.CONVFACT1 = unit.CONVFACT1 ?? 1;
            currEntity.CONVFACT2 = unit.CONVFACT2 ?? 1;
        }

        private void tareUnitChanged(LG_UNITS_VIEW unit)
        {
            if (unit == null)
                return;

            // Both this handler and unitChanged write USREF, and they write the same value from
            // the current item.
            currEntity.USREF = detailForm.CurrItem == null ? (int?)null : detailForm.CurrItem.UNITSETREF;
            currEntity.TAREUOMREF = unit.LOGICALREF;
            currEntity.TARECONVFACT1 = unit.CONVFACT1 ?? 1;
            currEntity.TARECONVFACT2 = unit.CONVFACT2 ?? 1;
        }

        private void synchronizeSelectedUnit()
        {
            // With no selection, or a ref that is not in the current unit list, the entity keeps
            // its existing unit values.
            var selectedUnitRef = detailForm.SelectedUnitRef;
            if (!selectedUnitRef.HasValue)
                return;

            var selectedUnit = detailForm.UnitsDataSource == null
                ? null
                : detailForm.UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == selectedUnitRef.Value);
            if (selectedUnit != null)
                unitChanged(selectedUnit);
        }

        private void synchronizeSelectedTareUnit()
        {
            var selectedUnitRef = detailForm.SelectedTareUnitRef;
            if (!selectedUnitRef.HasValue)
                return;

            var selectedUnit = detailForm.UnitsDataSource == null
                ? null
                : detailForm.UnitsDataSource.FirstOrDefault(p => p.LOGICALREF == selectedUnitRef.Value);
            if (selectedUnit != null)
                tareUnitChanged(selectedUnit);
        }

        private void barcodeTypeChanged(short barcodeType)
        {
            // Both order parameters are read again on each change. Single throws if a row is
            // missing or duplicated, and int.Parse throws on a non-numeric VALUE.
            bool EnableTransLot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1,
               EnableHandHeldTerminal = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;

            // Transfer-as-lot is allowed only for barcode type 2 when both parameters equal 1.
            // Otherwise it is forced to false. When allowed, the stored value is kept, with null
            // read as false.
            bool transferAsLotEnabled = ((barcodeType == 2) && (EnableTransLot) && (EnableHandHeldTerminal));
            currEntity.TRANSFERASLOT = transferAsLotEnabled ? (currEntity.TRANSFERASLOT ?? false) : false;
            detailForm.TransferAsLotCheckEditValue = (currEntity.TRANSFERASLOT ?? false);
            detailForm.TransferAsLotCheckEditEnabled = transferAsLotEnabled;
        }
    }
}
