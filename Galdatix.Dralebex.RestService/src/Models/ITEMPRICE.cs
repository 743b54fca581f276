/*
 * One price entry. PRICE is a required double, while CURTYPE and PRICEREF may be null.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEMPRICE
    {
        public string NAME { get; set; }
        public string DEFINITION { get; set; }
        public double PRICE { get; set; }
        public string CURCODE { get; set; }
        public short? CURTYPE { get; set; }
        public int? PRICEREF { get; set; }
    }
}
