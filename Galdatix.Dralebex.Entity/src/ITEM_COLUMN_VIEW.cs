/*
 * Plain row shape that holds a column's name, its display name and its data type name, with no
 * behaviour of its own.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class ITEM_COLUMN_VIEW
    {
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
        public string DATATYPE { get; set; }
    }
}
