/*
 * One language's DEFINITION text for a report input type, whose short id is held in INPUTTYPE.
 */
namespace Galdatix.Dralebex.Entity
{
    public class REPORT_INPUT_TYPE_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public short INPUTTYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual REPORT_INPUT_TYPE REPORT_INPUT_TYPE { get; set; }
    }
}
