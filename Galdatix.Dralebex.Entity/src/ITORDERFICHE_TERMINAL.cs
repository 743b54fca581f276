/*
 * Links one ITORDERFICHE to one TERMINAL, keeping both ref ids and both object references; nothing
 * here keeps each id in step with its object.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ITORDERFICHE_TERMINAL
    {
        public int LOGICALREF { get; set; }
        public int ITORDERFICHEREF { get; set; }
        public int TERMINALREF { get; set; }
    
        public virtual ITORDERFICHE ITORDERFICHE { get; set; }
        public virtual TERMINAL TERMINAL { get; set; }
    }
}
