/*
 * Gives an ITEM_TYPE a DEFINITION in one LANGUAGE; ITEMTYPE is an int like ITEM_TYPE.LOGICALREF
 * and sits beside the object reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ITEM_TYPE_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public int ITEMTYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ITEM_TYPE ITEM_TYPE { get; set; }
    }
}
