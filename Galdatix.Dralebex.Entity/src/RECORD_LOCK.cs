/*
 * Records a lock on one row, identified by TABLENAME and RECORDID, with its module, user and lock
 * type kept both as ids and as object references.
 */
namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOCK
    {
        public int RECORDID { get; set; }
        public string TABLENAME { get; set; }
        public int MODULEREF { get; set; }
        public int USERREF { get; set; }
        public short TYPE { get; set; }
        public string DESCRIPTION { get; set; }
    
        public virtual MODULE MODULE { get; set; }
        public virtual RECORD_LOCK_TYPE RECORD_LOCK_TYPE { get; set; }
        public virtual USER USER { get; set; }
    }
}
