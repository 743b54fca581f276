namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of a waste (fire) order; the shared order screen with nothing added.
    /// </summary>
    public class WasteOrderDetailForm : StockOrderDetailForm
    {
    }
}
