/*
 * Loads the current record locks into RecordLockCancelForm and deletes the lock the user picks.
 * Show creates the modal form, subscribes to its events, applies the module's authority bits and
 * binds the data before ShowDialog blocks. The unlock button then calls back into recordCancel,
 * which deletes through the same context and reloads the grid. One EntityModelContainer, created
 * in the constructor, serves every query and is disposed when the form reports that it has closed.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class RecordLockCancelManager
    {
        private EntityModelContainer dbcontext;

        RecordLockCancelForm recordLockCancelForm;

        public RecordLockCancelManager()
        {
            dbcontext = new EntityModelContainer();

        }

        public void Show()
        {
            // The using block disposes the form once ShowDialog returns, and all setup runs before
            // the dialog opens so the buttons and grid are ready when it appears.
            using (recordLockCancelForm = ApplicationForm.CreateModalForm<RecordLockCancelForm>())
            {
                subscribeEvents();
                getAuthority();
                getData();

                recordLockCancelForm.ShowDialog();
            }
        }

        private void getData()
        {
            // AsEnumerable moves the joins into in-memory LINQ, which lets
            // EnumHelper.GetIdentityInfo run for each row. The joins are inner, so a lock with no
            // module name or type definition in the current default culture's language is left out
            // of the list.
            recordLockCancelForm.DataSource = (from rl in dbcontext.RECORD_LOCK.AsEnumerable()
                                               join mn in dbcontext.MODULE_NAME on rl.MODULEREF equals mn.MODULEREF
                                               join u in dbcontext.USER on rl.USERREF equals u.LOGICALREF
                                               join rltd in dbcontext.RECORD_LOCK_TYPE_DEFINITION on rl.TYPE equals rltd.RECORDLOCKTYPEREF
                                               where rltd.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                                               && mn.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name
                                               select new RECORD_LOCK_VIEW
                                               {
                                                   RECORDID = rl.RECORDID,
                                                   TABLENAME = rl.TABLENAME,
                                                   MODULEREF = rl.MODULEREF,
                                                   USERREF = rl.USERREF,
                                                   TYPE = rl.TYPE,
                                                   DESCRIPTION = EnumHelper.GetIdentityInfo((Modules)(rl.MODULEREF)) + " : " + rl.DESCRIPTION,
                                                   MODULENAME = mn.NAME,
                                                   USERNAME = u.USERNAME,
                                                   RECORD_LOCK_TYPE_DEFINITION = rltd.DEFINITION
                                               }
                              ).ToList();
        }

        private void getAuthority()
        {
            var roleModule = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)Modules.KayitKilit);

            // If no role module matches, the value is 0, which hides the unlock button.
            recordLockCancelForm.AuthorityButtons = roleModule?.AUTHORITY ?? 0;
        }

        private void subscribeEvents()
        {
            recordLockCancelForm.ClosedView += formClosed;
            recordLockCancelForm.RecordCancel += recordCancel;
        }

        private void recordCancel()
        {
            if (recordLockCancelForm.Selected == null)
            {
                return;
            }

            try
            {
                // A lock is matched by record id, table name and module, and the lookup returns
                // null if another user has already removed it. More than one match makes
                // SingleOrDefault throw, and the catch below reports that.
                var recordLock = dbcontext.RECORD_LOCK.SingleOrDefault(p => p.RECORDID == recordLockCancelForm.Selected.RECORDID && p.TABLENAME == recordLockCancelForm.Selected.TABLENAME && p.MODULEREF == recordLockCancelForm.Selected.MODULEREF);
                if (recordLock == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.this_record_has_already_been_unlocked_by_someone_else, TitleResources.delete);
                    return;
                }
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_lock_will_be_removed_0_are_you_sure_you_want_to_continue, System.Environment.NewLine), TitleResources.delete))
                {
                    dbcontext.Entry(recordLock).State = System.Data.Entity.EntityState.Deleted;

                    dbcontext.SaveChanges();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.unlocking_could_transaction_not_be_performed, TitleResources.error);
            }
            finally
            {
                // Runs after success, a declined prompt, a failure or the already-unlocked return,
                // so the grid shows the current locks. The early return when nothing is selected
                // skips it.
                getData();
            }
        }

        private void formClosed()
        {
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
    }
}
