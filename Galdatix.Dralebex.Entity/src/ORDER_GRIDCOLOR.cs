/*
 * Row that pairs a number of late days with a colour string. The class only holds data and
 * converts nothing.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class ORDER_GRIDCOLOR
    {
        public int LOGICALREF { get; set; }
        public int LATEDAYS { get; set; }
        public string COLOR { get; set; }
    }
}
