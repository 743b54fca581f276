/*
 * Links a LABEL_DESIGN to a CLIENTREF; only the design side has an object reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class LABEL_DESIGN_CLIENT
    {
        public int LOGICALREF { get; set; }
        public int LABELDESINGREF { get; set; }
        public int CLIENTREF { get; set; }
    
        public virtual LABEL_DESIGN LABEL_DESIGN { get; set; }
    }
}
