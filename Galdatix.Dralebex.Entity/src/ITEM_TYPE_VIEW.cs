/*
 * Plain row shape that pairs an integer item type with its short name and definition text, without
 * any logic.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class ITEM_TYPE_VIEW
    {
        public int ITEMTYPE { get; set; }
        public string SHORTNAME { get; set; }
        public string DEFINITION { get; set; }
    }
}
