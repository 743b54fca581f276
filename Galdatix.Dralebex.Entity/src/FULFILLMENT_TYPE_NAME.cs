/*
 * Gives a FULFILLMENT_TYPE a NAME in one LANGUAGE, with a short TYPE, the same type as
 * FULFILLMENT_TYPE.TYPE, stored beside the object reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class FULFILLMENT_TYPE_NAME
    {
        public int LOGICALREF { get; set; }
        public short TYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string NAME { get; set; }
    
        public virtual FULFILLMENT_TYPE FULFILLMENT_TYPE { get; set; }
    }
}
