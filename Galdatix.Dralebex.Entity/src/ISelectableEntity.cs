/*
 * Contract for selectable records: a settable Readonly flag plus int and ulong record ids.
 */
namespace Galdatix.Dralebex.Entity
{
    public interface ISelectableEntity
    {
        bool Readonly { get; set; }
        int RecordId { get; }
        ulong LongRecordId { get; }

        //Kartın seçilip seçilemeyeceğini tutuyor
        bool? CanSelect { get; }
    }
}
