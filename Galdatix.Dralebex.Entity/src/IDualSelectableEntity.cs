/*
 * Extends the selectable contract with a settable list of T and a HasChild flag.
 */
namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;

    /// <summary>
    /// T=List Elemanı(child)
    /// </summary>
    public interface IDualSelectableEntity<T> : ISelectableEntity
    {
        IList<T> List { get; set; }
        bool HasChild { get; }
    }
}
