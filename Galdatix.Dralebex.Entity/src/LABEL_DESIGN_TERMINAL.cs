/*
 * Links a LABEL_DESIGN to a TERMINAL, keeping both ids and both object references, which nothing
 * here keeps in step.
 */
namespace Galdatix.Dralebex.Entity
{
    public class LABEL_DESIGN_TERMINAL
    {
        public int LOGICALREF { get; set; }
        public int LABELDESINGREF { get; set; }
        public int TERMINALREF { get; set; }
    
        public virtual LABEL_DESIGN LABEL_DESIGN { get; set; }
        public virtual TERMINAL TERMINAL { get; set; }
    }
}
