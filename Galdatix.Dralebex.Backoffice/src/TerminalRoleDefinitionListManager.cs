/*
 * Lists terminal role definitions and refuses to delete a role while any terminal still references
 * it.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class TerminalRoleDefinitionListManager : DefinitionListManager<Entity.TERMINAL_ROLE, TerminalRoleDefinitionListForm, TerminalRoleDefinitionDetailManager>
    {
        public TerminalRoleDefinitionListManager() : base(Galdatix.Dralebex.Common.Enums.Modules.TerminalRolYetki)
        {
        }
        
        protected override bool validateDelete()
        {
            // A role is in use when any TERMINAL row's TERMINALROLEREF equals the current entity's
            // LOGICALREF; then the user is warned and false stops the delete.
            var isExists = dbcontext.TERMINAL.Any(p => p.TERMINALROLEREF == currEntity.LOGICALREF);
            if (isExists)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_recording_cannot_be_deleted_because_it_sees_movement);
                return false;
            }
            return true;
        }
    }
}
