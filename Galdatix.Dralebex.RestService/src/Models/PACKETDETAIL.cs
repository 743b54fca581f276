/*
 * Packet content line with code, name and unit, plus a nullable int COUNT and a nullable double
 * AMOUNT.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PACKETDETAIL
    {
        public string CODE { get; set; }
        public string NAME { get; set; }
        public int? COUNT { get; set; }
        public double? AMOUNT { get; set; }
        public string UNITCODE { get; set; }
    }
}
