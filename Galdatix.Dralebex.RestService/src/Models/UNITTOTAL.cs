/*
 * Total AMOUNT under a NAME, where AMOUNT reads as 0 when unset.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class UNITTOTAL
    {
        public string NAME { get; set; }
        public double AMOUNT { get; set; }
    }
}
