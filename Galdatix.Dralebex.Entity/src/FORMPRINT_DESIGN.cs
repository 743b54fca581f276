/*
 * Stores a raw byte payload, CONTEXT, for one FORMPRINTREF, with an object reference to the
 * related FORMPRINT.
 */
namespace Galdatix.Dralebex.Entity
{
    public class FORMPRINT_DESIGN
    {
        public int LOGICALREF { get; set; }
        public int FORMPRINTREF { get; set; }
        /// <summary>
        /// The auto-property keeps the array reference it is given, so later edits to that array
        /// are seen through this object.
        /// </summary>
        public byte[] CONTEXT { get; set; }

        public virtual FORMPRINT FORMPRINT { get; set; }
    }
}
