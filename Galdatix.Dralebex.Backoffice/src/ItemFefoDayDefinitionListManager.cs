/*
 * Lists FEFO-day records for the current GlobalVariables.Lgsetref through PRO_FEFOITEMS_VIEW and
 * handles the record-info and delete actions on the selected grid row. Both actions first call
 * currentData to load currEntity and stop when nothing is selected. Delete takes a record lock,
 * runs validateDelete, asks the user to confirm, marks the matching ITEM_FEFODAY row deleted and
 * saves it, then refreshes the list. The lock is released in the finally block on every path
 * through the try.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemFefoDayDefinitionListManager : DefinitionListManager<PRO_FEFOITEMS_VIEW, ItemFefoDayDefinitionListForm, ItemFefoDayDefinitionDetailManager>
    {
        public ItemFefoDayDefinitionListManager() : base(Modules.MalzemeFefoGun) //214 fefo gün düzenleyici kart listesi açılıyor
        {

        }
        protected override void getData()
        {
            // ToList runs the query at once, so the grid binds to an in-memory list rather than a
            // deferred query.
            listForm.DataSource = dbcontext.PRO_FEFOITEMS_VIEW(GlobalVariables.Lgsetref).ToList();

        }
        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null)
                return;

            // The info window opens only when the selected view row has a stored ITEM_FEFODAY row;
            // otherwise the action does nothing.
            if (dbcontext.ITEM_FEFODAY.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) == null)
                return;

            RecordInfoManager recordInfoManager = new RecordInfoManager((int)Modules.MalzemeFefoGun, currEntity.RecordId);
            recordInfoManager.Show();
        }
        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity == null)
                return;

            int lgref = currEntity.RecordId;
            // When the lock cannot be taken the method returns before the try, so the finally
            // unlock never runs for a lock this call does not hold.
            if (!ApplicationMethods.RecordLock(lgref, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Siliniyor, currEntity.IdentityInfo))
                return;

            try
            {

                /*silme işine önce fk kısıtlarına bakıyoruz uygun değilse silmeyip hata veriyoruz, uygunsa soru soruyoruz*/
                if (!validateDelete())
                {
                    return;
                }
                if (ApplicationForm.ShowQuestionMessage(String.Format(Properties.MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // SingleOrDefault throws if more than one row matches; that exception goes to
                    // the catch below.
                    ITEM_FEFODAY deleteData = dbcontext.ITEM_FEFODAY.SingleOrDefault(p => p.LOGICALREF == currEntity.RecordId);
                    if (deleteData != null)
                    {
                        dbcontext.Entry(deleteData).State = EntityState.Deleted;
                        dbcontext.SaveChanges();
                        // The list is refreshed only after SaveChanges succeeds.
                        listForm_Refresh();
                    }
                }

            }
            catch
            {
                // Any exception from the lookup, save or refresh lands here, and the context's
                // pending deletion is undone before the error is shown.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_record_deletion_failed, Properties.TitleResources.error);
            }
            finally
            {
                // The unlock also runs when validation fails or the user declines.
                ApplicationMethods.RecordUnLock(lgref, currEntity.TableName, currEntity.ModuleId);
            }
        }
    }
}
