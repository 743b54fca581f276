/*
 * Pairs a property Name checked on save with its logged Description.
 */
namespace Galdatix.Dralebex.Entity
{
    public sealed class PropertyLog
    {
        public string Description { get; set; }
        public string Name { get; set; }
    }
}
