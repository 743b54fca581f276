/*
 * Maps a status code to its default DEFINITION text.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SALESPICKING_STATUS
    {
        public short STATUS { get; set; }
        public string DEFINITION { get; set; }
    }
}
