/*
 * Lays out the touch header and input panels of the label print form, reads a serial weighing
 * scale and moves grid focus row by row. Both layout methods size an action-button area on the
 * left with getTouchActionAreaWidth, then place the info or input controls in the space to its
 * right. When weighing-bridge settings exist, a WeightReader opens the port, and each reading goes
 * through tryParseWeightBridgeValue on the UI thread before Weight is set. startGridMove and
 * stopGridMove share movingGrid and moveDirection with moveFocusedRow, and they start and stop
 * gridMoveTimer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Transfer;
using System.IO.Ports;

namespace Galdatix.Dralebex.Backoffice {
    public partial class OrderedLabelPrintForm : XtraForm, IBaseView {

        /// <summary>
        /// Lays out groupControl5 from its current client size, so it can run on every resize. A
        /// zero width returns early because every size here comes from that width.
        /// </summary>
        private void applyTouchHeaderLayout() {
            if (groupControl5.ClientSize.Width <= 0)
                return;

            var totalWidth = groupControl5.ClientSize.Width;
            // Uses the same thresholds as getTouchActionAreaWidth, so compact buttons and the
            // narrow action area always appear together.
            var compactTouch = totalWidth < 950 || ClientSize.Height < 700;
            var actionAreaWidth = getTouchActionAreaWidth(totalWidth);

            touchActionTableLayoutPanel.Location = new Point(2, 2);
            touchActionTableLayoutPanel.Size = new Size(actionAreaWidth, Math.Max(0, groupControl5.ClientSize.Height - 4));

            var infoLeft = actionAreaWidth + 8;
            var infoWidth = Math.Max(0, totalWidth - infoLeft - 2);
            // When the tare label is visible it takes a 26 px strip at the bottom, and the net
            // result label shrinks by that much.
            var tareInfoHeight = TareInfoLabelControl.Visible ? 26 : 0;

            NetResultLabelControl.Dock = DockStyle.None;
            NetResultLabelControl.Location = new Point(infoLeft, 2);
            NetResultLabelControl.Size = new Size(infoWidth, Math.Max(0, groupControl5.ClientSize.Height - 4 - tareInfoHeight));

            if (TareInfoLabelControl.Visible) {
                TareInfoLabelControl.Location = new Point(infoLeft, Math.Max(2, groupControl5.ClientSize.Height - 28));
                TareInfoLabelControl.Size = new Size(infoWidth, tareInfoHeight);
                TareInfoLabelControl.ToolTip = TareInfoLabelControl.Text;
                // Shrinks the font from 10 in 0.5 steps until the text fits infoWidth - 8. The
                // loop exits at 7 without measuring it, so 7 is used even if the text still
                // overflows.
                var tareInfoFontSize = 10f;
                using (var graphics = TareInfoLabelControl.CreateGraphics()) {
                    while (tareInfoFontSize > 7) {
                        using (var font = new Font("Tahoma", tareInfoFontSize, FontStyle.Bold)) {
                            if (graphics.MeasureString(TareInfoLabelControl.Text, font).Width <= infoWidth - 8)
                                break;
                        }
                        tareInfoFontSize -= 0.5f;
                    }
                }
                // Assigns a new Font only when the size changes by more than 0.1, so repeated
                // layout passes with the same size keep the current font.
                if (Math.Abs(TareInfoLabelControl.Appearance.Font.Size - tareInfoFontSize) > 0.1f)
                    TareInfoLabelControl.Appearance.Font = new Font("Tahoma", tareInfoFontSize, FontStyle.Bold);
                TareInfoLabelControl.BringToFront();
            }

            errorLabelControl.Location = new Point(infoLeft + 6, 12);
            errorLabelControl.Size = new Size(Math.Max(0, infoWidth - 12), Math.Max(0, groupControl5.ClientSize.Height - 24));

            // Picks from four sizes: with tare text 34 or 46, without it 42 or 64, switching at an
            // info width of 330 px.
            var netResultFontSize = TareInfoLabelControl.Visible
                ? infoWidth < 330 ? 34f : 46f
                : infoWidth < 330 ? 42f : 64f;
            if (Math.Abs(NetResultLabelControl.Appearance.Font.Size - netResultFontSize) > 0.1f)
                NetResultLabelControl.Appearance.Font = new Font("Tahoma", netResultFontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));

            touchAddItemSimpleButton.Text = FormResources.add_item;
            touchAddItemSimpleButton.ToolTip = FormResources.add_item;
            touchExitSimpleButton.Text = FormResources.exit;
            touchExitSimpleButton.ToolTip = FormResources.exit;

            foreach (var button in new[] {
                touchPrintSimpleButton,
                touchAddItemSimpleButton,
                touchRePrintSimpleButton,
                touchProductionOrderSimpleButton,
                touchPacketBarcodesSimpleButton,
                touchExitSimpleButton
            }) {
                button.ImageOptions.Location = ImageLocation.MiddleCenter;
                // In compact mode every button uses 9 pt. Otherwise the print button uses 13 pt
                // and the rest use 12 pt.
                button.Appearance.Font = new Font("Tahoma", compactTouch ? 9F : button == touchPrintSimpleButton ? 13F : 12F, FontStyle.Bold);
            }

            updateProductionOrderButtonText();
            updateLabelPrintButtonState();
        }

        /// <summary>
        /// Lays out panelControl1 with the same action-area formula as the header, so
        /// netResultTextEdit starts at the header's info column when both panels have the same
        /// width.
        /// </summary>
        private void applyTouchInputLayout() {
            if (panelControl1.ClientSize.Width <= 0)
                return;

            var totalWidth = panelControl1.ClientSize.Width;
            var actionAreaWidth = getTouchActionAreaWidth(totalWidth);
            var inputLeft = actionAreaWidth + 8;
            var inputWidth = Math.Max(0, totalWidth - inputLeft - 2);

            netResultTextEdit.Location = new Point(inputLeft, 5);
            netResultTextEdit.Size = new Size(inputWidth, netResultTextEdit.Height);

            labelControl1.Location = new Point(20, Math.Max(0, (panelControl1.ClientSize.Height - labelControl1.Height) / 2));

            // The lookup runs from 16 px after labelControl1 to the right edge of the action area.
            // If the label already reaches past that edge, the width clamps to 0.
            var labelDesignLeft = labelControl1.Right + 16;
            LabelDesignsLookUpEdit.Location = new Point(labelDesignLeft, 5);
            var labelDesignRight = 2 + actionAreaWidth;
            LabelDesignsLookUpEdit.Width = Math.Max(0, labelDesignRight - labelDesignLeft);
        }

        /// <summary>
        /// In compact mode, an 800 px width gives min(420, 500) = 420 and 600 px gives 300. This
        /// always leaves at least 300 px for the info column.
        /// </summary>
        private int getTouchActionAreaWidth(int availableWidth) {
            if (availableWidth < 950 || ClientSize.Height < 700)
                return Math.Min(420, Math.Max(0, availableWidth - 300));

            // For a width of 1200, 1200 - 250 = 950, which is capped to 680. The outer Min keeps
            // MinimumTouchTopPanelHeight from pushing the area past width - 250 on narrower wide
            // layouts.
            return Math.Min(Math.Min(680, Math.Max(MinimumTouchTopPanelHeight, availableWidth - 250)), Math.Max(0, availableWidth - 250));
        }

        private void initializeWeightReader() {
            // Without weighing-bridge settings, the manual weight edit is shown and no port is
            // opened.
            if (WeightBridgeSettingDataSource == null) {
                netResultTextEdit.Visible = true;
                return;
            }

            try {
                weightReader = new WeightReader();
                weightReader.DataRead += weightReader_DataRead;
                var started = weightReader.StartPort(
                    WeightBridgeSettingDataSource.COMPORT,
                    WeightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(),
                    (Parity)Enum.Parse(typeof(Parity), WeightBridgeSettingDataSource.PARITY, true),
                    WeightBridgeSettingDataSource.DATABITS.GetValueOrDefault(),
                    (StopBits)Enum.Parse(typeof(StopBits), WeightBridgeSettingDataSource.STOPBITS, true));
                // The manual edit stays visible only when StartPort reports failure.
                netResultTextEdit.Visible = !started;
            } catch {
                netResultTextEdit.Visible = true;
                errorLabelControl.Visible = true;
            }
        }

        private void weightReader_DataRead(string value) {
            // Reposts itself with BeginInvoke when called off the form's thread, so control
            // changes and the Weight assignment happen on the UI thread.
            if (InvokeRequired) {
                BeginInvoke(new Action<string>(weightReader_DataRead), value);
                return;
            }

            double parsedWeight;
            if (tryParseWeightBridgeValue(value, out parsedWeight)) {
                errorLabelControl.Visible = false;
                Weight = parsedWeight;
                return;
            }

            // An unparsable reading sets Weight to 0 rather than keeping the previous value.
            errorLabelControl.Visible = true;
            Weight = 0;
        }

        /// <summary>
        /// Trims the raw text, optionally narrows it to one regex match, then parses it as a
        /// number. For example, with pattern \d+[.,]\d+ and REGINDEX 0, the input "ST,GS 12,50kg"
        /// yields "12,50", then "12.50", then 12.5.
        /// </summary>
        private bool tryParseWeightBridgeValue(string value, out double weight) {
            weight = 0;
            if (string.IsNullOrWhiteSpace(value))
                return false;

            var valueToParse = value.Trim();
            var regularExpression = WeightBridgeSettingDataSource == null ? null : WeightBridgeSettingDataSource.REGEXPRESSION;
            if (!string.IsNullOrWhiteSpace(regularExpression)) {
                try {
                    var matches = Regex.Matches(valueToParse, regularExpression);
                    var regIndex = WeightBridgeSettingDataSource.REGINDEX.GetValueOrDefault();
                    // A negative index, or one beyond the number of matches, fails instead of
                    // throwing.
                    if (regIndex < 0 || matches.Count <= regIndex)
                        return false;

                    valueToParse = matches[regIndex].Value;
                } catch (ArgumentException) {
                    return false;
                }
            }

            // Accepts a comma as the decimal mark. Parsing uses the invariant culture, so the
            // machine's regional settings don't change the result.
            valueToParse = valueToParse.Trim().Replace(',', '.');
            return double.TryParse(valueToParse, NumberStyles.Float, CultureInfo.InvariantCulture, out weight);
        }

        /// <summary>
        /// Moves focus once at once and then starts gridMoveTimer. direction is added to the
        /// focused row handle on each move.
        /// </summary>
        private void startGridMove(GridControl grid, int direction) {
            movingGrid = grid;
            moveDirection = direction;
            moveFocusedRow();
            gridMoveTimer.Start();
        }

        private void stopGridMove() {
            gridMoveTimer.Stop();
            // Clearing movingGrid makes any later moveFocusedRow call return without doing
            // anything.
            movingGrid = null;
        }

        private void moveFocusedRow() {
            var gridView = movingGrid == null ? null : movingGrid.DefaultView as GridView;
            if (gridView == null || gridView.RowCount == 0)
                return;

            var nextRowHandle = gridView.FocusedRowHandle + moveDirection;
            // Stops at the first and last rows without wrapping. A move that would leave the range
            // leaves focus where it is.
            if (nextRowHandle < 0 || nextRowHandle >= gridView.RowCount)
                return;

            gridView.FocusedRowHandle = nextRowHandle;
            // Scrolls the grid so the newly focused row is on screen.
            gridView.MakeRowVisible(nextRowHandle);
        }
        /// <summary>
        /// Disposes the form's components container, if any, when disposing, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
