/*
 * Contract for any type exposing a read-only Caption string.
 */
namespace Galdatix.Dralebex.Entity
{
    public interface ICaptionEntity
    {
        string Caption { get; }
    }
}
