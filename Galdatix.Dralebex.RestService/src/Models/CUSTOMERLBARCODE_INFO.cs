/*
 * Item and unit details for a barcode. BARCODEKIND is the only value-type member that cannot be
 * null, while ORLAMOUNT, STLAMOUNT, BARCODETYPE and AMOUNTISONE may be.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class CUSTOMERLBARCODE_INFO
    {
        public short BARCODEKIND { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public double? ORLAMOUNT { get; set; }
        public double? STLAMOUNT { get; set; }
        public short? BARCODETYPE { get; set; }
        public bool? AMOUNTISONE { get; set; }
    }
}
