/*
 * One language's DEFINITION text for a log type, whose id is held in RECORDLOGTYPE.
 */
namespace Galdatix.Dralebex.Entity
{
    public class RECORD_LOG_TYPE_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public short RECORDLOGTYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual RECORD_LOG_TYPE RECORD_LOG_TYPE { get; set; }
    }
}
