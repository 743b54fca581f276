/*
 * Pair of required ITEMREF and VARIANTREF ints, each of which reads as 0 when unset.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class SERILOTITEM_INFO
    {
        public int ITEMREF { get; set; }
        public int VARIANTREF { get; set; }
    }
}
