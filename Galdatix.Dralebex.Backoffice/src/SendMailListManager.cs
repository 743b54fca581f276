/*
 * Deletes a send-mail definition chosen in a list form, together with its user, report and log
 * rows. The manager plugs the SENDMAIL_VIEW entity, its list form and its setting manager into a
 * generic definition-list base for the report-sending module. Deletion runs in a fixed order: lock
 * the record, validate, confirm, remove the children and the record, save once, then refresh the
 * list. Once the lock is granted, the finally block releases it on every path, including failed
 * validation, a declined prompt or an exception.
 */
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    class SendMailListManager : DefinitionListManager<SENDMAIL_VIEW, SendMailListForm, SendMailSettingManager>
    {
        /// <summary>
        /// Binds this manager to Modules.RaporGonder through the base constructor.
        /// </summary>
        public SendMailListManager()
            : base(Modules.RaporGonder)
        { }

        /// <summary>
        /// Overrides the base delete action; nothing happens unless a current entity exists and the
        /// lock is granted.
        /// </summary>
        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity != null)
            {
                // The id is kept so the finally block unlocks the same record that was locked.
                int id = currEntity.RecordId;

                //Kayda önce bilgi kontrol ediliyor...
                if (ApplicationMethods.RecordLock(id, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Siliniyor, currEntity.IdentityInfo))
                {
                    try
                    {
                        //Validasyon kontrolü yapılıyor
                        if (!validateDelete())
                        {
                            // Returning here still runs the finally block, so the lock is
                            // released.
                            return;
                        }
                        //'The record will be deleted. Are you sure you want to delete it?',
                        if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                        {
                            // Child rows are marked Removed only once the delete is confirmed, and the
                            // SaveChanges below commits them along with the record.
                            List<SENDMAIL_USER> users = dbcontext.SENDMAIL_USER.Where(p => p.SENDMAILREF == currEntity.LOGICALREF).ToList();
                            List<SENDMAIL_REPORT> reports = dbcontext.SENDMAIL_REPORT.Where(p => p.SENDMAILREF == currEntity.LOGICALREF).ToList();
                            List<SENDMAIL_LOG> logs = dbcontext.SENDMAIL_LOG.Where(p => p.SENDMAILREF == currEntity.LOGICALREF).ToList();
                            // All three child sets are matched by SENDMAILREF equal to the
                            // record's LOGICALREF.
                            foreach (SENDMAIL_USER u in users)
                            {
                                dbcontext.SENDMAIL_USER.Remove(u);
                            }
                            foreach (SENDMAIL_REPORT r in reports)
                            {
                                dbcontext.SENDMAIL_REPORT.Remove(r);
                            }
                            foreach (SENDMAIL_LOG l in logs)
                            {
                                dbcontext.SENDMAIL_LOG.Remove(l);
                            }
                            // The view entity is marked Deleted through its entry state rather
                            // than removed from a set.
                            dbcontext.Entry<SENDMAIL_VIEW>(currEntity).State = System.Data.Entity.EntityState.Deleted;
                            // If saving throws, the catch shows the deletion error and the list is
                            // not refreshed.
                            dbcontext.SaveChanges();
                            //Silme başarılı ise ekranı Yenile...
                            listForm_Refresh();
                        }
                    }
                    catch
                    {
                        //The record deletion failed.
                        ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
                    }
                    finally
                    {
                        //Kayıt kilidi kaldırılıyor
                        ApplicationMethods.RecordUnLock(id, currEntity.TableName, currEntity.ModuleId);
                    }
                }
            }
        }
    }
}
