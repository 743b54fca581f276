/*
 * Row holding a column reference, its column name and its display name, with no logic.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class SELECTABLE_COLUMN_VIEW
    {
        public int LOGICALREF { get; set; }
        public string COLUMNNAME { get; set; }
        public string DISPLAYNAME { get; set; }
    }
}
