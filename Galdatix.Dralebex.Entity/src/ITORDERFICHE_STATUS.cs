/*
 * Defines a status by a short STATUS code and default DEFINITION, and holds its per-language
 * definitions and a collection of ITORDERFICHE rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class ITORDERFICHE_STATUS
    {
        /// <summary>
        /// Both collections start as empty HashSets, so counting or adding works on a new instance
        /// without a null check.
        /// </summary>
        public ITORDERFICHE_STATUS()
        {
            this.ITORDERFICHE_STATUS_DEFINITION = new HashSet<ITORDERFICHE_STATUS_DEFINITION>();
            this.ITORDERFICHE = new HashSet<ITORDERFICHE>();
        }
    
        public short STATUS { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<ITORDERFICHE_STATUS_DEFINITION> ITORDERFICHE_STATUS_DEFINITION { get; set; }
        public virtual ICollection<ITORDERFICHE> ITORDERFICHE { get; set; }
    }
}
