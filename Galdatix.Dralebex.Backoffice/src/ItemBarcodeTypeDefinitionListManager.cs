/*
 * Backs the list screen for item barcode type assignments: getData reads every ITEM_BARCODETYPE
 * row, looks up the matching items in batches, picks a barcode type label for each row, and hands
 * flattened PRO_ITEMBARCODETYPE_VIEW rows to the list form. The base class runs the screen and
 * calls these overrides. Record info and delete both call currentData first to set currEntity.
 * Delete does its work under a record lock that is released in finally.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemBarcodeTypeDefinitionListManager : DefinitionListManager<PRO_ITEMBARCODETYPE_VIEW, ItemBarcodeTypeDefinitionListForm, ItemBarcodeTypeDefinitionDetailManager>
    {
        public ItemBarcodeTypeDefinitionListManager() : base(Modules.MalzemeBarkodTipi)
        {
        }

        protected override void getData()
        {
            var itemBarcodeTypes = dbcontext.ITEM_BARCODETYPE.AsNoTracking().OrderBy(p => p.LOGICALREF).ToList();
            var lgItemRefs = itemBarcodeTypes.Select(p => p.ITEMREF).Distinct().ToList();
            var lgItems = new List<LG_ITEMS_VIEW>();
            // Item refs are queried in chunks of 200 to keep each IN list bounded; 450 refs give
            // three calls with 200, 200 and 50 ids. With no refs the loop never runs and lgItems
            // stays empty.
            for (int i = 0; i < lgItemRefs.Count; i += 200)
            {
                string whereStr = string.Format("ITM.LOGICALREF IN ({0})", string.Join(",",lgItemRefs.Skip(i).Take(200)));
                lgItems.AddRange(dbcontext.LG_ITEMS_VIEW(GlobalVariables.Lgsetref, (short)-1, whereStr));
            }
            
            var language = System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name;
            // Only labels whose LANGUAGE equals the default culture name are loaded, so rows
            // without a label in that language fall back below.
            var localizedBarcodeTypes = dbcontext.BARCODE_TYPE_DEFINITION.AsNoTracking().Where(p => p.LANGUAGE == language).ToList();

            var barcodeTypes = dbcontext.BARCODE_TYPE.AsNoTracking().ToList();
            listForm.DataSource = itemBarcodeTypes.Select(definition =>
            {
                // These are linear scans over the in-memory lists, run once per definition row.
                var item = lgItems.FirstOrDefault(p => p.LOGICALREF == definition.ITEMREF);
                var localizedBarcodeType = localizedBarcodeTypes.FirstOrDefault(p => p.BARCODETYPE == definition.BARCODETYPE);
                var barcodeType = barcodeTypes.FirstOrDefault(p => p.LOGICALREF == definition.BARCODETYPE);

                // A missing item gives empty code and name fields. The label comes from the
                // localized definition if there is one, then from the BARCODE_TYPE definition, and
                // otherwise is the raw BARCODETYPE number as text.
                return new PRO_ITEMBARCODETYPE_VIEW
                {
                    LOGICALREF = definition.LOGICALREF,
                    ITEMCODE = item == null ? string.Empty : item.CODE,
                    ITEMNAME = item == null ? string.Empty : item.NAME,
                    ITEMNAME2 = item == null ? string.Empty : item.NAME2,
                    ITEMNAME3 = item == null ? string.Empty : item.NAME3,
                    BARCODETYPE = localizedBarcodeType != null ? localizedBarcodeType.DEFINITION : barcodeType == null ? definition.BARCODETYPE.ToString() : barcodeType.DEFINITION
                };
            }).ToList();
        }
        protected override void subscribeEvents()
        {
            // The base wiring runs first so its handlers stay attached alongside ItemSelection.
            base.subscribeEvents();
            listForm.ItemSelection += itemSelection;
        }

        private void itemSelection()
        {
            
        }

        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null)
                return;
            // The row is re-read from the database, so record info opens only if the record still
            // exists.
            var itemBarcodeType = dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
            if (itemBarcodeType == null)
                return;
            var definitionForm = new RecordInfoManager(313, currEntity.RecordId);
            definitionForm.Show();
        }

        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity == null)
                return;
            var id = currEntity.RecordId;
            // If the lock can't be taken, the method returns before the try, so finally never
            // unlocks a lock that was not acquired.
            if (!ApplicationMethods.RecordLock(id, currEntity.TableName, currEntity.ModuleId, 2, currEntity.IdentityInfo))
                return;
            try
            {
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // The row is reloaded as a tracked entity so it can be marked Deleted. If it
                    // is already gone, the save and the refresh are skipped.
                    var itemBarcodeType = dbcontext.ITEM_BARCODETYPE.SingleOrDefault(p => p.LOGICALREF == currEntity.RecordId);
                    if (itemBarcodeType != null)
                    {
                        dbcontext.Entry(itemBarcodeType).State = EntityState.Deleted;
                        dbcontext.SaveChanges();
                        listForm_Refresh();
                    }
                }
            }
            catch
            {
                // Any exception rolls back the pending deletions on the context and shows an
                // error. The exception is not rethrown.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                // The unlock also runs when validation fails or the user declines the question.
                ApplicationMethods.RecordUnLock(id, currEntity.TableName, currEntity.ModuleId);
            }

        }
    }
}
