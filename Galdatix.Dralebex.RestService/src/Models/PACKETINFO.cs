/*
 * Packet reference, barcode and type, each of which may be null.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PACKETINFO
    {
        public int? LOGICALREF { get; set; }
        public string BARCODE { get; set; }
        public string PACKETTYPE { get; set; }
    }
}
