/*
 * Pairs a barcode with a nullable RESULT and MAXAMOUNT, and all three can be absent.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class BARCODE_RESULT
    {
        public string BARCODE { get; set; }
        public int? RESULT { get; set; }
        public double? MAXAMOUNT { get; set; }
    }
}
