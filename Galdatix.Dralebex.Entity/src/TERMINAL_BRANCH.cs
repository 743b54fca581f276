/*
 * Ties a short BRANCH to a role through both TERMINALROLEREF and the TERMINAL_ROLE reference, and
 * adds source, destination and default flags.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_BRANCH
    {
        public int LOGICALREF { get; set; }

        public int TERMINALROLEREF { get; set; }

        public short BRANCH { get; set; }

        public bool ISSOURCE { get; set; }

        public bool ISDEST { get; set; }

        public bool ISDEFAULT { get; set; }

        /// <summary>
        /// Unlike ISDEFAULT, the per-direction defaults are nullable, so readers must handle a
        /// missing value.
        /// </summary>
        public Nullable<bool> ISSOURCEDEFAULT { get; set; }

        public Nullable<bool> ISDESTDEFAULT { get; set; }


        public virtual TERMINAL_ROLE TERMINAL_ROLE { get; set; }
    }
}
