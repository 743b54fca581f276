namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderDetailForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        private DevExpress.XtraBars.BarButtonItem consumeContinueBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeActivateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumePauseBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeSuspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeCompleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeBarcodeSelectBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeResetBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeUndoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeTransferBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeAllTransferBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem consumeEmptyBarStaticItem;

        public Common.Enums.PProdficheStatuses ConsumeCurrStatus
        {
            set
            {
                switch (value)
                {
                    case Common.Enums.PProdficheStatuses.Bekliyor:
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.Uretiliyor:
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.Tamamlandi:
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.Duraklatildi:
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.LogoyaAktarildi:
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.Sifirlandi:
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.Askida:
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.BarkodSeciminde:
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case Common.Enums.PProdficheStatuses.LogoyaAktarilamadi:
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    default:
                        this.consumeEmptyBarStaticItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.consumeContinueBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeCompleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeSuspendBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumePauseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeActivateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeAllTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeUndoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.consumeBarcodeSelectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }
        }
    }
}
