/*
 * Attaches a report to a mail job, with SQL text stored as a plain string alongside it.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SENDMAIL_REPORT
    {
        public int LOGICALREF { get; set; }
        public int SENDMAILREF { get; set; }
        public int REPORTREF { get; set; }
        public string SQL { get; set; }
    
        public virtual REPORT REPORT { get; set; }
        public virtual SENDMAIL SENDMAIL { get; set; }
    }
}
