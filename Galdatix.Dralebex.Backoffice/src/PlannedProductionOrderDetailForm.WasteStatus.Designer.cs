namespace Galdatix.Dralebex.Backoffice
{
    using DevExpress.XtraBars;
    using Galdatix.Dralebex.Common.Enums;

    public partial class PlannedProductionOrderDetailForm
    {
        private BarButtonItem wasteContinueBarButtonItem;
        private BarButtonItem wasteActivateBarButtonItem;
        private BarButtonItem wastePauseBarButtonItem;
        private BarButtonItem wasteSuspendBarButtonItem;
        private BarButtonItem wasteCompleteBarButtonItem;
        private BarButtonItem wasteBarcodeSelectBarButtonItem;
        private BarButtonItem wasteResetBarButtonItem;
        private BarButtonItem wasteUndoBarButtonItem;
        private BarButtonItem wasteTransferBarButtonItem;
        private BarButtonItem wasteAllTransferBarButtonItem;
        private BarStaticItem wasteEmptyBarStaticItem;

        public PProdficheStatuses WasteCurrStatus
        {
            set
            {
                switch (value)
                {
                    case PProdficheStatuses.Bekliyor:
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Always;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.Uretiliyor:
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.Tamamlandi:
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.Duraklatildi:
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.LogoyaAktarildi:
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.Sifirlandi:
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.LogoyaAktarilamadi:
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Always;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.Askida:
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        break;
                    case PProdficheStatuses.BarkodSeciminde:
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Always;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    default:
                        wasteEmptyBarStaticItem.Visibility = BarItemVisibility.Always;
                        wasteContinueBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteCompleteBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteSuspendBarButtonItem.Visibility = BarItemVisibility.Never;
                        wastePauseBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteActivateBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteAllTransferBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteUndoBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteResetBarButtonItem.Visibility = BarItemVisibility.Never;
                        wasteBarcodeSelectBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;

                }
            }
        }
    }

}
