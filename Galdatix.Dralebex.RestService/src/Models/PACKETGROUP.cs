/*
 * Group entry keyed by the int GROUPCODE, with a string SHORTCODE.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class PACKETGROUP
    {
        [Key] public int GROUPCODE { get; set; }
        public string SHORTCODE { get; set; }
    }
}
