using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label print of a planned production order's lines, for InPprodordOrderLabelPrintManager.
    /// </summary>
    public class InPprodordOrderLabelPrintForm : OrderLinesLabelPrintForm<PRO_PPRODORDLINE_LABELPRINT_VIEW>
    {
        public InPprodordOrderLabelPrintForm() : base("InPprodordOrderLabelPrintForm", "Üretim Emri Etiket Yazdırma")
        {
        }
    }
}
