/*
 * Required RESULT and PPRODORDFICHEREF ints, with a FICHENO string.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PPRODORDFICHE_RESULT
    {
        public int RESULT { get; set; }
        public int PPRODORDFICHEREF { get; set; }
        public string FICHENO { get; set; }
    }
}
