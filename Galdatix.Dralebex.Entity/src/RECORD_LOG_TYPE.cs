/*
 * Lookup of log event kinds with a default DEFINITION, per-language definitions and the log
 * entries of that kind.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOG_TYPE
    {
        /// <summary>
        /// Starts both collections empty rather than null.
        /// </summary>
        public RECORD_LOG_TYPE()
        {
            this.RECORD_LOG = new HashSet<RECORD_LOG>();
            this.RECORD_LOG_TYPE_DEFINITION = new HashSet<RECORD_LOG_TYPE_DEFINITION>();
        }
    
        public short LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<RECORD_LOG> RECORD_LOG { get; set; }
        public virtual ICollection<RECORD_LOG_TYPE_DEFINITION> RECORD_LOG_TYPE_DEFINITION { get; set; }
    }
}
