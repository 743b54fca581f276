/*
 * Row that pairs a numeric reference with a definition text and has no behaviour.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class SELECTABLE_LIST_VIEW
    {
        public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    }
}
