/*
 * Location keyed by LOGICALREF with CODE and BARCODE, a required AMOUNT that reads as 0 when
 * unset, and a nullable QUEUENR.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class LOCATION
    {
        [Key] public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string BARCODE { get; set; }
        public double AMOUNT { get; set; }
        public int? QUEUENR { get; set; }
    }
}
