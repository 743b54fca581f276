/*
 * Wraps a single FICHENO string and nothing else.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGSTFICHE_FICHENO
    {
        public string FICHENO { get; set; }
    }
}
