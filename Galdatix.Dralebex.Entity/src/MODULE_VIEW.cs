/*
 * Module row with only a numeric reference and a name.
 */
namespace Galdatix.Dralebex.Entity
{
    public partial class MODULE_VIEW
    {
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
    }
}
