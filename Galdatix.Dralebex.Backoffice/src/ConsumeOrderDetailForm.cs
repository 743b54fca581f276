namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of a consume (sarf) order; the shared order screen with nothing added.
    /// </summary>
    public class ConsumeOrderDetailForm : StockOrderDetailForm
    {
    }
}
