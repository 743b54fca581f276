/*
 * One row of the third barcode-check result set. OAMOUNT is null when its column is missing or its
 * value is empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class PARTIALUNITCODE_INFO
    {
        public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public short MAINUNIT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public int ORDERUNIT { get; set; }
        public int DEFAULTUNIT { get; set; }
        public double? OAMOUNT { get; set; }
    }
}
