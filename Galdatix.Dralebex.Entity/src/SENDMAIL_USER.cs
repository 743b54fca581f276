/*
 * Join row linking one user to a mail job, kept as ids and as object references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SENDMAIL_USER
    {
        public int LOGICALREF { get; set; }
        public int SENDMAILREF { get; set; }
        public int USERREF { get; set; }
    
        public virtual SENDMAIL SENDMAIL { get; set; }
        public virtual USER USER { get; set; }
    }
}
