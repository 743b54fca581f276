/*
 * Links a report to a stored design kept as raw bytes in CONTEXT.
 */
namespace Galdatix.Dralebex.Entity
{
    public class REPORT_DESIGN
    {
        public int LOGICALREF { get; set; }
        public int REPORTREF { get; set; }
        public byte[] CONTEXT { get; set; }
    
        public virtual REPORT REPORT { get; set; }
    }
}
