/*
 * Has the same shape as TERMINAL_BRANCH, but for a short WHOUSE: it ties that value to a role and
 * carries source, destination and default flags.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_WHOUSE
    {
        public int LOGICALREF { get; set; }

        public int TERMINALROLEREF { get; set; }

        public short WHOUSE { get; set; }

        public bool ISSOURCE { get; set; }

        public bool ISDEST { get; set; }

        public bool ISDEFAULT { get; set; }

        /// <summary>
        /// The per-direction defaults are nullable, while ISDEFAULT always holds true or false.
        /// </summary>
        public Nullable<bool> ISSOURCEDEFAULT { get; set; }

        public Nullable<bool> ISDESTDEFAULT { get; set; }


        public virtual TERMINAL_ROLE TERMINAL_ROLE { get; set; }
    }
}
