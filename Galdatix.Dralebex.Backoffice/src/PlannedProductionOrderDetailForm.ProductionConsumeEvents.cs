/*
 * Handles the toolbar, grid and checklist events of the planned production order form for its
 * production, consume and waste tabs. Most buttons do no work themselves: they pass a form-level
 * handler to ApplicationForm.RaiseEvent, sometimes with a target PProdficheStatuses value or the
 * focused order row. The grid handlers keep line editing consistent. ShowingEditor blocks edits on
 * some lines, CellValueChanged spreads an ISORDERED change to matching consume lines and moves the
 * focused fiche between statuses, and the order-all buttons toggle every line at once. Several of
 * these steps apply only in the New, Modify and ChooseBarcode process types.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Üretim emri formu
    /// </summary>
    public partial class PlannedProductionOrderDetailForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {

        //üretim emri / ürün greşader karar verme
        private void productionLinesGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Decides, by the focused column, whether an in-place editor may open; for any other
            // column the editor is never cancelled here.
            if (productionLinesGridView.FocusedColumn == colPLISORDERED)
            {
                var row = (PRO_PPRODLINE_VIEW)productionLinesGridView.GetFocusedRow();
                if (row == null) return;

                // A line whose STAMOUNT is above zero cannot have its ordered flag changed. A null
                // STAMOUNT counts as 0, so such a line stays editable.
                e.Cancel = (row.STAMOUNT ?? 0) > 0;
            }
            else if (productionLinesGridView.FocusedColumn == colPLAMOUNT)
            {
                var row = (PRO_PPRODLINE_VIEW)productionLinesGridView.GetFocusedRow();
                if (row == null) return;

                // The amount becomes read-only once LGSTLINEREF is above zero; a value of 0 keeps
                // it editable.
                e.Cancel = (row.LGSTLINEREF > 0);
            }
        }

        //Barkodlar
        private void productionBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits any value still open in an editor before the handler runs, so the
            // handler sees what the user just typed. The status buttons below raise their event
            // without this step.
            this.Validate();
            ApplicationForm.RaiseEvent(ShowProductionBarcodes);
        }


        /// <summary>
        /// Üretim emri hesapla
        /// </summary>
        private void productionCalcBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(CalcProduction);
        }

        /// <summary>
        /// Durum değiştir, devam ettir
        /// </summary>
        private void productionContinueBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The status buttons differ only in the PProdficheStatuses value they pass to
            // ProductionChangeStatus.
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Uretiliyor);
        }

        /// <summary>
        /// Durum değiştir, etkinleştir
        /// </summary>
        private void productionActivateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Bekliyor);
        }

        /// <summary>
        /// Durum değiştir, beklet
        /// </summary>
        private void productionPauseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Duraklatildi);
        }

        /// <summary>
        /// Durum değiştir, askıya al
        /// </summary>
        private void productionSuspendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Askida);
        }

        /// <summary>
        /// Durum değiştir, tamamla
        /// </summary>
        private void productionCompleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Tamamlandi);
        }

        /// <summary>
        /// Durum değiştir, barkodlardan seçim yapılıyor
        /// </summary>
        private void productionBarcodeSelectBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.BarkodSeciminde);
        }

        /// <summary>
        /// Üretim emir formu durumunu yeniden hesapla
        /// </summary>
        private void productionResetBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Sifirlandi);
        }

        /// <summary>
        /// Durumu geri al
        /// </summary>
        private void productionUndoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionChangeStatus, PProdficheStatuses.Tamamlandi);
        }

        /// <summary>
        /// Malzemeleri aktar
        /// </summary>
        private void productionTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionTransfer);
        }

        /// <summary>
        /// Tüm malzemeleri aktar
        /// </summary>
        private void productionAllTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionAllTransfer);
        }

        /// <summary>
        /// Malzeme ekle
        /// </summary>
        private void productionAddItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(ProductionAddItems);
        }

        /// <summary>
        /// İstasyon doluluğu
        /// </summary>
        private void productionOccupationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(ProductionShowOccupations);
        }

        /// <summary>
        /// Duruş kayıtları
        /// </summary>
        private void productionStopTransactionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(ProductionShowStopTransactions);
        }

        //Müşteri bazlı etiket ile çalış
        private void customerBarcodeEntryBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            // Nothing is raised when no order row is focused. Otherwise the item's new checked
            // state and that row go to IsCsNoEntryChanged together.
            var row = (PRO_PPRODORDFICHE_VIEW)productionOrdersGridView.GetFocusedRow();
            if (row != null)
                ApplicationForm.RaiseEvent(IsCsNoEntryChanged, customerBarcodeEntryBarCheckItem.Checked, row);
        }

        //Paket etiket ile çalış
        private void isPackingBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            // Same pattern as the customer label item, but raised through IsPackingChanged.
            var row = (PRO_PPRODORDFICHE_VIEW)productionOrdersGridView.GetFocusedRow();
            if (row != null)
                ApplicationForm.RaiseEvent(IsPackingChanged, isPackingBarCheckItem.Checked, row);
        }

        /// <summary>
        /// Üretim emir formu ürün satırlarını sıfırla
        /// </summary>
        private void productionResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProductionResetLine);
        }

        //ürünü sipariş ver
        private void productionOrderAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bulk ordering only works for the New, Modify and ChooseBarcode process types;
            // for any other type the click does nothing.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
            {
                var fiche = SelectedProductionFiche;
                if (fiche == null) return;

                // A fiche whose STATUS is 3 or 4 gets a warning, and no line is touched.
                if (new short[] { 3, 4 }.Contains(fiche.STATUS))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                    return;
                }
                // A null or empty line list ends the click silently.
                if (ProductionLinesDataSource == null || ProductionLinesDataSource.Count == 0) return;

                // Works as a toggle. If at least one line is already ordered, every row is
                // unticked; only when none is ordered are all rows ticked. Example: 4 lines with 1
                // ordered gives result true, so all 4 become false, and a second click then sets
                // all 4 to true.
                bool result = ProductionLinesDataSource.Any(p => p.ISORDERED);

                // The loop runs over the view's RowCount, while result was computed from the whole
                // ProductionLinesDataSource. Values are written through the view rather than
                // straight into the list.
                for (int i = 0; i < productionLinesGridView.RowCount; i++)
                    productionLinesGridView.SetRowCellValue(i, "ISORDERED", result ? false : true);
            }
        }

        private void consumeOrdersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetRow can return null when the handle is not a data row, and that null is passed on
            // to the raised event unchanged.
            PRO_PPRODORDFICHE_VIEW fiche = (PRO_PPRODORDFICHE_VIEW)this.consumeOrdersGridView.GetRow(e.FocusedRowHandle);
            ApplicationForm.RaiseEvent(ConsumeListFocusedRowChanged, fiche);

            // state is read after RaiseEvent returns, from the consume line list as it stands at
            // that moment.
            bool state = _consumeLinesDataSource.Any(p => p.ISORDERED);

            // Outside the New, Modify and ChooseBarcode process types, the terminal group keeps
            // its current read-only state.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                ApplicationForm.ReadOnlyControl(consumeTerminalsGroupControl, !state);

            // The terminal check state and the list repaint run on every focus change, whatever
            // the process type.
            checkStateConsumeTerminals();
            this.consumeTerminalsCheckedListBoxControl.Refresh();
        }

        private void consumeOrdersGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the status bar count in step with the rows the view shows, using the shared
            // integer format.
            this.consumeOrdersRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.consumeOrdersGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void consumeOrdersDoDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restoring reads the stream from its current position. Rewinding to 0 first lets the
            // default layout be restored again after an earlier restore left the position at the
            // end.
            this.consumeOrdersDefaultLayout.Position = 0;
            this.consumeOrdersGridView.RestoreLayoutFromStream(this.consumeOrdersDefaultLayout);
        }

        private void consumeLinesGridControl_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            // When a detail view inside a master row gains focus, the master row that owns it
            // becomes the parent's focused row. Code that reads the parent's focused row then sees
            // the matching line.
            if (e.View != null)
            {
                if (e.View.IsDetailView == true)
                {
                    (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
                }
            }
        }

        private void consumeLinesGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles the detail of the focused master row: it collapses an open
            // detail and expands a closed one.
            if (this.consumeLinesGridView.GetMasterRowExpanded(this.consumeLinesGridView.FocusedRowHandle))
            {
                this.consumeLinesGridView.CollapseMasterRow(this.consumeLinesGridView.FocusedRowHandle);
            }
            else
            {
                this.consumeLinesGridView.ExpandMasterRow(this.consumeLinesGridView.FocusedRowHandle);
            }
        }

        //reçeteden / ham maddeden gelenlerde karar verme
        private void consumeLinesGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colCLISORDERED)
            {
                PRO_PPRODLINE_VIEW row = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetRow(e.RowHandle);
                if (row == null) return;

                // Ordering one consume line also orders every line with the same ITEMREF and
                // LGPOLINEREF. These are written straight to the list, so the siblings raise no
                // CellValueChanged of their own. e.Value is cast to bool, so this column must hold
                // a bool.
                var items = _consumeLinesDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.LGPOLINEREF == row.LGPOLINEREF).ToList();
                foreach (var item in items)
                {
                    item.ISORDERED = (bool)e.Value;
                }
                // result looks at every consume line, not only the group just changed. It drives
                // the fiche status, the terminal group and the terminal ticks below.
                bool result = _consumeLinesDataSource.Any(p => p.ISORDERED == true);

                // The focused consume order row is taken as the fiche these lines belong to.
                PRO_PPRODORDFICHE_VIEW fiche = (PRO_PPRODORDFICHE_VIEW)this.consumeOrdersGridView.GetFocusedRow();

                // The fiche status changes only when its ordered state flips. Example: a fiche at
                // 10 with one line ticked gives result true, so it moves to Bekliyor or Askida. A
                // fiche at Bekliyor whose last ordered line is unticked gives result false, so it
                // moves to Otomatik. A result of true with a status other than 10, or false with
                // status 10, leaves the fiche as it is.
                if (result && fiche.STATUS == 10)
                {
                    // When lines get ordered again on a fiche with status 10, the fiche returns to
                    // Suspended if the form's DataSource is suspended, and to Bekliyor otherwise.
                    PProdficheStatuses status = DataSource.STATUS == (short)PProdficheStatuses.Askida
                        ? PProdficheStatuses.Askida
                        : PProdficheStatuses.Bekliyor;

                    fiche.STATUS = (short)status;
                    // STATUSINFO is rewritten from the enum description together with STATUS, so
                    // the grid text matches the code. RefreshData then repaints the order grid.
                    fiche.STATUSINFO = EnumHelper.GetEnumDescription(status);
                    this.consumeOrdersGridView.RefreshData();
                }
                else if (!result && fiche.STATUS != 10)
                {
                    fiche.STATUS = (short)PProdficheStatuses.Otomatik;
                    fiche.STATUSINFO = EnumHelper.GetEnumDescription(PProdficheStatuses.Otomatik);
                    this.consumeOrdersGridView.RefreshData();
                }

                // Unlike the focus handler, this step runs whatever the process type: with nothing
                // ordered, the terminal group becomes read-only.
                ApplicationForm.ReadOnlyControl(consumeTerminalsGroupControl, !result);
                // With nothing ordered, every terminal's CHECKED flag is also cleared in the data
                // source, and checkStateConsumeTerminals then runs on the cleared flags.
                if (!result && ConsumeTerminalDataSource != null)
                {
                    foreach (var term in ConsumeTerminalDataSource)
                    {
                        term.CHECKED = false;
                    }
                    this.checkStateConsumeTerminals();
                }
                this.consumeTerminalsCheckedListBoxControl.Refresh();

                {
                    PRO_PPRODLINE_VIEW line = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetRow(e.RowHandle);
                    if (line != null)
                    {
                        // The barcode reservations button is enabled only for an ordered line, and
                        // only in the three editing process types. Otherwise its state is left
                        // unchanged.
                        if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                            this.consumeBarcodeReservationsBarButtonItem.Enabled = line.ISORDERED;
                    }

                }
            }
            else if (e.Column == colCLAMOUNT)
            {
                PRO_PPRODLINE_VIEW row = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetRow(e.RowHandle);
                if (row == null) return;

                // The edited amount is copied to the first list entry with the same LGPOLINEREF, item
                // and variant (a grid row carries no LOGICALREF). If no entry matches, nothing is
                // copied.
                var consumeLineRow = _consumeLinesDataSource.FirstOrDefault(p => p.LGPOLINEREF == row.LGPOLINEREF && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF);
                if (consumeLineRow != null)
                    consumeLineRow.AMOUNT = row.AMOUNT;
            }
        }

        private void consumeLinesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PRO_PPRODLINE_VIEW line = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetRow(e.FocusedRowHandle);
            if (line != null)
            {
                // Applies the same rule as after an ISORDERED edit, so the reservations button
                // follows the focused line as focus moves.
                if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                    this.consumeBarcodeReservationsBarButtonItem.Enabled = line.ISORDERED;
            }
        }
        private void consumeLinesGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the consume line count in the status bar in step with the rows the view shows.
            this.consumeLinesRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.consumeLinesGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void consumeLinesDoDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinds the saved default layout first so it can be restored more than once.
            this.consumeLinesDefaultLayout.Position = 0;
            this.consumeLinesGridView.RestoreLayoutFromStream(this.consumeLinesDefaultLayout);
        }

        private void consumeTerminalsCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Each single tick or untick in the terminal list re-runs checkStateConsumeTerminals.
            this.checkStateConsumeTerminals();
        }

        private void consumeTerminalsAllCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // While isTerminalCheckClicked is true, a change of the all box does not check or
            // uncheck the terminal list.
            if (isTerminalCheckClicked == true) return;

            // Otherwise the all box drives the whole list: checked ticks every item and unchecked
            // unticks every item.
            if (this.consumeTerminalsAllCheckEdit.Checked == true)
            {
                this.consumeTerminalsCheckedListBoxControl.CheckAll();
            }
            else
            {
                this.consumeTerminalsCheckedListBoxControl.UnCheckAll();
            }
        }

        //tüketimden gelenlerde karar verme
        private void consumeLinesGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Applies the same editor rules as the production lines, STAMOUNT for the ordered flag
            // and LGSTLINEREF for the amount, to the consume lines.
            if (consumeLinesGridView.FocusedColumn == colCLISORDERED)
            {
                var row = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetFocusedRow();
                if (row == null) return;

                // A null STAMOUNT counts as 0, so only a positive value locks the ordered flag.
                e.Cancel = (row.STAMOUNT ?? 0) > 0;
            }
            else if (consumeLinesGridView.FocusedColumn == colCLAMOUNT)
            {
                var row = (PRO_PPRODLINE_VIEW)consumeLinesGridView.GetFocusedRow();
                if (row == null) return;

                e.Cancel = (row.LGSTLINEREF > 0);
            }
        }

        //Barkodlar
        private void consumeBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits pending edits before the consume barcodes handler runs.
            this.Validate();
            ApplicationForm.RaiseEvent(ShowConsumeBarcodes);
        }


        private void consumeCalcBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            // Commits pending edits so the consume calculation handler works on current values.
            ApplicationForm.RaiseEvent(CalcConsume);
        }

        /// <summary>
        /// Durum değiştir, devam ettir
        /// </summary>
        private void consumeContinueBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The consume status buttons pass their target status to ConsumeChangeStatus, the same
            // way the production buttons use ProductionChangeStatus.
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Uretiliyor);
        }

        /// <summary>
        /// Durum değiştir, etkinleştir
        /// </summary>
        private void consumeActivateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Bekliyor);
        }

        /// <summary>
        /// Durum değiştir, beklet
        /// </summary>
        private void consumePauseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Duraklatildi);
        }

        /// <summary>
        /// Durum değiştir, askıya al
        /// </summary>
        private void consumeSuspendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Askida);
        }

        /// <summary>
        /// Durum değiştir, tamamla
        /// </summary>
        private void consumeCompleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Tamamlandi);
        }

        /// <summary>
        /// Durum değiştir, barkodlardan seçim yapılıyor
        /// </summary>
        private void consumeBarcodeSelectBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.BarkodSeciminde);
        }

        /// <summary>
        /// Üretim emir formu durumunu yeniden hesapla
        /// </summary>
        private void consumeResetBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Sifirlandi);
        }

        /// <summary>
        /// Durumu geri al
        /// </summary>
        private void consumeUndoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeChangeStatus, PProdficheStatuses.Tamamlandi);
        }


        /// <summary>
        /// Malzemeleri aktar
        /// </summary>
        private void consumeTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeTransfer);
        }

        /// <summary>
        /// Tüm malzemeleri aktar
        /// </summary>
        private void consumeAllTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeAllTransfer);
        }

        /// <summary>
        /// Malzeme ekle
        /// </summary>
        private void consumeAddItemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            // Commits pending edits before items are added to the consume lines.
            ApplicationForm.RaiseEvent(ConsumeAddItems);
        }

        /// <summary>
        /// İstasyon doluluğu
        /// </summary>
        private void consumeOccupationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(ConsumeShowOccupations);
        }

        /// <summary>
        /// Duruş kayıtları
        /// </summary>
        private void consumeStopTransactionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(ConsumeShowStopTransactions);
        }

        //Barkod teminatı
        private void consumeBarcodeReservationsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            // Commits pending edits before the reservations are shown. The button itself is
            // enabled only while an ordered line is focused.
            ApplicationForm.RaiseEvent(ShowConsumeBarcodeReservations);
        }

        /// <summary>
        /// Üretim emir formu ürün satırlarını sıfırla
        /// </summary>
        private void consumeResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ConsumeResetLine);
        }

        //tüketilme/ham madde sipariş ver
        private void consumeOrderAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same toggle as the production order-all button, but on consume lines and
            // SelectedConsumeFiche. STATUS 3 or 4 gives the warning, and an empty list does
            // nothing.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
            {
                var fiche = SelectedConsumeFiche;
                if (fiche == null) return;

                if (new short[] { 3, 4 }.Contains(fiche.STATUS))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
                    return;
                }
                if (ConsumeLinesDataSource == null || ConsumeLinesDataSource.Count == 0) return;

                bool result = ConsumeLinesDataSource.Any(p => p.ISORDERED);

                // Each SetRowCellValue on this view raises CellValueChanged.
                // consumeLinesGridView_CellValueChanged therefore runs once per row, redoing the
                // sibling, fiche status and terminal updates each time.
                for (int i = 0; i < consumeLinesGridView.RowCount; i++)
                    consumeLinesGridView.SetRowCellValue(i, "ISORDERED", result ? false : true);
            }
        }

        private void wasteOrdersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The waste handlers follow the consume ones: the focused waste order row, possibly
            // null, goes to WasteListFocusedRowChanged first.
            PRO_PPRODORDFICHE_VIEW fiche = (PRO_PPRODORDFICHE_VIEW)this.wasteOrdersGridView.GetRow(e.FocusedRowHandle);
            ApplicationForm.RaiseEvent(WasteListFocusedRowChanged, fiche);

            // state is read after the raised event returns. If no waste line is ordered, the waste
            // terminal group becomes read-only, but only in the editing process types.
            bool state = _wasteLinesDataSource.Any(p => p.ISORDERED);

            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify || _processType == ProcessTypes.ChooseBarcode)
                ApplicationForm.ReadOnlyControl(wasteTerminalsGroupControl, !state);

            // The waste terminal check state and list repaint run on every focus change, whatever
            // the process type.
            checkStateWasteTerminals();

            this.wasteTerminalsCheckedListBoxControl.Refresh();
        }

        private void wasteOrdersGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the waste order count in the status bar in step with the rows the view shows.
            this.wasteOrdersRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.wasteOrdersGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void wasteOrdersDoDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.wasteOrdersDefaultLayout.Position = 0;
            // The stream is rewound to 0 before this restore so the default layout can be applied
            // again.
            this.wasteOrdersGridView.RestoreLayoutFromStream(this.wasteOrdersDefaultLayout);
        }

        private void wasteLinesGridControl_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            if (e.View != null)
            {
                // Focusing a waste line's detail view moves the parent's focused row to the master
                // line that owns it.
                if (e.View.IsDetailView == true)
                {
                    (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
                }
            }
        }

        private void wasteLinesGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles the focused waste line's detail between expanded and
            // collapsed.
            if (this.wasteLinesGridView.GetMasterRowExpanded(this.wasteLinesGridView.FocusedRowHandle))
            {
                this.wasteLinesGridView.CollapseMasterRow(this.wasteLinesGridView.FocusedRowHandle);
            }
            else
            {
                this.wasteLinesGridView.ExpandMasterRow(this.wasteLinesGridView.FocusedRowHandle);
            }
        }
    }
}
