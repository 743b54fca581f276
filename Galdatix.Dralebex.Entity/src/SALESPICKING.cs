/*
 * A sales picking sheet with its number, date, dispatch number, status code, branch, and optional
 * source index, notes and completion time. It owns its picking lines and the terminals assigned to
 * it.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SALESPICKING
    {
        /// <summary>
        /// Starts both collections empty, so terminals and lines can be added right away.
        /// </summary>
        public SALESPICKING()
        {
            this.SALESPICKING_TERMINAL = new HashSet<SALESPICKING_TERMINAL>();
            this.SALESPICKINGLINE = new HashSet<SALESPICKINGLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public short STATUS { get; set; }
        public short BRANCH { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public string NOTES { get; set; }
        public Nullable<System.DateTime> COMPLETEDDATE { get; set; }
        public Nullable<bool> EAN1 { get; set; }
        public int LGSETREF { get; set; }
    
        public virtual ICollection<SALESPICKING_TERMINAL> SALESPICKING_TERMINAL { get; set; }
        public virtual ICollection<SALESPICKINGLINE> SALESPICKINGLINE { get; set; }
    }
}
