/*
 * Pairs a UNITSETREF with a UNITLINEREF as two plain integer references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class WEIGHT_UNIT
    {
        public int UNITSETREF { get; set; }
        public int UNITLINEREF { get; set; }
    }
}
