using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label print of an order's lines (buying, quick sales and production orders), for
    /// InOrderLabelPrintManager.
    /// </summary>
    public class InOrderLabelPrintForm : OrderLinesLabelPrintForm<PRO_ORDERLINE_LABELPRINT_VIEW>
    {
        public InOrderLabelPrintForm() : base("InOrderLabelPrintForm", "Sipariş Etiket Yazdırma")
        {
        }
    }
}
