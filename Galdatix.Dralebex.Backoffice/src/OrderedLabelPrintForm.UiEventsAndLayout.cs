/*
 * Drives a touch-oriented label printing screen: it sends user actions on the order-line grid,
 * unit lookup, label design and amount editors out through ApplicationForm.RaiseEvent, fills the
 * unbound barcode and unit cells of the transaction grid from dictionaries keyed by LOGICALREF,
 * and reshapes headers, packet panel and lookups at fixed width thresholds. Printing goes through
 * executeLabelPrint, which shares the in-progress flag, cooldown end time and cooldown timer with
 * updateLabelPrintButtonState. The left splitter is restored from its Tag, clamped to the
 * container on every resize and saved as raw integer bytes.
 */
#region

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
	/// <summary>
	/// Siparis bazli baski ekrani.
	/// </summary>
	public partial class OrderedLabelPrintForm : XtraForm, IBaseView
	{
		#region UI Events

		/// <summary>
		/// Swaps in the unit lookup only for the unit column and only when a line is selected.
		/// UnitListRequested is raised first and UnitDataSource is read afterwards, so the lookup
		/// is bound to whatever list exists once that call returns.
		/// </summary>
		private void ProdorderlineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.Column != colUNITCODE || SelectedOrderLine == null)
				return;

			ApplicationForm.RaiseEvent(UnitListRequested);
			orderLineUnitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
			e.RepositoryItem = orderLineUnitRepositoryItemLookUpEdit;
		}

		/// <summary>
		/// Blocks opening the unit editor once a line has any counted transactions or a positive
		/// completed amount; a null STAMOUNT counts as 0. A line with STCOUNT 0 and STAMOUNT null
		/// can still be edited.
		/// </summary>
		private void ProdorderlineGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var orderLine = SelectedOrderLine;

			if (ProdorderlineGridView.FocusedColumn != colUNITCODE)
				return;

			if (orderLine == null || orderLine.STCOUNT > 0 || (orderLine.STAMOUNT ?? 0) > 0)
				e.Cancel = true;
		}

		/// <summary>
		/// A null STAMOUNT passes here, because a lifted comparison with null yields false.
		/// </summary>
		private void orderLineUnitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Tamamlanmis miktari olan satirlar birim degistiremez.
			if (SelectedOrderLine == null || SelectedOrderLine.STAMOUNT > 0 || e.NewValue == null || UnitDataSource == null)
			{
				e.Cancel = true;
				return;
			}

			// Bu ekran sadece izin verilen birim donusumleri uzerinden ilerler.
			var selectedUnit = UnitDataSource.FirstOrDefault(p => p.CODE == e.NewValue.ToString());
			// Both conversion factors must be present and non-zero. A unit with CONVFACT1 = 1 and
			// CONVFACT2 = 0 is rejected, the selection stays unchanged and a warning is shown.
			if (selectedUnit == null || !selectedUnit.CONVFACT1.HasValue ||
				!selectedUnit.CONVFACT2.HasValue || Math.Abs(selectedUnit.CONVFACT1.Value) <= double.Epsilon ||
				Math.Abs(selectedUnit.CONVFACT2.Value) <= double.Epsilon)
			{
				e.Cancel = true;
				TouchDialogManager.ShowWarning(this, Dralebex.Backoffice.Properties.MessageResources.you_cannot_operate_on_this_unit);
				return;
			}

			// Only a validated unit code reaches UnitChanged; a cancelled change raises nothing.
			ApplicationForm.RaiseEvent(UnitChanged, selectedUnit.CODE);
		}

		private void LabelDesignsLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			ApplicationForm.RaiseEvent(LabelDesignChanged, SelectedLabelDesign);
		}

		private void netResultTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Mirrors the typed amount into the large display label, with null shown as empty
			// text, before AmountChanged is raised.
			NetResultLabelControl.Text = netResultTextEdit.EditValue == null ? string.Empty : netResultTextEdit.EditValue.ToString();
			ApplicationForm.RaiseEvent(AmountChanged);
		}

		private void netResultTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
				return;

			// Marking the key handled and suppressing it keeps Enter from reaching the editor, so
			// one key press only starts a print.
			e.Handled = true;
			e.SuppressKeyPress = true;
			// validateForm: true calls Validate first, so the amount just typed is committed
			// before printing.
			executeLabelPrint(Print, validateForm: true);
		}

		#endregion

		#region Grid Rendering

		private void ProdstlineGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only read requests are served; values written into these unbound columns are
			// ignored.
			if (!e.IsGetData)
				return;

			var st = e.Row as STLINE;
			if (st == null)
				return;

			// A transaction with no entry in a dictionary shows an empty string rather than null.
			if (e.Column.FieldName == "DISPLAYBARCODE")
			{
				string barcode;
				e.Value = transactionBarcodes.TryGetValue(st.LOGICALREF, out barcode) ? barcode : string.Empty;
				return;
			}

			if (e.Column.FieldName == "PACKETBARCODE")
			{
				string barcode;
				e.Value = transactionPacketBarcodes.TryGetValue(st.LOGICALREF, out barcode) ? barcode : string.Empty;
				return;
			}

			if (e.Column.FieldName == "UNITCODE")
			{
				string unitCode;
				e.Value = transactionUnitCodes.TryGetValue(st.LOGICALREF, out unitCode) ? unitCode : string.Empty;
			}
		}

		private void gridMoveTimer_Tick(object sender, EventArgs e)
		{
			moveFocusedRow();
		}

		#endregion

		#region Layout

		private void groupControl5_SizeChanged(object sender, EventArgs e)
		{
			applyTouchHeaderLayout();
		}

		private void panelControl1_SizeChanged(object sender, EventArgs e)
		{
			applyTouchInputLayout();
		}

		private void packetPanelControl_SizeChanged(object sender, EventArgs e)
		{
			applyPacketPanelLayout();
		}

		/// <summary>
		/// Skipped until the form has loaded. After that, the current position is clamped again so
		/// the splitter stays inside the resized container.
		/// </summary>
		private void leftSplitContainerControl_SizeChanged(object sender, EventArgs e)
		{
			if (!isLoaded)
				return;

			applyMinimumTouchSplitterPosition(leftSplitContainerControl.SplitterPosition);
		}

		private void OrderedLabelPrintForm_SizeChanged(object sender, EventArgs e)
		{
			if (!isLoaded)
				return;

			// The compact header height is set before the touch layout runs, so the layout methods
			// see the final header size. The splitter is clamped last, once the other sizes are
			// settled.
			applyCompactFormLayout();
			applyTouchLayout();
			applyMinimumTouchSplitterPosition(leftSplitContainerControl.SplitterPosition);
		}

		#endregion

		private void applyTouchLayout()
		{
			applyTouchHeaderLayout();
			applyTouchInputLayout();
			applyPacketPanelLayout();
			applyTouchLookUpLayout();
		}

		private void applyCompactFormLayout()
		{
			// Either a narrow or a short client area selects the compact header. For example,
			// 900x800 gives 82 and 1024x768 gives 97.
			groupControl5.Height = ClientSize.Width < 950 || ClientSize.Height < 700 ? 82 : 97;
		}

		private void setVariantColumnsVisibility(IList<PRO_ORDERLINE_VIEW> orderLines)
		{
			// A null list counts as having no variants.
			var hasVariant = orderLines != null && orderLines.Any(p => p.VARIANTREF > 0);
			// hasVariantOrderLines is nullable. While it is null, as after
			// ResetDynamicColumnAvailability, the comparison is always unequal, so the next call
			// applies the visibility. Later calls touch the columns only when the answer flips.
			if (hasVariantOrderLines != hasVariant)
			{
				SetVariantColumnsVisibility(hasVariant);
				hasVariantOrderLines = hasVariant;
			}
		}

		private void setProdordFicheColumnVisibility(IList<PRO_ORDERLINE_VIEW> orderLines)
		{
			var hasProdord = orderLines != null &&
							 orderLines.Any(p => p.LGPRODORDREF.HasValue && p.LGPRODORDREF.Value > 0);

			// Uses the same nullable cache pattern as the variant columns, here driven by lines
			// that carry a positive LGPRODORDREF.
			if (hasProdordOrderLines != hasProdord)
			{
				SetProdordFicheColumnVisibility(hasProdord);
				hasProdordOrderLines = hasProdord;
			}
		}

		private void applyTouchLookUpLayout()
		{
			// Popup widths follow the editor width, clamped between 380 and 560 for label designs.
			// An editor 300 wide gets 380, one 450 wide gets 450 and one 700 wide gets 560.
			configureTouchLookUp(LabelDesignsLookUpEdit.Properties, Math.Min(560, Math.Max(380, LabelDesignsLookUpEdit.Width)), 6);
			configureTouchLookUp(PacketLabelDesignLookUpEdit.Properties, Math.Min(520, Math.Max(380, PacketLabelDesignLookUpEdit.Width)), 6);
			configureTouchLookUp(orderLineUnitRepositoryItemLookUpEdit, 260, 6);
		}

		/// <summary>
		/// Each call assigns new Font objects, so the popups take the touch font sizes on every
		/// layout pass.
		/// </summary>
		private static void configureTouchLookUp(RepositoryItemLookUpEdit properties, int popupWidth, int dropDownRows)
		{
			properties.AppearanceDropDown.Font = new Font("Tahoma", 16f, FontStyle.Regular);
			properties.AppearanceDropDown.Options.UseFont = true;
			properties.AppearanceDropDownHeader.Font = new Font("Tahoma", 13f, FontStyle.Bold);
			properties.AppearanceDropDownHeader.Options.UseFont = true;
			properties.DropDownRows = dropDownRows;
			properties.UseDropDownRowsAsMaxCount = true;
			properties.PopupWidth = popupWidth;
		}

		private void applyPacketPanelLayout()
		{
			var width = packetTableLayoutPanel.ClientSize.Width;
			// There are three bands: at least 1300 is wide, below 1100 is compact, and the range
			// between is medium. A minimized panel reporting width 0 is compact.
			var useWideLayout = width >= 1300;
			var compactLayout = width < 1100;

			PacketLabelDesignLabelControl.Visible = !compactLayout;
			PacketBarcodeLabelControl.Visible = !compactLayout;
			// In compact mode columns 2 and 5 shrink to zero absolute width along with the hidden
			// captions. The tooltips set below keep those caption texts reachable.
			packetTableLayoutPanel.ColumnStyles[2].SizeType = compactLayout ? SizeType.Absolute : SizeType.AutoSize;
			packetTableLayoutPanel.ColumnStyles[2].Width = 0f;
			packetTableLayoutPanel.ColumnStyles[5].SizeType = compactLayout ? SizeType.Absolute : SizeType.AutoSize;
			packetTableLayoutPanel.ColumnStyles[5].Width = 0f;
			PacketLabelDesignLookUpEdit.ToolTip = PacketLabelDesignLabelControl.Text;
			PacketBarcodeValueLabelControl.ToolTip = PacketBarcodeLabelControl.Text;

			packetInfoTableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Percent;
			packetInfoTableLayoutPanel.ColumnStyles[0].Width = 50f;
			packetInfoTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Percent;
			packetInfoTableLayoutPanel.ColumnStyles[1].Width = 50f;
			packetInfoTableLayoutPanel.ColumnStyles[2].SizeType = SizeType.Absolute;
			packetInfoTableLayoutPanel.ColumnStyles[3].SizeType = SizeType.Absolute;
			var packetCountFontSize = compactLayout ? 8f : 10f;
			// The fonts are replaced only when the size really changes, which avoids creating new
			// Font objects on every resize event.
			if (Math.Abs(PacketCapacityValueLabelControl.Appearance.Font.Size - packetCountFontSize) > 0.1f)
			{
				PacketCapacityValueLabelControl.Appearance.Font = new Font("Tahoma", packetCountFontSize, FontStyle.Bold);
				PacketLabelCountValueLabelControl.Appearance.Font = new Font("Tahoma", packetCountFontSize, FontStyle.Bold);
			}

			if (useWideLayout)
			{
				packetTableLayoutPanel.ColumnStyles[4].SizeType = SizeType.Absolute;
				packetTableLayoutPanel.ColumnStyles[4].Width = 250f;
				packetTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Absolute;
				packetTableLayoutPanel.ColumnStyles[1].Width = 220f;
				packetTableLayoutPanel.ColumnStyles[3].SizeType = SizeType.Percent;
				packetTableLayoutPanel.ColumnStyles[3].Width = 34f;
				packetTableLayoutPanel.ColumnStyles[6].SizeType = SizeType.Percent;
				packetTableLayoutPanel.ColumnStyles[6].Width = 66f;

				packetInfoTableLayoutPanel.ColumnStyles[2].Width = 150f;
				packetInfoTableLayoutPanel.ColumnStyles[3].Width = 150f;
			}
			else
			{
				packetTableLayoutPanel.ColumnStyles[4].SizeType = SizeType.Absolute;
				// In the medium band, for example a width of 1200, column 4 is 140, column 1 is
				// 180, column 3 takes 100 percent, column 6 is a fixed 410 and both info columns
				// are 110.
				packetTableLayoutPanel.ColumnStyles[4].Width = compactLayout ? 68f : 140f;
				packetTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Absolute;
				packetTableLayoutPanel.ColumnStyles[1].Width = compactLayout ? 100f : 180f;
				packetTableLayoutPanel.ColumnStyles[3].SizeType = compactLayout ? SizeType.Absolute : SizeType.Percent;
				packetTableLayoutPanel.ColumnStyles[3].Width = compactLayout ? 190f : 100f;
				packetTableLayoutPanel.ColumnStyles[6].SizeType = compactLayout ? SizeType.Percent : SizeType.Absolute;
				packetTableLayoutPanel.ColumnStyles[6].Width = compactLayout ? 100f : 410f;

				packetInfoTableLayoutPanel.ColumnStyles[2].Width = compactLayout ? 58f : 110f;
				packetInfoTableLayoutPanel.ColumnStyles[3].Width = compactLayout ? 58f : 110f;
			}

			// Both buttons depend on the same width thresholds, so they are refreshed after every
			// packet layout pass.
			updatePacketSelectionButton();
			updateLabelPrintButtonState();
		}

		private void updatePacketSelectionButton()
		{
			var packetSelected = activePacketCard != null;
			var fullWidthButton = packetTableLayoutPanel.ClientSize.Width >= 1300;

			var caption = packetSelected
				? FormResources.unselect_packet
				: FormResources.select_packet;

			// Below 1300 the button shows only its icon, and the caption survives in the tooltip.
			PacketSelectionSimpleButton.Text = fullWidthButton ? caption : string.Empty;
			PacketSelectionSimpleButton.ToolTip = caption;
			PacketSelectionSimpleButton.ImageOptions.ImageToTextAlignment = fullWidthButton
				? ImageAlignToText.LeftCenter
				: ImageAlignToText.None;
			PacketSelectionSimpleButton.ImageOptions.Location = ImageLocation.TopLeft;
			PacketSelectionSimpleButton.ImageOptions.Image = packetSelected
				? Resources.block
				: Resources.package;
		}

		private void updateItemSelectionButtons()
		{
			// Requires an open production order and at least one available item source.
			var canSelect = ProductionOrderOpen && (itemSelectionAvailable || prodordItemSelectionAvailable);
			addItemBarButtonItem.Enabled = canSelect;
			touchAddItemSimpleButton.Enabled = canSelect;
		}

		private bool executeLabelPrint(Func<bool> printAction, bool validateForm)
		{
			// Returns false without printing while the order is closed or a cooldown is still
			// running.
			if (!ProductionOrderOpen || getLabelPrintCooldownSeconds() > 0)
				return false;

			if (validateForm)
				Validate();

			// With no print frequency configured, printing runs directly: no progress flag, no
			// button disabling and no cooldown.
			if (labelPrintFrequencySeconds <= 0)
				return printAction != null && printAction();

			var printed = false;
			isLabelPrintInProgress = true;
			updateLabelPrintButtonState();
			// Update repaints right away, so the disabled buttons are visible before a possibly
			// long print blocks the UI thread.
			Update();

			try
			{
				printed = printAction != null && printAction();
			}
			finally
			{
				isLabelPrintInProgress = false;
				if (printed)
					startLabelPrintCooldown();
				else
					updateLabelPrintButtonState();
			}

			return printed;
		}

		private void startLabelPrintCooldown()
		{
			if (labelPrintFrequencySeconds <= 0)
			{
				updateLabelPrintButtonState();
				return;
			}

			// With a frequency of 5, the end time is set 5 seconds ahead. The timer then refreshes
			// the countdown until updateLabelPrintButtonState sees expiry and stops it.
			labelPrintCooldownEndUtc = DateTime.UtcNow.AddSeconds(labelPrintFrequencySeconds);
			updateLabelPrintButtonState();
			labelPrintCooldownTimer.Start();
		}

		private void labelPrintCooldownTimer_Tick(object sender, EventArgs e)
		{
			updateLabelPrintButtonState();
		}

		private int getLabelPrintCooldownSeconds()
		{
			if (labelPrintCooldownEndUtc <= DateTime.UtcNow)
				return 0;

			// Rounds up, so 4.2 seconds left shows as 5, and the value reaches 0 only once the end
			// time has passed.
			return (int)Math.Ceiling((labelPrintCooldownEndUtc - DateTime.UtcNow).TotalSeconds);
		}

		private void updateLabelPrintButtonState()
		{
			var cooldownSeconds = getLabelPrintCooldownSeconds();
			var cooldownRunning = cooldownSeconds > 0;
			var compactPacketButtons = packetTableLayoutPanel.ClientSize.Width < 1100;
			// A single flag gates every print button: an open order, no print in progress and no
			// running cooldown.
			var printingAvailable = ProductionOrderOpen && !isLabelPrintInProgress && !cooldownRunning;

			printBarButtonItem.Enabled = printingAvailable;
			rePrintBarButtonItem.Enabled = printingAvailable;
			touchPrintSimpleButton.Enabled = printingAvailable;
			touchRePrintSimpleButton.Enabled = printingAvailable;
			PacketPrintSimpleButton.Enabled = printingAvailable && packetPrintAvailable;
			// Reprinting a packet also needs a selected packet and a packet label design.
			PacketRePrintSimpleButton.Enabled = printingAvailable &&
												activePacketCard != null &&
												SelectedPacketLabelDesign != null;
			// The packet barcode button ignores the cooldown and depends only on the order being
			// open.
			touchPacketBarcodesSimpleButton.Enabled = ProductionOrderOpen;

			// Each overlay gets both the remaining and the total seconds, so it can show progress
			// against the configured frequency.
			foreach (var overlay in printCooldownOverlays)
				overlay.UpdateCooldown(cooldownSeconds, labelPrintFrequencySeconds);

			if (cooldownRunning)
			{
				// The remaining seconds are appended to tooltips and bar captions, for example a
				// suffix of " 3". The touch buttons keep their plain text.
				var suffix = " " + cooldownSeconds;
				touchPrintSimpleButton.Text = touchPrintButtonCaption;
				touchRePrintSimpleButton.Text = touchRePrintButtonCaption;
				touchPrintSimpleButton.ToolTip = touchPrintButtonCaption + suffix;
				touchRePrintSimpleButton.ToolTip = touchRePrintButtonCaption + suffix;
				PacketPrintSimpleButton.Text = compactPacketButtons ? string.Empty : packetPrintButtonCaption;
				PacketRePrintSimpleButton.Text = compactPacketButtons ? string.Empty : packetRePrintButtonCaption;
				PacketPrintSimpleButton.ToolTip = packetPrintButtonCaption + suffix;
				PacketRePrintSimpleButton.ToolTip = packetRePrintButtonCaption + suffix;
				printBarButtonItem.Caption = printBarButtonCaption + suffix;
				rePrintBarButtonItem.Caption = rePrintBarButtonCaption + suffix;
				// Returns early while counting down, so the image alignment of the packet buttons
				// changes only outside a cooldown.
				return;
			}

			// Resetting the end time and stopping the timer here makes the first tick after expiry
			// end the cooldown.
			labelPrintCooldownEndUtc = DateTime.MinValue;
			labelPrintCooldownTimer.Stop();
			touchPrintSimpleButton.Text = touchPrintButtonCaption;
			touchRePrintSimpleButton.Text = touchRePrintButtonCaption;
			touchPrintSimpleButton.ToolTip = touchPrintButtonCaption;
			touchRePrintSimpleButton.ToolTip = touchRePrintButtonCaption;
			PacketPrintSimpleButton.Text = compactPacketButtons ? string.Empty : packetPrintButtonCaption;
			PacketRePrintSimpleButton.Text = compactPacketButtons ? string.Empty : packetRePrintButtonCaption;
			PacketPrintSimpleButton.ToolTip = packetPrintButtonCaption;
			PacketRePrintSimpleButton.ToolTip = packetRePrintButtonCaption;
			PacketPrintSimpleButton.ImageOptions.ImageToTextAlignment = compactPacketButtons
				? ImageAlignToText.None
				: ImageAlignToText.LeftCenter;
			PacketRePrintSimpleButton.ImageOptions.ImageToTextAlignment = compactPacketButtons
				? ImageAlignToText.None
				: ImageAlignToText.LeftCenter;
			printBarButtonItem.Caption = printBarButtonCaption;
			rePrintBarButtonItem.Caption = rePrintBarButtonCaption;
		}

		private void updateProductionOrderButtonText()
		{
			// Compactness here combines the header group's client width with the form's client
			// height.
			var compactButton = groupControl5.ClientSize.Width < 950 || ClientSize.Height < 700;

			if (!ProductionOrderOpen)
			{
				touchProductionOrderSimpleButton.Appearance.Font = new Font("Tahoma", compactButton ? 9f : 12f, FontStyle.Bold);
				touchProductionOrderSimpleButton.Text = FormResources.open_production_order;
				touchProductionOrderSimpleButton.ToolTip = FormResources.open_production_order;
				return;
			}

			var hasFicheNo = !string.IsNullOrWhiteSpace(currentProductionOrderFicheNo);
			// A caption with the fiche number appended uses 11pt instead of 12pt when not compact;
			// compact mode always uses 9pt.
			touchProductionOrderSimpleButton.Appearance.Font = new Font("Tahoma", compactButton ? 9f : (hasFicheNo ? 11f : 12f), FontStyle.Bold);
			var caption = hasFicheNo
				? string.Format("{0} {1}", FormResources.close_production_order, currentProductionOrderFicheNo)
				: FormResources.close_production_order;
			touchProductionOrderSimpleButton.Text = caption;
			touchProductionOrderSimpleButton.ToolTip = caption;
		}

		private void initializeAddItemMenu()
		{
			// Creating the menu with the components container ties its disposal to the form's
			// components.
			addItemContextMenu = new ContextMenuStrip(components)
			{
				Font = new Font("Tahoma", 12f, FontStyle.Bold),
				ImageScalingSize = new Size(32, 32),
				ShowImageMargin = true
			};

			// Each menu item only raises its event; which list opens is decided by the handlers of
			// AddItem or AddProdordItem.
			addFromItemListMenuItem = new ToolStripMenuItem(FormResources.add_from_item_list, Resources.order_picking, (b, d) => ApplicationForm.RaiseEvent(AddItem))
			{
				AutoSize = true,
				Padding = new Padding(6)
			};
			addFromProdordListMenuItem = new ToolStripMenuItem(FormResources.add_from_production_order_list, Resources.production, (b, d) => ApplicationForm.RaiseEvent(AddProdordItem))
			{
				AutoSize = true,
				Padding = new Padding(6)
			};

			addItemContextMenu.Items.AddRange(new ToolStripItem[] { addFromItemListMenuItem, addFromProdordListMenuItem });
		}

		private void selectItemSource(Control sourceControl)
		{
			if (!ProductionOrderOpen)
				return;

			// A choice is offered only when both sources are available. The menu opens below the
			// source control, or at the cursor when no control is given.
			if (itemSelectionAvailable && prodordItemSelectionAvailable)
			{
				if (sourceControl == null)
				{
					addItemContextMenu.Show(Cursor.Position);
					return;
				}

				addItemContextMenu.Show(sourceControl, new Point(0, sourceControl.Height));
				return;
			}

			// With a single source, its event is raised directly. With none, nothing happens.
			if (itemSelectionAvailable)
				ApplicationForm.RaiseEvent(AddItem);
			else if (prodordItemSelectionAvailable)
				ApplicationForm.RaiseEvent(AddProdordItem);
		}

		/// <summary>
		/// Keeps in-memory snapshots of both grid layouts in fields, taken when this method runs.
		/// </summary>
		private void getDefaultLayout()
		{
			defaultOrderLineLayout = new MemoryStream();
			ProdorderlineGridView.SaveLayoutToStream(defaultOrderLineLayout);
			defaultTransactionLayout = new MemoryStream();
			ProdstlineGridView.SaveLayoutToStream(defaultTransactionLayout);
		}

		public void ApplySavedSplitterPosition()
		{
			var restoredPosition = leftSplitContainerControl.SplitterPosition;
			// The Tag holds a saved position as text. If parsing fails, the current position is
			// kept.
			if (leftSplitContainerControl.Tag != null)
			{
				int savedPosition;
				if (int.TryParse(leftSplitContainerControl.Tag.ToString(), out savedPosition))
					restoredPosition = savedPosition;
			}

			// The position is also remembered as pending, so applyPendingSplitterPosition can
			// clamp it again after later size changes.
			pendingSplitterPosition = restoredPosition;
			applyMinimumTouchSplitterPosition(restoredPosition);
			// Clearing the Tag means the saved position is restored only once.
			leftSplitContainerControl.Tag = null;
		}

		private void applyPendingSplitterPosition()
		{
			var splitterPosition = pendingSplitterPosition ?? leftSplitContainerControl.SplitterPosition;
			applyMinimumTouchSplitterPosition(splitterPosition);
			// The pending value is used at most once; later calls fall back to the current
			// position.
			pendingSplitterPosition = null;
		}

		private void applyMinimumTouchSplitterPosition(int splitterPosition)
		{
			// The upper bound leaves room for Panel2's minimum size, but never drops below
			// Panel1's minimum. With Height 600, Panel2.MinSize 100 and Panel1.MinSize 50, it is
			// 499.
			var maximumSplitterPosition = Math.Max(
				leftSplitContainerControl.Panel1.MinSize,
				leftSplitContainerControl.Height - leftSplitContainerControl.Panel2.MinSize - 1);
			// The touch minimum gives way to the upper bound when the container is too small. In
			// the example above, a requested 700 becomes 499.
			var minimumSplitterPosition = Math.Min(MinimumTouchTopPanelHeight, maximumSplitterPosition);

			leftSplitContainerControl.SplitterPosition = Math.Max(
				minimumSplitterPosition,
				Math.Min(splitterPosition, maximumSplitterPosition));
		}

		public void ApplyVariantColumnsVisibility()
		{
			// This can only hide the variant columns, never show them; showing happens through
			// setVariantColumnsVisibility.
			if (OrderLineDataSource == null || !OrderLineDataSource.Any(p => p.VARIANTREF > 0))
				SetVariantColumnsVisibility(false);
		}

		public void ApplyProdordFicheColumnVisibility()
		{
			if (OrderLineDataSource == null ||
				!OrderLineDataSource.Any(p => p.LGPRODORDREF.HasValue && p.LGPRODORDREF.Value > 0))
				SetProdordFicheColumnVisibility(false);
		}

		public void SetVariantColumnsVisibility(bool visible)
		{
			colVARIANTCODE.Visible = visible;
			colVARIANTNAME.Visible = visible;
		}

		public void SetProdordFicheColumnVisibility(bool visible)
		{
			colPRODORDFICHENO.Visible = visible;
		}

		public void ResetDynamicColumnAvailability()
		{
			// Clearing both caches makes the next visibility check apply its result even if it
			// matches the previous state.
			hasVariantOrderLines = null;
			hasProdordOrderLines = null;
		}

		public void SaveSplitterPosition()
		{
			// A positive splitterPositionToSave takes precedence over the live position.
			var splitterPosition = splitterPositionToSave > 0
				? splitterPositionToSave
				: leftSplitContainerControl.SplitterPosition;

			using (var memoryStream = new MemoryStream())
			{
				// Stores the int as its BitConverter bytes, in the platform's byte order, under
				// the key made of the form name and splitter name. The stream is disposed after
				// SaveUserLayout returns.
				var savedPositionBytes = BitConverter.GetBytes(splitterPosition);
				memoryStream.Write(savedPositionBytes, 0, savedPositionBytes.Length);
				ApplicationForm.SaveUserLayout(memoryStream, string.Format("{0}-{1}", Name, leftSplitContainerControl.Name));
			}
		}
	}
}
