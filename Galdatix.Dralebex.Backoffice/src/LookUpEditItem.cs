/*
 * Holds an integer Id and a display Name for one lookup entry.
 */
namespace Galdatix.Dralebex.Backoffice
{
    public class LookUpEditItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
