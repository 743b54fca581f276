/*
 * Gives one STATUS a DEFINITION in one LANGUAGE, with an object reference to the
 * ITORDERFICHE_STATUS.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ITORDERFICHE_STATUS_DEFINITION
    {
        /// <summary>
        /// This key is a short, so its range tops out at 32767.
        /// </summary>
        public short LOGICALREF { get; set; }
        public short STATUS { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual ITORDERFICHE_STATUS ITORDERFICHE_STATUS { get; set; }
    }
}
