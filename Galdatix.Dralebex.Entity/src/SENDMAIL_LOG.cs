/*
 * Log entry for one mail send of a report, with a description, the time and a true or false
 * STATUS.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class SENDMAIL_LOG
    {
        public int LOGICALREF { get; set; }
        public string DESCRIPTION { get; set; }
        public System.DateTime DATE_ { get; set; }
        public int SENDMAILREF { get; set; }
        public int REPORTREF { get; set; }
        public bool STATUS { get; set; }
    
        public virtual REPORT REPORT { get; set; }
        public virtual SENDMAIL SENDMAIL { get; set; }
    }
}
