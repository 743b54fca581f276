using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Defines default transfer unit definition manager
    /// </summary>
    public class DefaultTransferUnitDefinitionDetailManager : DefinitionDetailManager<DefaultTransferUnitDefinitionDetailForm, LTRANSFER_UNIT>
    {
        private readonly short[] trcodes = { 1, 3, 6, 8, 11, 12, 13 };

        /// <summary>
        /// Retrieves module id
        /// </summary>
        protected override int ModuleId => 213;

        /// <summary>
        /// Retrieves current activity details
        /// </summary>
        protected override void getData()
        {
            detailForm.DataSource = currEntity;
            // Only the types in trcodes are offered, named in the language of the default thread
            // culture.
            detailForm.TrcodesDataSource = dbcontext.TRCODE_INFO_NAME.Where(p => trcodes.Contains(p.TRCODE) && p.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            detailForm.UnitsetsDataSource = dbcontext.LG_UNITSET_VIEW(GlobalVariables.Lgsetref).ToList();
        }

        /// <summary>
        /// Retrieves new activity
        /// </summary>
        protected override void newData()
        {
            currEntity = new LTRANSFER_UNIT();
            dbcontext.LTRANSFER_UNIT.Add(currEntity);
        }

        /// <summary>
        /// Retrieves current activity in parameter
        /// </summary>
        /// <param name="pRecordId">Record id</param>
        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.LTRANSFER_UNIT.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Copys current activity in parameter
        /// </summary>
        /// <param name="pRecordId">Record id</param>
        protected override void copyData(int pRecordId)
        {
            // Loaded without tracking so that clearing the key and adding it inserts a new record
            // rather than changing the source. If the source is not found, currEntity is left as
            // it was.
            var _data = dbcontext.LTRANSFER_UNIT.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (_data == null) return;
            _data.LOGICALREF = 0;
            currEntity = _data;
            dbcontext.LTRANSFER_UNIT.Add(currEntity);
        }

        /// <summary>
        /// Retrieves true for validated activitiy; otherwise; false
        /// </summary>
        /// <returns>Validate check</returns>
        protected override bool validate()
        {
            var _sb = new StringBuilder();
            // A reference of zero or less means nothing was chosen.
            if (currEntity.USREF <= 0)
                _sb.AppendLine(MessageResources.the_unit_set_must_be_selected);
            if (currEntity.UOMREF <= 0)
                _sb.AppendLine(MessageResources.the_unit_must_be_selected);
            // Another record is a duplicate when it has the same unit set, transaction type and
            // item; the unit is not compared. The record's own LOGICALREF is excluded so that
            // editing does not match itself. A null type or item matches only records where that
            // column is also null.
            if (dbcontext.LTRANSFER_UNIT.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.USREF == currEntity.USREF && (currEntity.TRCODE == null ? (p.TRCODE == null) : p.TRCODE == currEntity.TRCODE) && (currEntity.ITEMREF == null ? (p.ITEMREF == null) : p.ITEMREF == currEntity.ITEMREF)))
                _sb.AppendLine(MessageResources.the_transfer_unit_is_already_registered);
            // All failures are gathered into one warning, and returning false stops the save.
            if (_sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(_sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Subscribes events
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ItemSelection += detailForm_ItemSelection;
            detailForm.UnitsetChanged += detailForm_UnitsetChanged;
        }

        /// <summary>
        /// Load unit data source
        /// </summary>
        private void getUnit(int pUnitsetref)
        {
            detailForm.UnitsDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, null, null, pUnitsetref).ToList();
        }

        /// <summary>
        /// Handles event of get data from the item selection form
        /// </summary>
        /// <param name="pColumn">Filter criteria</param>
        /// <param name="pValue">Filter value</param>
        /// <param name="pShow">Show all parameter</param>
        private void detailForm_ItemSelection(string pColumn, object pValue, bool pShow)
        {
            var _itemSelection = new ItemSelectionManager(-1, string.Empty);
            LG_ITEMS_VIEW _item = null;
            // Without both a column and a value, the selection opens unfiltered.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
                _item = _itemSelection.ShowSingleSelect();
            else
                _item = _itemSelection.ShowSingleSelect(pColumn, pValue, pShow);
            // A cancelled selection leaves ITEMREF unchanged.
            if (_item == null) return;
            currEntity.ITEMREF = _item.LOGICALREF;
            detailForm.ItemDataSource = _item;
        }

        /// <summary>
        /// Changes unitset
        /// </summary>
        /// <param name="pUnitsetref">Unitset reference</param>
        private void detailForm_UnitsetChanged(int pUnitsetref)
        {
            // The unit list is reloaded so that only units of the chosen set can be picked.
            getUnit(pUnitsetref);
            currEntity.USREF = pUnitsetref;
        }
    }
}
