/*
 * Specialises the generic definition list for roles and adds the rules that decide whether a role
 * may be deleted.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class RoleDefinitionListManager : DefinitionListManager<ROLE, RoleDefinitionListForm, RoleDefinitionDetailManager>
    {
        public RoleDefinitionListManager()
            : base(Common.Enums.Modules.RolYetki)
        {
        }

        /// <summary>
        /// Refuses to delete a role flagged as system-created, or one that any USER row still
        /// references through ROLEREF, and shows a warning in either case. Otherwise it allows the
        /// deletion.
        /// </summary>
        protected override bool validateDelete()
        {
            if (currEntity.ISSYSTEM)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_created_by_the_system_cannot_be_deleted);
                return false;
            }

            if (dbcontext.USER.Any(p => p.ROLEREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_recording_cannot_be_deleted_because_it_sees_movement);
                return false;
            }

            return true;
        }
    }
}
