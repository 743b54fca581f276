/*
 * Location entry keyed by LOCATIONREF, with a nullable ISBLOCKED flag and a nullable AMOUNT in
 * UNITCODE units.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEM_LOCATION_INFO
    {
        [Key] public int LOCATIONREF { get; set; }
        public string CODE { get; set; }
        public bool? ISBLOCKED { get; set; }
        public double? AMOUNT { get; set; }
        public string UNITCODE { get; set; }
    }
}
