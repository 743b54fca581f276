/*
 * Join row granting a role one report, kept both as ids and as object references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ROLE_REPORT
    {
        public int LOGICALREF { get; set; }
        public int ROLEREF { get; set; }
        public int REPORTREF { get; set; }
    
        public virtual REPORT REPORT { get; set; }
        public virtual ROLE ROLE { get; set; }
    }
}
