/*
 * Pairs a non-nullable short TYPE with a NAME.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class FULFILLMENT_TYPE
    {
        public short TYPE { get; set; }
        public string NAME { get; set; }
    }
}
