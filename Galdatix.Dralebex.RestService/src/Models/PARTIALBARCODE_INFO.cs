/*
 * Filled by barcodeCheck from the first row of the second result set when the code is neither 0,
 * 92 nor 120. Fields whose columns are absent keep their type defaults.
 */
using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class PARTIALBARCODE_INFO
    {
        public double LSTAMOUNT { get; set; }
        public double? LWHAMOUNT { get; set; }
        public short BARCODEKIND { get; set; }
        public bool AMOUNTISONE { get; set; }
        public short CHECKTYPE { get; set; }
        public int? ORDERUOMREF { get; set; }
        public bool LOCATIONOUT { get; set; }
        public short BARCODETYPE { get; set; }
        public string BARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
    }
}
