/*
 * One logged event on a record: module, record id, identity text, process time, type code and
 * description, with user and terminal ids optional.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOG
    {
        public int LOGICALREF { get; set; }
        public int MODULEREF { get; set; }
        public int RECORDID { get; set; }
        public string IDENTITYINFO { get; set; }
        /// <summary>
        /// Nullable, so an entry may lack a user.
        /// </summary>
        public Nullable<int> USERREF { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public short TYPE { get; set; }
        public string DESCRIPTION { get; set; }
    
        public virtual MODULE MODULE { get; set; }
        public virtual RECORD_LOG_TYPE RECORD_LOG_TYPE { get; set; }
    }
}
