/*
 * Pairs a LICENSETYPE with a COUNT, which is held as a string rather than a number.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class DEVICE_LICENSE
    {
        public string LICENSETYPE { get; set; }
        public string COUNT { get; set; }
    }
}
