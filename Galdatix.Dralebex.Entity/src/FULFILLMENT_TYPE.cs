/*
 * Defines a fulfillment type keyed by a short TYPE with a default NAME, and holds collections of
 * DEMANDLINE rows and per-language FULFILLMENT_TYPE_NAME rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class FULFILLMENT_TYPE
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new instance never exposes null for them
        /// until they are reassigned.
        /// </summary>
        public FULFILLMENT_TYPE()
        {
            this.DEMANDLINE = new HashSet<DEMANDLINE>();
            this.FULFILLMENT_TYPE_NAME = new HashSet<FULFILLMENT_TYPE_NAME>();
        }
    
        public short TYPE { get; set; }
        public string NAME { get; set; }
    
        public virtual ICollection<DEMANDLINE> DEMANDLINE { get; set; }
        public virtual ICollection<FULFILLMENT_TYPE_NAME> FULFILLMENT_TYPE_NAME { get; set; }
    }
}
