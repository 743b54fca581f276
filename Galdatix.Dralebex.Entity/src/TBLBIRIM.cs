/*
 * Maps a UOMREF to a text value named BIRIM.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLBIRIM
    {
        public int UOMREF { get; set; }
        public string BIRIM { get; set; }
    }
}
