/*
 * Holds a YEAR and a LASTGROUPCODE for it, both plain ints that start at 0.
 */
namespace Galdatix.Dralebex.Entity
{
    public class GROUPCODE
    {
        public int LOGICALREF { get; set; }
        public int YEAR { get; set; }
        public int LASTGROUPCODE { get; set; }
    }
}
