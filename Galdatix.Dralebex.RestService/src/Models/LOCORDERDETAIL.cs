/*
 * Detail line keyed by a nullable SIRANO. It carries its own LOGICALREF and LOCORDERFICHEREF, item
 * and variant references, and the two quantities AMOUNT and LLAMOUNT, and every one of them may be
 * null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class LOCORDERDETAIL
    {


        [Key] public int? SIRANO { get; set; }
        public int? LOGICALREF { get; set; }
        public int? LOCORDERFICHEREF { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string UNITCODE { get; set; }
        public double? AMOUNT { get; set; }
        public double? LLAMOUNT { get; set; }



    }
}
