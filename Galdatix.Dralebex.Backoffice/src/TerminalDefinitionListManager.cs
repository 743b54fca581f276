/*
 * Manages the list of terminal records for the terminal module, sets TERMINAL_ROLE in the base
 * class's includes, and blocks deleting a terminal that order or count records still reference.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using Common.Enums;
    using DevExpress.XtraEditors;
    using Entity;
    using Properties;
    using System.Linq;
    using System.Windows.Forms;

    public class TerminalDefinitionListManager : DefinitionListManager<TERMINAL, TerminalDefinitionListForm, TerminalDefinitionDetailManager>
    {
        public TerminalDefinitionListManager() : base(Modules.Terminal)
        {
            includes = new System.Linq.Expressions.Expression<System.Func<TERMINAL, object>>[] { s => s.TERMINAL_ROLE };
        }

        protected override bool validateDelete()
        {
            // Order references are checked before count references, and the first match warns and
            // returns, so only one message appears even when both tables hold the terminal.
            if (dbcontext.ORDERFICHE_TERMINAL.Any(p => p.TERMINALREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_in_the_orders);
                return false;
            }

            if (dbcontext.CNTFICHE_TERMINAL.Any(p => p.TERMINALREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_at_the_count_order);
                return false;
            }

            // Reached only when no ORDERFICHE_TERMINAL or CNTFICHE_TERMINAL row has a TERMINALREF
            // equal to the current entity's LOGICALREF.
            return true;
        }
    }
}
