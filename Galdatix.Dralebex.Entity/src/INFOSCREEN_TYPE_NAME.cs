/*
 * Gives an INFOSCREEN_TYPE a NAME in one LANGUAGE, with SCREENTYPE stored beside the object
 * reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class INFOSCREEN_TYPE_NAME
    {
        public int LOGICALREF { get; set; }
        /// <summary>
        /// A short, matching the type of INFOSCREEN_TYPE.LOGICALREF rather than this class's own
        /// int LOGICALREF.
        /// </summary>
        public short SCREENTYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string NAME { get; set; }
    
        public virtual INFOSCREEN_TYPE INFOSCREEN_TYPE { get; set; }
    }
}
