/*
 * Lookup of lock kinds, each with a default DEFINITION text, its per-language definitions and the
 * set of locks that use it.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOCK_TYPE
    {
        /// <summary>
        /// Starts both collections as empty sets, so a new instance can take items without a null
        /// check.
        /// </summary>
        public RECORD_LOCK_TYPE()
        {
            this.RECORD_LOCK = new HashSet<RECORD_LOCK>();
            this.RECORD_LOCK_TYPE_DEFINITION = new HashSet<RECORD_LOCK_TYPE_DEFINITION>();
        }
    
        public short LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<RECORD_LOCK> RECORD_LOCK { get; set; }
        public virtual ICollection<RECORD_LOCK_TYPE_DEFINITION> RECORD_LOCK_TYPE_DEFINITION { get; set; }
        public virtual RECORD_LOCK_TYPE RECORD_LOCK_TYPE1 { get; set; }
        public virtual RECORD_LOCK_TYPE RECORD_LOCK_TYPE2 { get; set; }
    }
}
