/*
 * Join record between a terminal role and a module; it holds both integer keys and the matching
 * navigation references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_ROLE_MODULE
    {
        public int LOGICALREF { get; set; }

        public int TERMINALROLEREF { get; set; }

        public int TERMINALMODULEREF { get; set; }


        public virtual TERMINAL_MODULE TERMINAL_MODULE { get; set; }

        public virtual TERMINAL_ROLE TERMINAL_ROLE { get; set; }
    }
}
