/*
 * Item quantity at a location, keyed by LOCATIONREF, with a nullable AMOUNT and its UNITCODE.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEM_LOCATIONS_INFO
    {
        [Key] public int LOCATIONREF { get; set; }
        public string LOCATIONCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double? AMOUNT { get; set; }
        public string UNITCODE { get; set; }
    }
}
