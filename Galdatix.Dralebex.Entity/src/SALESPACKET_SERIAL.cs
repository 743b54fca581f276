/*
 * Last number issued for each year and sales packet type.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SALESPACKET_SERIAL
    {
        public int YEAR_ { get; set; }
        public int SALESPACKETTYPE { get; set; }
        public int LASTNUMBER { get; set; }
    }
}
