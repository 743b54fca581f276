/*
 * Barcode on a unit line, with UNITLINEREF and the required shorts TYP and WBARCODESHIFT. This
 * class has no [Key].
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class UNITBARCODE
    {
        public int LOGICALREF { get; set; }
        public string BARCODE { get; set; }
        public int UNITLINEREF { get; set; }
        public short TYP { get; set; }
        public short WBARCODESHIFT { get; set; }
    }
}
