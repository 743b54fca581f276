/*
 * Join row assigning one terminal to a picking sheet, stored as ids and as object references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SALESPICKING_TERMINAL
    {
        public int LOGICALREF { get; set; }
        public int SALESPICKINGREF { get; set; }
        public int TERMINALREF { get; set; }
    
        public virtual SALESPICKING SALESPICKING { get; set; }
        public virtual TERMINAL TERMINAL { get; set; }
    }
}
