/*
 * A column that can be picked from a selectable list, with its name, default display name,
 * per-language display names and the report columns that use it.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SELECTABLE_COLUMN
    {
        /// <summary>
        /// Starts both collections empty, not null.
        /// </summary>
        public SELECTABLE_COLUMN()
        {
            this.REPORT_COLUMN = new HashSet<REPORT_COLUMN>();
            this.SELECTABLE_COLUMN_DISPLAYNAME = new HashSet<SELECTABLE_COLUMN_DISPLAYNAME>();
        }
    
        public short LOGICALREF { get; set; }
        public short SELECTABLELISTREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
    
        public virtual ICollection<REPORT_COLUMN> REPORT_COLUMN { get; set; }
        public virtual ICollection<SELECTABLE_COLUMN_DISPLAYNAME> SELECTABLE_COLUMN_DISPLAYNAME { get; set; }
        public virtual SELECTABLE_LIST SELECTABLE_LIST { get; set; }
    }
}
