/*
 * Links a LABEL_DESIGN to a USER through ids and object references for both sides.
 */
namespace Galdatix.Dralebex.Entity
{
    public class LABEL_DESIGN_USER
    {
        public int LOGICALREF { get; set; }
        public int LABELDESINGREF { get; set; }
        public int USERREF { get; set; }
    
        public virtual LABEL_DESIGN LABEL_DESIGN { get; set; }
        public virtual USER USER { get; set; }
    }
}
