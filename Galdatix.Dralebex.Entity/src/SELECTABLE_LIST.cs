/*
 * A list of selectable columns with a TYPE code, a default DEFINITION, per-language definitions
 * and the report columns drawn from it.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SELECTABLE_LIST
    {
        /// <summary>
        /// Starts all three collections as empty sets, so a new list can be filled without null
        /// checks.
        /// </summary>
        public SELECTABLE_LIST()
        {
            this.REPORT_COLUMN = new HashSet<REPORT_COLUMN>();
            this.SELECTABLE_COLUMN = new HashSet<SELECTABLE_COLUMN>();
            this.SELECTABLE_LIST_DEFINITION = new HashSet<SELECTABLE_LIST_DEFINITION>();
        }
    
        public short LOGICALREF { get; set; }
        public short TYPE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<REPORT_COLUMN> REPORT_COLUMN { get; set; }
        public virtual ICollection<SELECTABLE_COLUMN> SELECTABLE_COLUMN { get; set; }
        public virtual ICollection<SELECTABLE_LIST_DEFINITION> SELECTABLE_LIST_DEFINITION { get; set; }
    }
}
