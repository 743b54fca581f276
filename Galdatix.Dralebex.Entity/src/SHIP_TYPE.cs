/*
 * Lookup of shipment kinds with a default DEFINITION, per-language definitions and the orders that
 * use each kind.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SHIP_TYPE
    {
        /// <summary>
        /// Starts both collections empty, not null.
        /// </summary>
        public SHIP_TYPE()
        {
            this.SHIP_TYPE_DEFINITION = new HashSet<SHIP_TYPE_DEFINITION>();
            this.ORDERFICHE = new HashSet<ORDERFICHE>();
        }
    
        public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<SHIP_TYPE_DEFINITION> SHIP_TYPE_DEFINITION { get; set; }
        public virtual ICollection<ORDERFICHE> ORDERFICHE { get; set; }
    }
}
