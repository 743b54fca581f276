/*
 * Describes one column by name, default display name and DATATYPE text, and holds its per-language
 * display names.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    
    public class ITEM_COLUMN
    {
        /// <summary>
        /// The display-name collection starts as an empty HashSet.
        /// </summary>
        public ITEM_COLUMN()
        {
            this.ITEM_COLUMN_DISPLAYNAME = new HashSet<ITEM_COLUMN_DISPLAYNAME>();
        }
    
        /// <summary>
        /// A string key; ITEM_COLUMN_DISPLAYNAME.COLUMNNAME is a string of the same kind.
        /// </summary>
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
        public string DATATYPE { get; set; }
    
        public virtual ICollection<ITEM_COLUMN_DISPLAYNAME> ITEM_COLUMN_DISPLAYNAME { get; set; }
    }
}
