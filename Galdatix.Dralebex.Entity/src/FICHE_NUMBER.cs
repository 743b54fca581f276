/*
 * Keeps a LASTFICHENO counter for one MODULEID as plain ints, next to an object reference to the
 * related MODULE.
 */
namespace Galdatix.Dralebex.Entity
{
    public class FICHE_NUMBER
    {
        public int LOGICALREF { get; set; }
        public int MODULEID { get; set; }
        public int LASTFICHENO { get; set; }

        /// <summary>
        /// Nothing in this class keeps MODULEID in step with this reference; each can be set on its
        /// own.
        /// </summary>
        public virtual MODULE MODULE { get; set; }
    }
}
