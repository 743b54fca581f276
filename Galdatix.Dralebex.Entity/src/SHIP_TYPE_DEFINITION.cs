/*
 * One language's DEFINITION text for a ship type, whose id is held in SHIPTYPE.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SHIP_TYPE_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public int SHIPTYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual SHIP_TYPE SHIP_TYPE { get; set; }
    }
}
