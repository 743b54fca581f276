/*
 * Specializes the list manager for definition records. It sets the module in the constructor, adds
 * a Copy command that runs the detail manager's Copy on the selected row, and replaces delete with
 * a version that locks the record first. Delete takes a lock of the deleting kind before asking
 * the user, and releases it in a finally block however the attempt ends.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Data.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public abstract class DefinitionListManager<TEntity, TListView, TDetailManager> : BaseListManager<TEntity, TListView, TDetailManager>
        where TEntity : class, ISelectableEntity, IRecordLockInfo
        where TListView : XtraForm, IDefinitionListView<TEntity>, new()
        where TDetailManager : BaseDefinitionDetailManager, new()
    {
        #region Ctors

        protected DefinitionListManager(Modules pModule)
        {
            // getAuthority reads module.Value, so this list needs a module set here.
            module = pModule;
        }

        #endregion

        #region Methods


        /// <summary>
        /// satır kopyası oluşturma
        /// </summary>
        protected virtual void copy()
        {
            currentData();

            if (currEntity == null)
                return;

            var detailManager = new TDetailManager();
            // A successful save of the copy raises SomethingChanged, which reloads this grid.
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Copy(currEntity.RecordId);
        }
        #endregion
        #region Overrides

        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            listForm.Copy += new Action(copy);
        }

        protected override bool validateDelete()
        {
            return true;
        }

        protected override void listForm_Delete()
        {
            currentData();

            if (currEntity == null)
                return;

            // The id is kept so the finally block unlocks the same id that was locked.
            var recordId = currEntity.RecordId;

            // A refused lock returns before the try, so no unlock runs for a lock never taken.
            if (!ApplicationMethods.RecordLock(recordId, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Siliniyor, currEntity.IdentityInfo))
                return;

            try
            {
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    dbcontext.Entry(currEntity).State = EntityState.Deleted;
                    dbcontext.SaveChanges();
                    // listForm_Refresh skips reloading once the list form has closed.
                    listForm_Refresh();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
                // Detaching drops the Deleted state from the shared context, so a later
                // SaveChanges does not retry this deletion.
                dbcontext.Entry(currEntity).State = EntityState.Detached;
            }
            finally
            {
                // Also runs when validation or the question returns early.
                ApplicationMethods.RecordUnLock(recordId, currEntity.TableName, currEntity.ModuleId);
            }
        }

        #endregion

    }
}
