/*
 * Edits one default-unit record, which holds a unit set, a unit, an optional item and an optional
 * print type. The overrides share currEntity and dbcontext: newData, currentData or copyData fills
 * currEntity, getData binds it and the unit-set list to the form, and validate gathers every
 * missing or conflicting field into one warning. Form events then update the entity as the user
 * picks an item or a unit set. Choosing a unit set also reloads the list of units for that set.
 */
using System;
using System.Linq;
using System.Text;

using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    #region Class
    public class ItemUnitPrintDefaultDefinitionDetailManager : DefinitionDetailManager<ItemUnitPrintDefaultDefinitionDetailForm, ITEM_BARCODE_DEFAULT_UNIT>
    {
        #region Override
        protected override int ModuleId
        {
            get { return 216; }
        }
        protected override void getData()
        {
            detailForm.DataSource = currEntity;
            // The unit-set list is limited to the set identified by GlobalVariables.Lgsetref, the
            // same filter getUnit uses for units.
            detailForm.UnitsetsDataSource = dbcontext.LG_UNITSET_VIEW(GlobalVariables.Lgsetref).ToList();
        }
        protected override void newData()
        {
            currEntity = new ITEM_BARCODE_DEFAULT_UNIT();
            // Adding the new entity to the context makes it tracked as an insert, so later field
            // edits go into that new row.
            dbcontext.ITEM_BARCODE_DEFAULT_UNIT.Add(currEntity);
        }
        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.ITEM_BARCODE_DEFAULT_UNIT.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }
        protected override void copyData(int pRecordId)
        {
            // AsNoTracking returns a detached copy, so resetting LOGICALREF to 0 and adding it
            // yields a new row and leaves the source record unchanged. If no record matches the
            // id, currEntity keeps its previous value.
            var entity = dbcontext.ITEM_BARCODE_DEFAULT_UNIT.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (entity == null) return;
            entity.LOGICALREF = 0;
            currEntity = entity;
            dbcontext.ITEM_BARCODE_DEFAULT_UNIT.Add(currEntity);
        }
        protected override bool validate()
        {
            StringBuilder sb = new StringBuilder();
            // A value of zero or less means nothing was picked; every check appends to the
            // builder, so one warning lists all problems together.
            if (currEntity.USREF <= 0)
            {
                sb.AppendLine(MessageResources.the_unit_set_must_be_selected);
            }
            if (currEntity.UOMREF <= 0)
            {
                sb.AppendLine(MessageResources.the_unit_must_be_selected);
            }
            // A row counts as a duplicate only if it has the same unit set, the same print type
            // (null matches only null) and the same item; the record itself is skipped by
            // LOGICALREF. A definition with no item matches only other definitions with no item.
            // The unit is not part of this check.
            if (dbcontext.ITEM_BARCODE_DEFAULT_UNIT.Any(p => p.LOGICALREF != currEntity.LOGICALREF
                                                        && p.USREF == currEntity.USREF
                                                        && (currEntity.BARCODEPRINTTYPE == null ? p.BARCODEPRINTTYPE == null : p.BARCODEPRINTTYPE == currEntity.BARCODEPRINTTYPE)
                                                        && (currEntity.ITEMREF == null ? p.ITEMREF == null : p.ITEMREF == currEntity.ITEMREF)))
            {
                sb.AppendLine(MessageResources.the_transfer_unit_is_already_registered);
            }
            // Any collected message blocks the operation and returns false.
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ItemSelection += new Action<string, object,bool>(detailForm_ItemSelection);
            detailForm.UnitsetChanged += new Action<int>(detailForm_UnitsetChanged);
        }
        #endregion

        #region Methods
        private void getUnit(int pUnitsetref)
        {
            detailForm.UnitsDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, null, null, pUnitsetref).ToList();
        }
        #endregion

        #region Events
        private void detailForm_ItemSelection(string pColumn, object pValue, bool pShow)
        {
            ItemSelectionManager dm = new ItemSelectionManager(-1, string.Empty);
            LG_ITEMS_VIEW item = null;
            // With no column or value, the plain selection dialog opens; otherwise the column,
            // value and pShow flag are passed on to it.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                item = dm.ShowSingleSelect();
            }
            else
            {
                item = dm.ShowSingleSelect(pColumn, pValue, pShow);
            }

            // A cancelled selection leaves the current item unchanged.
            if (item == null) return;
            currEntity.ITEMREF = item.LOGICALREF;
            detailForm.ItemDataSource = item;
        }
        private void detailForm_UnitsetChanged(int pUnitsetref)
        {
            // The unit list is reloaded for the new set before USREF is stored, but UOMREF is left
            // as it was.
            getUnit(pUnitsetref);
            currEntity.USREF = pUnitsetref;
        }
        #endregion
    }

    #endregion
}
