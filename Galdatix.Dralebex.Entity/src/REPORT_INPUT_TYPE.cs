/*
 * Lookup of input kinds for report columns, with a default DEFINITION, per-language definitions
 * and the columns that use each kind.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class REPORT_INPUT_TYPE
    {
        /// <summary>
        /// Starts both collections as empty sets, not null.
        /// </summary>
        public REPORT_INPUT_TYPE()
        {
            this.REPORT_COLUMN = new HashSet<REPORT_COLUMN>();
            this.REPORT_INPUT_TYPE_DEFINITION = new HashSet<REPORT_INPUT_TYPE_DEFINITION>();
        }
    
        public short LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<REPORT_COLUMN> REPORT_COLUMN { get; set; }
        public virtual ICollection<REPORT_INPUT_TYPE_DEFINITION> REPORT_INPUT_TYPE_DEFINITION { get; set; }
    }
}
