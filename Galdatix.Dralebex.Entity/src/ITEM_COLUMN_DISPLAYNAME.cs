/*
 * Gives an ITEM_COLUMN a DISPLAYNAME in one LANGUAGE, with COLUMNNAME stored beside the object
 * reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ITEM_COLUMN_DISPLAYNAME
    {
        public int LOGICALREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string LANGUAGE { get; set; }
        public string DISPLAYNAME { get; set; }
    
        public virtual ITEM_COLUMN ITEM_COLUMN { get; set; }
    }
}
