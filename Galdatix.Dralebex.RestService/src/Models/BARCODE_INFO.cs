/*
 * Barcode lookup row that combines barcode, item, variant, unit and location details with
 * quantities, dimensions and a lot number. Every member is nullable, so any of them may be missing
 * and callers must check before use.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class BARCODE_INFO
    {
        /// <summary>
        /// BARCODEKIND and BARCODETYPE are shorts, while LOCISBLOCKED is a nullable flag.
        /// </summary>
        public short? BARCODEKIND { get; set; }
        public short? BARCODETYPE { get; set; }
        public int? BARCODEREF { get; set; }
        public int? SLREF { get; set; }
        public int? UNITBARCODEREF { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public int? LOCATIONREF { get; set; }
        public string LOCCODE { get; set; }
        public bool? LOCISBLOCKED { get; set; }
        public string BARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        /// <summary>
        /// LAMOUNT, LOCAMOUNT and STOCKAMOUNT are separate nullable doubles, and none of them is
        /// derived from another here.
        /// </summary>
        public double? LAMOUNT { get; set; }
        public double? LOCAMOUNT { get; set; }
        public double? WIDTH { get; set; }
        public double? LENGTH { get; set; }
        public double? HEIGHT { get; set; }
        public double? AREA { get; set; }
        public double? VOLUME { get; set; }
        public double? WEIGHT { get; set; }
        public double? STOCKAMOUNT { get; set; }
        public string MAINUNITCODE { get; set; }
        public string CLIENTLOTNO { get; set; }
    }
}
