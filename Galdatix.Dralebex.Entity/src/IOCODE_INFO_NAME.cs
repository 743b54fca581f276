/*
 * Gives one IOCODE a NAME in one LANGUAGE; IOCODE is a short, like IOCODE_INFO.IOCODE, and sits
 * beside the object reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class IOCODE_INFO_NAME
    {
        public int LOGICALREF { get; set; }
        public short IOCODE { get; set; }
        public string LANGUAGE { get; set; }
        public string NAME { get; set; }
    
        public virtual IOCODE_INFO IOCODE_INFO { get; set; }
    }
}
