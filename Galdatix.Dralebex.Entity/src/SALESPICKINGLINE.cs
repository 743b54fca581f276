/*
 * Adds one order to a picking sheet, with the time it was processed. Both ids are required, and
 * each has an object reference.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class SALESPICKINGLINE
    {
        public int LOGICALREF { get; set; }
        public int SALESPICKINGREF { get; set; }
        public int ORDERFICHEREF { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public int LGSETREF { get; set; }
    
        public virtual SALESPICKING SALESPICKING { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
    }
}
