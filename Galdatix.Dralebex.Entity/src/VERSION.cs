/*
 * Holds three short parts, MAJOR, MINOR and RELEASE, of a version number.
 */
namespace Galdatix.Dralebex.Entity
{
    public class VERSION
    {
        public short MAJOR { get; set; }
        public short MINOR { get; set; }
        public short RELEASE { get; set; }
    }
}
