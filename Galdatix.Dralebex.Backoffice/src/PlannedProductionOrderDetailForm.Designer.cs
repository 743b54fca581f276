namespace Galdatix.Dralebex.Backoffice {
    public partial class PlannedProductionOrderDetailForm {
        private DevExpress.XtraBars.BarButtonItem productionContinueBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionActivateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionPauseBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionCompleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionSuspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionBarcodeSelectBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionResetBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionUndoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionTransferBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem productionAllTransferBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem productionEmptyBarStaticItem;

        public Galdatix.Dralebex.Common.Enums.PProdficheStatuses ProductionCurrStatus {
            set {
                switch (value) {
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Bekliyor:
                        //Aç
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Uretiliyor:
                        //Üretilecek
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Tamamlandi:
                        //Tamamlandı
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.LogoyaAktarildi:
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Duraklatildi:
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Sifirlandi:
                        //Üretimde
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.Askida:
                        //Geçici Durduruldu
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.BarkodSeciminde:
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Galdatix.Dralebex.Common.Enums.PProdficheStatuses.LogoyaAktarilamadi:
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    default:
                        productionEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        productionContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionPauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        productionBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }

            }
        }
    }
}
