/*
 * Lists rows of the PRO_FIFOITEMS_VIEW view for the current GlobalVariables.Lgsetref and lets the
 * user open record info for, or delete, the matching ITEM_FIFODAY row. Each action first calls
 * currentData to fill currEntity and stops when it is null. Deletion holds a record lock that the
 * finally block releases.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemFifoDayDefinitionListManager : DefinitionListManager
        <
        Dralebex.Entity.PRO_FIFOITEMS_VIEW,
        ItemFifoDayDefinitionListForm,
        ItemFifoDayDefinitionDetailManager
        >
    {
        #region Constructors
        public ItemFifoDayDefinitionListManager() : base(Modules.MalzemeFifoGun)
        {
            
        }
        #endregion Constructors
        protected override void getData()
        {
            // ToList loads the rows at once, so the form shows a snapshot until getData runs
            // again.
            listForm.DataSource = dbcontext.PRO_FIFOITEMS_VIEW(GlobalVariables.Lgsetref).ToList();
        }

        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null)
                return;
            // Record info opens only when an ITEM_FIFODAY row with the same LOGICALREF still
            // exists.
            if (dbcontext.ITEM_FIFODAY.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) == null)
                return;
            var manager = new RecordInfoManager((int)Modules.MalzemeFifoGun, currEntity.RecordId);
            manager.Show();

        }

        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity == null)
                return;

            var recordId = currEntity.RecordId;

            //Kayıt Kilitle
            var lockResult = ApplicationMethods.RecordLock(recordId, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Siliniyor, currEntity.IdentityInfo);
            // A failed lock returns before the try, so no unlock is attempted for a lock that was
            // never taken.
            if (!lockResult) return;

            try
            {
                var valResult = validateDelete();
                // Returning here still runs the finally block, which releases the lock.
                if (!valResult)
                    return;

                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // SingleOrDefault throws if more than one row matches, and that exception
                    // lands in the catch like a failed save.
                    var entity = dbcontext.ITEM_FIFODAY.SingleOrDefault(p => p.LOGICALREF == currEntity.RecordId);
                    if (entity != null)
                    {
                        dbcontext.Entry<Dralebex.Entity.ITEM_FIFODAY>(entity).State = EntityState.Deleted;
                        dbcontext.SaveChanges();
                        listForm_Refresh();
                    }
                }
            }
            catch
            {
                // Called on any exception thrown inside the try, before the error message is
                // shown.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                //Kayıt Kilit Kaldır
                ApplicationMethods.RecordUnLock(recordId, currEntity.TableName, currEntity.ModuleId);
            }

        }

    }

}
