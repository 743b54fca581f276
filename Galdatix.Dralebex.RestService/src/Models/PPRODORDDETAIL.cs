/*
 * Detail line keyed by a nullable SIRANO. It holds line, item and variant references, both NAME
 * and ITEMNAME, a unit code, and AMOUNT and STLAMOUNT, and every member may be null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class PPRODORDDETAIL
    {


        [Key] public int? SIRANO { get; set; }
        public int? PPRODLINEREF { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public double? AMOUNT { get; set; }
        public double? STLAMOUNT { get; set; }



    }
}
