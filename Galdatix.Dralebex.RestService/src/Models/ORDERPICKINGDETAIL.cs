/*
 * Order line keyed by a nullable SIRANO. It holds item and variant references, code, name and
 * unit, AMOUNT and PRICE, and a PRICECODE string, and every member may be null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ORDERPICKINGDETAIL
    {


        [Key] public int? SIRANO { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string UNITCODE { get; set; }
        public double? AMOUNT { get; set; }
        public double? PRICE { get; set; }
        public string PRICECODE { get; set; }



    }
}
