/*
 * Pairs an int key with a DEFINITION string and has no related objects.
 */
namespace Galdatix.Dralebex.Entity
{
    public class GENERALTYPE
    {
        public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    }
}
