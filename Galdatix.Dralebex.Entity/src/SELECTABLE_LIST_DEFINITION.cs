/*
 * One language's DEFINITION text for a selectable list, whose id is held in SELECTABLELISTREF.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SELECTABLE_LIST_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public short SELECTABLELISTREF { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual SELECTABLE_LIST SELECTABLE_LIST { get; set; }
    }
}
