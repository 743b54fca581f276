namespace Galdatix.Dralebex.RestService.Models
{
    /// <summary>
    /// RESULT codes of the barcode procedures after which the second result set names the item and
    /// variant to choose.
    /// </summary>
    public enum ResultEnum
    {
        LISTPOS_OR_SERIAL_CANNOT_USE = 92,
        LISTPOS_MORE_THAN_ONE_ITEM_SELECT = 120
    }
}
