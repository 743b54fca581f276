/*
 * Defines an item type with a SHORTNAME and default DEFINITION, and holds its per-language
 * ITEM_TYPE_DEFINITION rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class ITEM_TYPE
    {
        /// <summary>
        /// The definition collection starts as an empty HashSet.
        /// </summary>
        public ITEM_TYPE()
        {
            this.ITEM_TYPE_DEFINITION = new HashSet<ITEM_TYPE_DEFINITION>();
        }
    
        public int LOGICALREF { get; set; }
        public string SHORTNAME { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<ITEM_TYPE_DEFINITION> ITEM_TYPE_DEFINITION { get; set; }
    }
}
