/*
 * Per-warehouse row keyed by the short SOURCEINDEX, with two nullable amounts, PAMOUNT and
 * LAMOUNT, and a UNITCODE.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEM_WAREHOUSE_INFO
    {
        [Key] public short SOURCEINDEX { get; set; }
        public string NAME { get; set; }
        public double? PAMOUNT { get; set; }
        public double? LAMOUNT { get; set; }
        public string UNITCODE { get; set; }
    }
}
