/*
 * Holds one order line with item, variant, code, name, unit and amounts. The nullable SIRANO is
 * marked as its key, and ISMISSING is a nullable integer flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class ORDERDETAIL
    {
        [Key]
        public int? SIRANO { get; set; }
        public int? ORDERLINEREF { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string UNITCODE { get; set; }
        public double? AMOUNT { get; set; }
        public double? STLAMOUNT { get; set; }
        public int? ISMISSING { get; set; }
    }
}
