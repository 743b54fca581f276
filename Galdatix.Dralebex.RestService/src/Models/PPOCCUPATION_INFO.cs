/*
 * Row with item code and name, several references, an optional BEGDATE and ENDDATE, the amounts
 * PLNAMOUNT, AMOUNT and OCCAMOUNT, and an ISTRANSFERED flag. Every member may be null, so a
 * consumer must handle each missing value.
 */
using System;


namespace Galdatix.Dralebex.RestService.Models
{
    public class PPOCCUPATION_INFO
    {
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double? PLNAMOUNT { get; set; }
        public int? PPOCCUPATIONREF { get; set; }
        public int? PPRODORDREF { get; set; }
        public int? LGPRODORDREF { get; set; }
        public int? LGDISPLINEREF { get; set; }
        public DateTime? BEGDATE { get; set; }
        public DateTime? ENDDATE { get; set; }
        public double? AMOUNT { get; set; }
        public bool? ISTRANSFERED { get; set; }
        public double? OCCAMOUNT { get; set; }
    }
}
