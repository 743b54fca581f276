/*
 * Defines one IOCODE value with a default NAME, and holds its per-language IOCODE_INFO_NAME rows
 * and a collection of LOCLINE rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class IOCODE_INFO
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new instance can be filled without null
        /// checks.
        /// </summary>
        public IOCODE_INFO()
        {
            this.IOCODE_INFO_NAME = new HashSet<IOCODE_INFO_NAME>();
            this.LOCLINE = new HashSet<LOCLINE>();
        }
    
        public short IOCODE { get; set; }
        public string NAME { get; set; }
    
        public virtual ICollection<IOCODE_INFO_NAME> IOCODE_INFO_NAME { get; set; }
        public virtual ICollection<LOCLINE> LOCLINE { get; set; }
    }
}
