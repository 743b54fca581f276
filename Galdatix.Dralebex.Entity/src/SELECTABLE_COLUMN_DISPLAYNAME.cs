/*
 * Display name of a selectable column in one language. It stores both the column's id in COLUMNREF
 * and its COLUMNNAME.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SELECTABLE_COLUMN_DISPLAYNAME
    {
        public int LOGICALREF { get; set; }
        public short COLUMNREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string LANGUAGE { get; set; }
        public string DISPLAYNAME { get; set; }
    
        public virtual SELECTABLE_COLUMN SELECTABLE_COLUMN { get; set; }
    }
}
