/*
 * Detail line keyed by SIRANO. The key is a nullable int, and every member, AMOUNT included, may
 * be null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class COUNTINGORDERDETAIL
    {


        [Key] public int? SIRANO { get; set; }
        public int? ITEMREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string UNITCODE { get; set; }
        public double? AMOUNT { get; set; }



    }
}
