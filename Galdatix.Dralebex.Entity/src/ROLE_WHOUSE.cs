/*
 * Gives a role one warehouse number, flagged as usable as source, destination or default.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class ROLE_WHOUSE
    {
        public int LOGICALREF { get; set; }
        public int ROLEREF { get; set; }
        public short WHOUSE { get; set; }
        public bool ISSOURCE { get; set; }
        public bool ISDEST { get; set; }
        public bool ISDEFAULT { get; set; }
        /// <summary>
        /// These two flags, unlike ISDEFAULT, may be null.
        /// </summary>
        public Nullable<bool> ISSOURCEDEFAULT { get; set; }
        public Nullable<bool> ISDESTDEFAULT { get; set; }
    
        public virtual ROLE ROLE { get; set; }
    }
}
