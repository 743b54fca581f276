namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Barcode choice of the barcode reservation list: the barcodes a planned production line can
    /// produce or take out, with the amount to reserve from each. The same dialog as the planned
    /// production barcode choice.
    /// </summary>
    public class BarcodeReservationBarcodeSelectionForm : PlannedProductionBarcodeSelectionForm
    {
    }
}
