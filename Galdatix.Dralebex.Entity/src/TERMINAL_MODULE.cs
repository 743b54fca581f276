/*
 * Describes a module with an optional PARENTREF, an active flag, per-language names in
 * TERMINAL_MODULE_NAME and role links in TERMINAL_ROLE_MODULE.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_MODULE
    {
        /// <summary>
        /// Both collections start empty, so callers can add items at once without a null check.
        /// </summary>
        public TERMINAL_MODULE()
        {
            this.TERMINAL_MODULE_NAME = new HashSet<TERMINAL_MODULE_NAME>();
            this.TERMINAL_ROLE_MODULE = new HashSet<TERMINAL_ROLE_MODULE>();
        }

        public int LOGICALREF { get; set; }

        /// <summary>
        /// Nullable, so a module may carry no PARENTREF.
        /// </summary>
        public Nullable<int> PARENTREF { get; set; }

        public string NAME { get; set; }

        public bool ISACTIVE { get; set; }


        public virtual ICollection<TERMINAL_MODULE_NAME> TERMINAL_MODULE_NAME { get; set; }

        public virtual ICollection<TERMINAL_ROLE_MODULE> TERMINAL_ROLE_MODULE { get; set; }
    }
}
