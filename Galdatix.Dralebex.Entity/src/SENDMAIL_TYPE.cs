/*
 * Lookup of mail job kinds, each with a default DEFINITION, per-language definitions and the mail
 * jobs of that kind.
 */
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SENDMAIL_TYPE
    {
        /// <summary>
        /// Starts both collections empty rather than null.
        /// </summary>
        public SENDMAIL_TYPE()
        {
            this.SENDMAIL = new HashSet<SENDMAIL>();
            this.SENDMAIL_TYPE_DEFINITION = new HashSet<SENDMAIL_TYPE_DEFINITION>();
        }
    
        public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ICollection<SENDMAIL> SENDMAIL { get; set; }
        public virtual ICollection<SENDMAIL_TYPE_DEFINITION> SENDMAIL_TYPE_DEFINITION { get; set; }
    }
}
