/*
 * One language's DEFINITION text for a lock type, whose id is kept in RECORDLOCKTYPEREF.
 */
namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOCK_TYPE_DEFINITION
    {
        public short LOGICALREF { get; set; }
        public short RECORDLOCKTYPEREF { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual RECORD_LOCK_TYPE RECORD_LOCK_TYPE { get; set; }
    }
}
