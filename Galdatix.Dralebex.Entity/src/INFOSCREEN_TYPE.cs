/*
 * Defines an info screen type by a short key and default NAME, and holds collections of INFOSCREEN
 * rows and per-language INFOSCREEN_TYPE_NAME rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class INFOSCREEN_TYPE
    {
        /// <summary>
        /// Both collections start as empty HashSets, so adding to them on a new instance needs no
        /// null check.
        /// </summary>
        public INFOSCREEN_TYPE()
        {
            this.INFOSCREEN = new HashSet<INFOSCREEN>();
            this.INFOSCREEN_TYPE_NAME = new HashSet<INFOSCREEN_TYPE_NAME>();
        }
    
        /// <summary>
        /// A short key, unlike the int LOGICALREF used by most classes here, so it tops out at
        /// 32767.
        /// </summary>
        public short LOGICALREF { get; set; }
        public string NAME { get; set; }
    
        public virtual ICollection<INFOSCREEN> INFOSCREEN { get; set; }
        public virtual ICollection<INFOSCREEN_TYPE_NAME> INFOSCREEN_TYPE_NAME { get; set; }
    }
}
