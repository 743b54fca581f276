/*
 * Lists user records for the Kullanici module and decides whether the selected user may be
 * deleted. The constructor picks the related data loaded with each user, and validateDelete tests
 * currEntity against its flags, the logged-in user and several tables, stopping at the first
 * blocking reason.
 */
using DevExpress.XtraTreeList.Columns;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Linq;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public class UserDefinitionListManager : DefinitionListManager<USER, UserDefinitionListForm, UserDefinitionDetailManager>
    {
        public UserDefinitionListManager() : base(Galdatix.Dralebex.Common.Enums.Modules.Kullanici)
        {
            // Each user is loaded together with its ROLE.
            this.includes = new System.Linq.Expressions.Expression<Func<USER, object>>[] { p => p.ROLE };
        }

        /// <summary>
        /// Returns true only when no check below matches; each failing check shows its own warning
        /// and returns false, so one reason appears at a time.
        /// </summary>
        protected override bool validateDelete()
        {
            // These two in-memory checks come before the database queries.
            if (this.currEntity.ISSYSTEM)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_user_created_by_the_system_cannot_be_deleted);
                return false;
            }
            if (this.currEntity.LOGICALREF == GlobalVariables.Userref)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_delete_the_user_you_are_logged_into);
                return false;
            }
            // Log entries from the Kullanici module itself are ignored, so user edits alone never
            // block deletion.
            if (dbcontext.RECORD_LOG.Any(p => p.USERREF == this.currEntity.LOGICALREF && p.MODULEREF != (int)Enums.Modules.Kullanici))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_recording_cannot_be_deleted_because_it_sees_movement);
                return false;
            }
            if (dbcontext.REPORT_FILTER.Any(p => p.USERREF == this.currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_activity_in_the_report_filters);
                return false;
            }
            if (dbcontext.LOCLINE.Any(p => p.USERREF == this.currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_when_change_location);
                return false;
            }
            // Any STLINE row for this user refuses the delete.
            if (dbcontext.STLINE.Any(p => p.USERREF == this.currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_recording_cannot_be_deleted_because_it_sees_movement);
                return false;
            }
            return true;
        }
    }
}
