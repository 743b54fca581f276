/*
 * Lists client barcode templates and lets the user open record info for a row or delete one.
 * getData fills the list form from a view query filtered by the current setting reference and the
 * thread default culture name. Delete locks the selected record, asks for confirmation, marks the
 * template and its detail rows as deleted, and saves them in one call before refreshing the list.
 * Once the lock is taken, the finally block releases it whether the delete succeeds, is cancelled
 * or fails.
 */
using Galdatix.Dralebex.Entity;
using System.Linq;
using System.Data.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    public class ClientBarcodeTemplateDefinitionListManager : DefinitionListManager<PRO_CLIENT_BARCODE_TEMPLATE_VIEW, ClientBarcodeTemplateDefinitionListForm, ClientBarcodeTemplateDefinitionDetailManager>
    {
        public ClientBarcodeTemplateDefinitionListManager()
            : base(Common.Enums.Modules.MusteriBarkodSablonlari)
        {
        }

        #region override Methods
        protected override void getData()
        {
            listForm.DataSource = dbcontext.PRO_CLIENT_BARCODE_TEMPLATE_VIEW(GlobalVariables.Lgsetref, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
        }

        protected override void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null) return;
            // The view row is checked against the base table, so no info window opens if the
            // template no longer exists there.
            var data = dbcontext.CLIENT_BARCODE_TEMPLATE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
            if (data == null) return;
            var form = new RecordInfoManager(313, currEntity.RecordId);
            form.Show();
        }



        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity == null) return;
            int id = currEntity.RecordId;
            // If the lock cannot be taken, this returns before the try, so no unlock is attempted
            // for a lock that was never held.
            if (!ApplicationMethods.RecordLock(id, currEntity.TableName, currEntity.ModuleId, 2, currEntity.IdentityInfo)) { return; }
            try
            {
                if (!validateDelete())
                    return;
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it,Environment.NewLine)))
                {
                    var record = dbcontext.CLIENT_BARCODE_TEMPLATE.SingleOrDefault(p => p.LOGICALREF == currEntity.RecordId);
                    // Returning here still runs the finally block, so the lock is released.
                    if (record == null) return;
                    var details = dbcontext.CLIENT_BARCODE_TEMPLATE_DETAIL.Where(p => p.CLIENTBARCODETEMPLATEREF == currEntity.RecordId).ToList();
                    // The header and all its detail rows are marked first and then written by the
                    // single SaveChanges below.
                    dbcontext.Entry(record).State = EntityState.Deleted;
                    foreach (var detail in details)
                    {
                        dbcontext.Entry(detail).State = EntityState.Deleted;

                    }
                    dbcontext.SaveChanges();


                    listForm_Refresh();
                }
            }
            catch
            {
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
                return;
            }
            finally
            {
                ApplicationMethods.RecordUnLock(id, currEntity.TableName, currEntity.ModuleId);
            }
        }
        #endregion

    }
}
