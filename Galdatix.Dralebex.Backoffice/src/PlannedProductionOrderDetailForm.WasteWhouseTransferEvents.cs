/*
 * Handles grid, checklist and toolbar events for two tabs of the planned production order form:
 * one for waste lines and one for warehouse transfer lines, and both follow the same pattern.
 * Editing a line's ordered flag copies it to the matching entries of the backing list, moves the
 * focused order fiche between Otomatik and a waiting status, and resets the terminal checklist.
 * Amount edits are copied back to one entry, and ShowingEditor decides which of those cells may
 * open an editor. Most toolbar buttons forward to form-level handlers through
 * ApplicationForm.RaiseEvent, some after calling Validate. The OrderAll buttons set every row's
 * flag in place, which reruns the CellValueChanged logic row by row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid;
using static Galdatix.Dralebex.Entity.PRO_PPRODLINE_VIEW;

namespace Galdatix.Dralebex.Backoffice
{
	public partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
	{
		#region Waste Line

		#region Events

		/// <summary>
		/// Reacts only to the ordered flag and amount columns of a waste line; other columns are
		/// ignored. It also runs once per row when the OrderAll button writes the flag through
		/// SetRowCellValue.
		/// </summary>
		private void wasteLinesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == colWLISORDERED)
			{
				var row = (PRO_PPRODLINE_VIEW)wasteLinesGridView.GetRow(e.RowHandle);
				if (row == null)
					return;

				// A grid row can stand for several entries in _wasteLinesDataSource. Every entry
				// sharing its LGPOLINEREF (for a row without one, its item and variant) gets the
				// new flag, so the Any check below sees the whole set.
				foreach (var item in _wasteLinesDataSource.Where(p => (p.LGPOLINEREF == row.LGPOLINEREF && row.LGPOLINEREF != 0) || (p.LGPOLINEREF == 0 && row.LGPOLINEREF == 0 && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF)).ToList())
				{
					item.ISORDERED = (bool)e.Value;
				}

				// Despite its name, isAllOrder is true when at least one entry is still unordered.
				// For example, entries flagged true, true, false give true. Only when every entry
				// is flagged does it become false, which drives the fiche to Otomatik below.
				var isAllOrder = _wasteLinesDataSource.Any(p => !p.ISORDERED);

				// The status change is written to whichever fiche is focused in the waste orders
				// grid at the moment of the edit.
				var focusedFiche = (PRO_PPRODORDFICHE_VIEW)wasteOrdersGridView.GetFocusedRow();

				// Leaving Otomatik returns the fiche to Askida if the header DataSource is
				// suspended, and to Bekliyor otherwise. RefreshData makes the orders grid show the
				// new status text.
				if (isAllOrder && focusedFiche.STATUS == (short)PProdficheStatuses.Otomatik)
				{
					var status = DataSource.STATUS == (short)PProdficheStatuses.Askida ? PProdficheStatuses.Askida : PProdficheStatuses.Bekliyor;
					focusedFiche.STATUS = (short)status;
					focusedFiche.STATUSINFO = EnumHelper.GetEnumDescription(status);

					wasteOrdersGridView.RefreshData();
				}
				else if (!isAllOrder && focusedFiche.STATUS != (short)PProdficheStatuses.Otomatik)
				{
					focusedFiche.STATUS = (short)PProdficheStatuses.Otomatik;
					focusedFiche.STATUSINFO = EnumHelper.GetEnumDescription(PProdficheStatuses.Otomatik);

					wasteOrdersGridView.RefreshData();
				}

				// The group gets true only when every entry is ordered. In that case every
				// terminal's CHECKED is cleared and checkStateWasteTerminals runs after the reset.
				// Refresh repaints the list in both cases.
				ApplicationForm.ReadOnlyControl(wasteTerminalsGroupControl, !isAllOrder);
				if (!isAllOrder)
				{
					foreach (var item in WasteTerminalDataSource)
					{
						item.CHECKED = false;
					}
					checkStateWasteTerminals();
				}
				wasteTerminalsCheckedListBoxControl.Refresh();
			}
			else if (e.Column == colWLAMOUNT)
			{
				var row = (PRO_PPRODLINE_VIEW)wasteLinesGridView.GetRow(e.RowHandle);
				if (row == null)
					return;

				// Amount edits are copied back only to the first source entry with the same
				// LGPOLINEREF, item and variant. Rows without a matching entry keep their amount
				// in the grid only.
				var realItem = _wasteLinesDataSource.FirstOrDefault(p => p.LGPOLINEREF == row.LGPOLINEREF && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF);
				if (realItem != null)
				{
					realItem.AMOUNT = row.AMOUNT;
				}
			}
		}

		/// <summary>
		/// Keeps the record count caption in step with the grid's row count, formatted with the
		/// shared integer format.
		/// </summary>
		private void wasteLinesGridView_RowCountChanged(object sender, EventArgs e)
		{
			wasteLinesRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, wasteLinesGridView.RowCount.ToString(SystemResources.integerFormat));
		}

		#region DoDefault

		/// <summary>
		/// Restores the grid layout saved in wasteLinesDefaultLayout.
		/// </summary>
		private void wasteLinesDoDefaultBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The stream is rewound first; without Position = 0, a second click would start
			// reading where the previous restore left the stream.
			wasteLinesDefaultLayout.Position = 0;
			wasteLinesGridView.RestoreLayoutFromStream(wasteLinesDefaultLayout);
		}

		#endregion

		#region ItemCheck

		/// <summary>
		/// Any check or uncheck in the terminal list reruns checkStateWasteTerminals.
		/// </summary>
		private void wasteTerminalsCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			checkStateWasteTerminals();
		}

		#endregion

		#region CheckedChanged

		private void wasteTerminalsAllCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			// While isTerminalCheckClicked is set, a change to the All box leaves the list alone,
			// so setting the box during that time does not check or uncheck every terminal.
			if (isTerminalCheckClicked) return;

			if (wasteTerminalsAllCheckEdit.Checked)
				wasteTerminalsCheckedListBoxControl.CheckAll();
			else
				wasteTerminalsCheckedListBoxControl.UnCheckAll();
		}

		#endregion

		/// <summary>
		/// Decides, for the focused cell, whether an editor may open; setting e.Cancel keeps that
		/// cell read-only for the row. When there is no focused row object, the default is kept.
		/// </summary>
		private void wasteLinesGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (wasteLinesGridView.FocusedColumn == colWLISORDERED)
			{
				var row = (PRO_PPRODLINE_VIEW)wasteLinesGridView.GetFocusedRow();
				if (row == null) return;
				// The ordered flag is locked once the line has a positive STAMOUNT. A null
				// STAMOUNT counts as 0, so such a line stays editable.
				e.Cancel = (row.STAMOUNT ?? 0) > 0;
			}
			else if (wasteLinesGridView.FocusedColumn == colWLAMOUNT)
			{
				var row = (PRO_PPRODLINE_VIEW)wasteLinesGridView.GetFocusedRow();
				if (row == null) return;
				// The amount is locked once the line carries a positive LGSTLINEREF.
				e.Cancel = row.LGSTLINEREF > 0;
			}
		}

		#endregion

		#region Menu Events

		#region PrintBarcodes

		private void wasteBarcodesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Validate runs validation on the focused control first, so a value still in an editor
			// goes through validation before the barcode handler is raised.
			Validate();
			ApplicationForm.RaiseEvent(ShowWasteBarcodes);
		}

		#endregion

		#region CalcWaste

		private void wasteCalcBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// As with barcodes, the active editor is validated before the calculation handler is
			// raised.
			Validate();
			ApplicationForm.RaiseEvent(CalcWaste);
		}

		#endregion

		#region Continue

		/// <summary>
		/// Each status button passes one PProdficheStatuses value to the shared WasteChangeStatus
		/// handler; none of them calls Validate first.
		/// </summary>
		private void wasteContinueBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Uretiliyor);
		}

		#endregion

		#region Activate

		private void wasteActivateBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Bekliyor);
		}

		#endregion

		#region Pause

		private void wastePauseBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Duraklatildi);
		}

		#endregion

		#region Suspend

		private void wasteSuspendBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Askida);
		}

		#endregion

		#region Complete

		private void wasteCompleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Tamamlandi);
		}

		#endregion

		#region BarcodeSelect

		private void wasteBarcodeSelectBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.BarkodSeciminde);
		}

		#endregion

		#region Reset

		private void wasteResetBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Sifirlandi);
		}

		#endregion

		#region Undo

		private void wasteUndoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Undo passes Tamamlandi, the same value as the Complete button.
			ApplicationForm.RaiseEvent(WasteChangeStatus, PProdficheStatuses.Tamamlandi);
		}

		#endregion

		#region Transfer

		/// <summary>
		/// Transfer and AllTransfer raise their handlers without an argument and without validating
		/// first.
		/// </summary>
		private void wasteTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteTransfer);
		}

		#endregion

		#region AllTransfer

		private void wasteAllTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteAllTransfer);
		}

		#endregion

		#region AddItems

		private void wasteAddItemsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// AddItems, ShowOccupations and ShowStopTransactions validate the active editor before
			// raising their handlers.
			Validate();
			ApplicationForm.RaiseEvent(WasteAddItems);
		}

		#endregion

		#region ShowOccupations

		private void wasteOccupationBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Validate();
			ApplicationForm.RaiseEvent(WasteShowOccupations);
		}

		#endregion

		#region ShowStopTransactions

		private void wasteStopTransactionBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Validate();
			ApplicationForm.RaiseEvent(WasteShowStopTransactions);
		}

		#endregion

		#region ResetLine

		private void wasteResetLineBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WasteResetLine);
		}

		#endregion

		#region OrderAll

		/// <summary>
		/// Toggles the ordered flag of all rows at once, but only in the New, Modify and
		/// ChooseBarcode process types; in other modes the click does nothing.
		/// </summary>
		private void wasteOrderAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_processType == ProcessTypes.New ||
			   _processType == ProcessTypes.Modify ||
			   _processType == ProcessTypes.ChooseBarcode)
			{
				var focusedFiche = SelectedWasteFiche;
				if (focusedFiche == null) return;

				// Ordering is refused while the fiche is LogoyaAktarildi or LogoyaAktarilamadi.
				var status = new int[] { (int)PProdficheStatuses.LogoyaAktarildi, (int)PProdficheStatuses.LogoyaAktarilamadi }.Contains(focusedFiche.STATUS);
				if (status == true)
				{
					ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
					return;
				}

				if (WasteLinesDataSource == null || WasteLinesDataSource.Count == 0) return;

				// If any entry is ordered, every row is cleared; only when none is ordered are all
				// rows set. For example, three entries with one ordered give isAll true, so all
				// three rows get false.
				var isAll = WasteLinesDataSource.Any(p => p.ISORDERED);
				// SetRowCellValue raises CellValueChanged for each row. The handler above
				// therefore copies the flag to the backing entries and re-evaluates fiche status
				// and terminals after every row. The loop walks the grid's current rows, not the
				// data source.
				for (int row = 0; row < wasteLinesGridView.RowCount; row++)
				{
					wasteLinesGridView.SetRowCellValue(row, "ISORDERED", !isAll);
				}
			}
		}

		#endregion

		#endregion

		#endregion

		#region WhouseTransfer Line

		#region Events

		/// <summary>
		/// Forwards the newly focused transfer fiche to WhouseTransferListFocusedRowChanged. Only
		/// after that does it read the transfer lines to set the terminal group.
		/// </summary>
		private void whouseTransferOrdersGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			var focusedFiche = (PRO_PPRODORDFICHE_VIEW)whouseTransferOrdersGridView.GetRow(e.FocusedRowHandle);
			ApplicationForm.RaiseEvent(WhouseTransferListFocusedRowChanged, focusedFiche);

			// Here isAllOrder is true when at least one entry is ordered, the reverse of the test
			// in the CellValueChanged handlers. The group therefore gets true only when no entry
			// is ordered.
			var isAllOrder = _whouseTransferLinesDataSource.Any(p => p.ISORDERED);

			if (_processType == ProcessTypes.New ||
				_processType == ProcessTypes.Modify ||
				_processType == ProcessTypes.ChooseBarcode)
			{
				ApplicationForm.ReadOnlyControl(whouseTransferTerminalsGroupControl, !isAllOrder);
			}

			// The terminal check state is recalculated and repainted in every process type,
			// including those where the group state is left unchanged.
			checkStateWhouseTransferTerminals();

			whouseTransferTerminalsCheckedListBoxControl.Refresh();
		}

		/// <summary>
		/// Shows the orders grid's row count in its caption, using the shared integer format.
		/// </summary>
		private void whouseTransferOrdersGridView_RowCountChanged(object sender, EventArgs e)
		{
			whouseTransferOrdersRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, whouseTransferOrdersGridView.RowCount.ToString(SystemResources.integerFormat));
		}
		#endregion

		#region DoDefault

		/// <summary>
		/// Rewinds the saved orders layout stream before restoring it, so repeated clicks read it
		/// from the start.
		/// </summary>
		private void whouseTransferOrdersDoDefaultBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			whouseTransferOrdersDefaultLayout.Position = 0;
			whouseTransferOrdersGridView.RestoreLayoutFromStream(whouseTransferOrdersDefaultLayout);
		}

		#endregion

		#endregion

		#region WhouseTransfer Line

		#region Events

		/// <summary>
		/// When a detail view inside the transfer lines grid takes focus, its master row in the
		/// parent view is focused too. The master focus then follows the detail the user clicked.
		/// </summary>
		private void whouseTransferLinesGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
		{
			if (e.View != null && e.View.IsDetailView)
			{
				var gridView = e.View.ParentView as GridView;
				gridView.FocusedRowHandle = e.View.SourceRowHandle;
			}
		}

		/// <summary>
		/// Double-clicking toggles the focused master row: an expanded row collapses and a
		/// collapsed one expands.
		/// </summary>
		private void whouseTransferLinesGridView_DoubleClick(object sender, EventArgs e)
		{
			if (whouseTransferLinesGridView.GetMasterRowExpanded(whouseTransferLinesGridView.FocusedRowHandle))
				whouseTransferLinesGridView.CollapseMasterRow(whouseTransferLinesGridView.FocusedRowHandle);
			else
				whouseTransferLinesGridView.ExpandMasterRow(whouseTransferLinesGridView.FocusedRowHandle);
		}

		/// <summary>
		/// Applies the same rules as the waste lines handler to the transfer lines list, the
		/// transfer orders grid and the transfer terminal checklist.
		/// </summary>
		private void whouseTransferLinesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == colWTLISORDERED)
			{
				var row = (PRO_PPRODLINE_VIEW)whouseTransferLinesGridView.GetRow(e.RowHandle);
				if (row == null)
					return;

				// Copies the new flag to every entry sharing the row's LGPOLINEREF or, when it is
				// 0, the row's item and variant.
				foreach (var item in _whouseTransferLinesDataSource.Where(p => (p.LGPOLINEREF == row.LGPOLINEREF && row.LGPOLINEREF != 0) || (p.LGPOLINEREF == 0 && row.LGPOLINEREF == 0 && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF)).ToList())
				{
					item.ISORDERED = (bool)e.Value;
				}

				// True while any entry is still unordered. Only a fully ordered list moves the
				// fiche to Otomatik and gives the terminal group true.
				var isAllOrder = _whouseTransferLinesDataSource.Any(p => !p.ISORDERED);

				var focusedFiche = (PRO_PPRODORDFICHE_VIEW)whouseTransferOrdersGridView.GetFocusedRow();

				// Leaving Otomatik returns to Askida if the header is suspended, and to
				// Bekliyor otherwise.
				if (isAllOrder && focusedFiche.STATUS == (short)PProdficheStatuses.Otomatik)
				{
					var status = DataSource.STATUS == (short)PProdficheStatuses.Askida ? PProdficheStatuses.Askida : PProdficheStatuses.Bekliyor;
					focusedFiche.STATUS = (short)status;
					focusedFiche.STATUSINFO = EnumHelper.GetEnumDescription(status);

					whouseTransferOrdersGridView.RefreshData();
				}
				else if (!isAllOrder && focusedFiche.STATUS != (short)PProdficheStatuses.Otomatik)
				{
					focusedFiche.STATUS = (short)PProdficheStatuses.Otomatik;
					focusedFiche.STATUSINFO = EnumHelper.GetEnumDescription(PProdficheStatuses.Otomatik);

					whouseTransferOrdersGridView.RefreshData();
				}

				// When every entry is ordered, all transfer terminals are unchecked and
				// checkStateWhouseTransferTerminals runs after the reset.
				ApplicationForm.ReadOnlyControl(whouseTransferTerminalsGroupControl, !isAllOrder);
				if (!isAllOrder)
				{
					foreach (var item in WhouseTransferTerminalDataSource)
					{
						item.CHECKED = false;
					}
					checkStateWhouseTransferTerminals();
				}
				whouseTransferTerminalsCheckedListBoxControl.Refresh();
			}
			else if (e.Column == colWTLAMOUNT)
			{
				var row = (PRO_PPRODLINE_VIEW)whouseTransferLinesGridView.GetRow(e.RowHandle);
				if (row == null)
					return;

				// The amount is copied back only to the first source entry with the same
				// LGPOLINEREF, item and variant.
				var realItem = _whouseTransferLinesDataSource.FirstOrDefault(p => p.LGPOLINEREF == row.LGPOLINEREF && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF);
				if (realItem != null)
				{
					realItem.AMOUNT = row.AMOUNT;
				}
			}
		}

		/// <summary>
		/// Keeps the transfer lines record count caption in step with the grid's row count.
		/// </summary>
		private void whouseTransferLinesGridView_RowCountChanged(object sender, EventArgs e)
		{
			whouseTransferLinesRecordCountBarStaticItem.Caption = string.Format(FormResources.record_count_, whouseTransferLinesGridView.RowCount.ToString(SystemResources.integerFormat));
		}

		#region DoDefault

		/// <summary>
		/// Rewinds the default layout stream before restoring, so the restore does not start at the
		/// stream's end.
		/// </summary>
		private void whouseTransferLinesDoDefaultBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			whouseTransferLinesDefaultLayout.Position = 0;
			whouseTransferLinesGridView.RestoreLayoutFromStream(whouseTransferLinesDefaultLayout);
		}

		#endregion

		#region ItemCheck

		/// <summary>
		/// Any check change in the transfer terminal list reruns checkStateWhouseTransferTerminals.
		/// </summary>
		private void whouseTransferTerminalsCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			checkStateWhouseTransferTerminals();
		}

		#endregion

		#region CheckedChanged

		private void whouseTransferTerminalsAllCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			// Same guard as the waste All box: while isTerminalCheckClicked is set, the list is
			// not bulk-checked or bulk-unchecked.
			if (isTerminalCheckClicked) return;

			if (whouseTransferTerminalsAllCheckEdit.Checked)
				whouseTransferTerminalsCheckedListBoxControl.CheckAll();
			else
				whouseTransferTerminalsCheckedListBoxControl.UnCheckAll();
		}

		#endregion

		/// <summary>
		/// Blocks editing of a transfer line's flag or amount under the same conditions as on the
		/// waste tab.
		/// </summary>
		private void whouseTransferLinesGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (whouseTransferLinesGridView.FocusedColumn == colWTLISORDERED)
			{
				var row = (PRO_PPRODLINE_VIEW)whouseTransferLinesGridView.GetFocusedRow();
				if (row == null) return;
				// A positive STAMOUNT locks the ordered flag; a null STAMOUNT counts as 0.
				e.Cancel = (row.STAMOUNT ?? 0) > 0;
			}
			else if (whouseTransferLinesGridView.FocusedColumn == colWTLAMOUNT)
			{
				var row = (PRO_PPRODLINE_VIEW)whouseTransferLinesGridView.GetFocusedRow();
				if (row == null) return;
				// A positive LGSTLINEREF locks the amount.
				e.Cancel = row.LGSTLINEREF > 0;
			}
		}

		#endregion

		#region Menu Events

		#region PrintBarcodes

		private void whouseTransferBarcodesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Validates the active editor before raising the barcode handler.
			Validate();
			ApplicationForm.RaiseEvent(ShowWhouseTransferBarcodes);
		}

		#endregion

		#region CalcWhouseTransfer

		private void whouseTransferCalcBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Validates the active editor before raising the transfer calculation handler.
			Validate();
			ApplicationForm.RaiseEvent(CalcWhouseTransfer);
		}

		#endregion

		#region Continue

		private void whouseTransferContinueBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each status button passes one PProdficheStatuses value to WhouseTransferChangeStatus
			// without validating first.
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Uretiliyor);
		}

		#endregion

		#region Activate

		private void whouseTransferActivateBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Bekliyor);
		}

		#endregion

		#region Pause

		private void whouseTransferPauseBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Duraklatildi);
		}

		#endregion

		#region Suspend

		private void whouseTransferSuspendBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Askida);
		}

		#endregion

		#region Complete

		private void whouseTransferCompleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Tamamlandi);
		}

		#endregion

		#region BarcodeSelect

		private void whouseTransferBarcodeSelectBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.BarkodSeciminde);
		}

		#endregion

		#region Reset

		private void whouseTransferResetBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Sifirlandi);
		}

		#endregion

		#region Undo

		private void whouseTransferUndoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Undo passes Tamamlandi, the same value as the Complete button.
			ApplicationForm.RaiseEvent(WhouseTransferChangeStatus, PProdficheStatuses.Tamamlandi);
		}

		#endregion

		#region Transfer

		private void whouseTransferTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Transfer and AllTransfer raise their handlers without an argument and without
			// validating first.
			ApplicationForm.RaiseEvent(WhouseTransferTransfer);
		}

		#endregion

		#region AllTransfer

		private void whouseTransferAllTransferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferAllTransfer);
		}

		#endregion

		#region AddItems

		private void whouseTransferAddItemsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// AddItems, ShowOccupations and ShowStopTransactions validate the active editor before
			// raising their handlers.
			Validate();
			ApplicationForm.RaiseEvent(WhouseTransferAddItems);
		}

		#endregion

		#region ShowOccupations

		private void whouseTransferOccupationBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Validate();
			ApplicationForm.RaiseEvent(WhouseTransferShowOccupations);
		}

		#endregion

		#region ShowStopTransactions

		private void whouseTransferStopTransactionBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Validate();
			ApplicationForm.RaiseEvent(WhouseTransferShowStopTransactions);
		}

		#endregion

		#region ResetLine

		private void whouseTransferResetLineBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(WhouseTransferResetLine);
		}

		#endregion

		#region OrderAll

		/// <summary>
		/// Bulk toggle of the transfer lines' ordered flag, available only in the New, Modify and
		/// ChooseBarcode process types.
		/// </summary>
		private void whouseTransferOrderAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_processType == ProcessTypes.New ||
				_processType == ProcessTypes.Modify ||
				_processType == ProcessTypes.ChooseBarcode)
			{
				var focusedFiche = SelectedWhouseTransferFiche;
				if (focusedFiche == null) return;

				// Bulk ordering is refused while the fiche is LogoyaAktarildi or LogoyaAktarilamadi.
				var status = new int[] { (int)PProdficheStatuses.LogoyaAktarildi, (int)PProdficheStatuses.LogoyaAktarilamadi }.Contains(focusedFiche.STATUS);
				if (status == true)
				{
					ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status);
					return;
				}

				if (WhouseTransferLinesDataSource == null || WhouseTransferLinesDataSource.Count == 0) return;

				// Any ordered entry makes isAll true, and every row is then cleared. A list with
				// none ordered gets every row set.
				var isAll = WhouseTransferLinesDataSource.Any(p => p.ISORDERED);
				// Each SetRowCellValue raises CellValueChanged, so the transfer handler resyncs
				// entries, fiche status and terminals row by row.
				for (int row = 0; row < whouseTransferLinesGridView.RowCount; row++)
				{
					whouseTransferLinesGridView.SetRowCellValue(row, "ISORDERED", !isAll);
				}
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
