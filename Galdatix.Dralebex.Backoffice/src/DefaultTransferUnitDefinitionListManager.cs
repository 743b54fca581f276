/*
 * Shows default transfer unit records in a list form filled from a database view, which takes a
 * reference value and the thread's default culture name. The record-info action opens a
 * RecordInfoManager only when the selected row still exists in the LTRANSFER_UNIT table. Delete
 * first takes a record lock, then validates and asks for confirmation. It then marks the matching
 * entity deleted, saves and refreshes the list. On any exception it calls UndoDeletes and shows an
 * error, and it releases the lock in finally.
 */
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Globalization;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class DefaultTransferUnitDefinitionListManager : DefinitionListManager<PRO_LTRANSFER_UNIT_VIEW, DefaultTransferUnitDefinitionListForm, DefaultTransferUnitDefinitionDetailManager>
    {
        public DefaultTransferUnitDefinitionListManager() : base(Modules.VarsayilanAktarimBirimi) { }
        protected override void getData()
        {
            listForm.DataSource = 
                dbcontext.PRO_LTRANSFER_UNIT_VIEW
                (GlobalVariables.Lgsetref, CultureInfo.DefaultThreadCurrentCulture.Name)
                .ToList();
        }

        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null)
                return;

            // A row present in the view but no longer in the base table opens no info window.
            if (dbcontext.LTRANSFER_UNIT.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) == null)
                return;
            RecordInfoManager recordInfo = new RecordInfoManager((int)Modules.VarsayilanAktarimBirimi, currEntity.RecordId);
            recordInfo.Show();
        }

        protected override void listForm_Delete()
        {
            currentData();

            if (currEntity == null)
                return;
            int recordId = currEntity.RecordId;
            // A failed lock returns before the try, so the finally never unlocks a lock that was
            // not taken.
            if (!ApplicationMethods.RecordLock(recordId, currEntity.TableName, currEntity.ModuleId, 2, currEntity.IdentityInfo))
                return;
            try
            {
                if (!validateDelete())
                    return;
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // If no entity matches the RecordId, nothing is saved and the list is not
                    // refreshed.
                    var entity = dbcontext.LTRANSFER_UNIT.SingleOrDefault(p => p.LOGICALREF == currEntity.RecordId);
                    if (entity != null)
                    {
                        dbcontext.Entry(entity).State = System.Data.Entity.EntityState.Deleted;
                        dbcontext.SaveChanges();
                        listForm_Refresh();
                    }
                }
            }
            catch
            {
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                // This also runs on the early returns inside the try, such as failed validation or
                // a declined confirmation.
                ApplicationMethods.RecordUnLock(recordId, currEntity.TableName, currEntity.ModuleId);
            }
        }
    }
}
