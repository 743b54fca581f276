/*
 * Parent record holding a short TRCODE and a NAME, with a collection of TRCODE_INFO_NAME children.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class TRCODE_INFO
    {
        public TRCODE_INFO()
        {
            // The collection starts empty rather than null, so adding names needs no null check.
            this.TRCODE_INFO_NAME = new HashSet<TRCODE_INFO_NAME>();
        }

        public short TRCODE { get; set; }
        public string NAME { get; set; }

        public virtual ICollection<TRCODE_INFO_NAME> TRCODE_INFO_NAME { get; set; }
    }
}
