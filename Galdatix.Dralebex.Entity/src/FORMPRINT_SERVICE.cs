/*
 * Describes a service by SERVERNAME and an int FREQUENCY, and holds the set of
 * FORMPRINT_SERVICE_PRINTER rows that belong to it.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class FORMPRINT_SERVICE
    {
        /// <summary>
        /// Starts the printer collection as an empty HashSet, so code can add to it on a new
        /// instance without a null check.
        /// </summary>
        public FORMPRINT_SERVICE()
        {
            this.FORMPRINT_SERVICE_PRINTER = new HashSet<FORMPRINT_SERVICE_PRINTER>();
        }
    
        public int LOGICALREF { get; set; }
        public string SERVERNAME { get; set; }
        public int FREQUENCY { get; set; }
    
        public virtual ICollection<FORMPRINT_SERVICE_PRINTER> FORMPRINT_SERVICE_PRINTER { get; set; }
    }
}
