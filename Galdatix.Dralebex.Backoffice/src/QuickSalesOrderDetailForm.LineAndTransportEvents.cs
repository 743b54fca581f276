#region Using Directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UserDesigner;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion Using Directives

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Order Detail Form
    /// </summary>
    /// <seealso cref="Galdatix.Deys.Application.UserInterface.ApplicationForm" />
    /// <seealso cref="IOrderDetailView{ORDERFICHE, PRO_ORDERLINE_VIEW}" />
    public partial class QuickSalesOrderDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        /// <summary>
        /// Orders the line grid view_ key up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        void orderLineGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must match exactly, so Ctrl+Shift+Enter triggers neither action. The
            // handlers are called with null event args and must not read them.
            if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.Enter)
            {
                detailLineViewOrderBarButtonItem_ItemClick(sender, null);
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                detailLineViewItemBarButtonItem_ItemClick(sender, null);
            }
        }

        /// <summary>
        /// Handles the ShowingEditor event of the orderLineGridView control.
        /// </summary>
        void orderLineGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (orderLineGridView.FocusedColumn == colAMOUNT)
            {
                var row = orderLineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
                // Configurable rows take their AMOUNT from the sum of their variant lines, so
                // direct editing of the total is blocked.
                e.Cancel = (row.CANCONFIGURE == 1);
            }
        }

        /// <summary>
        /// Orders the line grid view_ cell value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CellValueChangedEventArgs" /> instance containing the event data.</param>
        private void orderLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colAMOUNT)
            {
                var row = orderLineGridView.GetRow(e.RowHandle) as PRO_ORDERLINE_VIEW;
                // Only non-configurable rows copy the edited amount back to the source line with
                // the same item, unit set, order number and order line, as the buying order
                // screen matches it. Configurable totals are derived from the variant lines
                // instead.
                if (row.CANCONFIGURE == 0)
                {
                    _lineDataSource.FirstOrDefault(l => l.ITEMREF == row.ITEMREF && l.USREF == row.USREF && l.ORFICHENO == row.ORFICHENO && l.LGORFLINEREF == row.LGORFLINEREF).AMOUNT = row.AMOUNT;
                }
            }
            else if (e.Column == colUNITCODE)
            {
                var row = orderLineGridView.GetRow(e.RowHandle) as PRO_ORDERLINE_VIEW;
                // A unit change is applied to every source line of the same item. All variant
                // lines of an item therefore share one unit, which also keeps them in one group
                // when the parent total is summed.
                foreach (var line in _lineDataSource.Where(x => x.ITEMREF == row.ITEMREF))
                {
                    line.UOMREF = row.UOMREF;
                    line.UNITCODE = row.UNITCODE;
                }
            }
            else if (e.Column == colTUNITCODE)
            {
                var row = orderLineGridView.GetRow(e.RowHandle) as PRO_ORDERLINE_VIEW;
                // The second unit is kept the same across all lines of the item, in the same way
                // as the first unit.
                foreach (var line in _lineDataSource.Where(x => x.ITEMREF == row.ITEMREF))
                {
                    line.TUOMREF = row.TUOMREF;
                    line.TUNITCODE = row.TUNITCODE;
                }
            }
            else if (e.Column == colDESCRIPTION)
            {
                var row = orderLineGridView.GetRow(e.RowHandle) as PRO_ORDERLINE_VIEW;
                // The description is shared by every line of the item, not only the edited row.
                foreach (var line in _lineDataSource.Where(x => x.ITEMREF == row.ITEMREF))
                {
                    line.DESCRIPTION = row.DESCRIPTION;
                }
            }
        }

        /// <summary>
        /// Orderlines the grid control_ focused view changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ViewFocusEventArgs" /> instance containing the event data.</param>
        void orderlineGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Keeps the master row focus in step with whichever expanded detail view gets focus.
            // The variant AMOUNT handler reads the parent row from orderLineGridView's focused
            // row, so without this it could total into the wrong parent row.
            if (e.View != null && e.View.IsDetailView)
            {
                ((e.View.ParentView as GridView)).FocusedRowHandle = e.View.SourceRowHandle;
            }
        }

        /// <summary>
        /// Orders the line grid view_ double click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        void orderLineGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double click toggles the master row, collapsing it if it is already expanded.
            if (orderLineGridView.GetMasterRowExpanded(orderLineGridView.FocusedRowHandle))
            {
                orderLineGridView.CollapseMasterRow(orderLineGridView.FocusedRowHandle);
                return;
            }

            orderLineGridView.ExpandMasterRow(orderLineGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Variants the line grid view_ validating editor.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="BaseContainerValidateEditorEventArgs" /> instance containing the event data.</param>
        void variantLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Negative row handles, such as group or new-item rows, and columns other than AMOUNT
            // are never checked.
            if ((sender as GridView).FocusedRowHandle >= 0 && (sender as GridView).FocusedColumn.FieldName == "AMOUNT")
            {
                double quantity = 0;
                // Parsing uses the current culture. Text that does not parse is rejected rather
                // than treated as zero.
                if (e.Value != null && double.TryParse(e.Value.ToString(), out quantity))
                {
                    //Bu miktar ilgili siparişin kapalı miktarını geçmiyor,
                    var selectedRow = (sender as GridView).GetFocusedRow() as PRO_ORDERLINE_VIEW;
                    // With an order fiche number, the quantity must be above zero, at most
                    // ORFLAMOUNT, and at least STAMOUNT when STAMOUNT is set. Without one, only
                    // the lower bounds apply. For example, with ORFLAMOUNT 10 and STAMOUNT 4, only
                    // values from 4 to 10 are accepted, so 3 and 11 are rejected.
                    e.Valid = (!string.IsNullOrEmpty(selectedRow.ORFICHENO)) ? (quantity > 0 && quantity <= selectedRow.ORFLAMOUNT && (selectedRow.STAMOUNT == null || quantity >= selectedRow.STAMOUNT)) : (quantity > 0 && (selectedRow.STAMOUNT == null || quantity >= selectedRow.STAMOUNT));
                }
                else
                {
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Variants the line grid view_ invalid value exception.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="InvalidValueExceptionEventArgs" /> instance containing the event data.</param>
        void variantLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Rejected variant amounts raise no error dialog. The validation rule is the only
            // feedback path.
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Variants the line grid view_ cell value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CellValueChangedEventArgs" /> instance containing the event data.</param>
        void variantLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "AMOUNT")
            {
                var row = orderLineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
                // Rebuilds the parent total from the source lines with the same item, USREF and
                // order fiche number. For example, variant lines of 2 and 3 give the parent row an
                // AMOUNT of 5. The grouping also splits on UOMREF and the other listed fields, and
                // only the first group's sum is used.
                var t = from p in _lineDataSource
                        where p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO
                        group p by new { p.ITEMREF, p.USREF, p.UOMREF, p.ITEMCODE, p.ITEMNAME, p.UNITCODE, p.CANCONFIGURE, p.ORFICHENO } into grp
                        select new { AMOUNT = grp.Sum(p => p.AMOUNT) };

                var obj = t.FirstOrDefault();
                row.AMOUNT = obj.AMOUNT;
                  // The parent row is changed in code, not through the grid, so it must be
                  // refreshed to show the new total.
                  orderLineGridView.RefreshRow(orderLineGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Variants the line grid view_ focused row changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FocusedRowChangedEventArgs" /> instance containing the event data.</param>
        void variantLineGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Null when the focused variant row is not a PRO_ORDERLINE_VIEW.
            SelectedChildLine = (sender as GridView).GetFocusedRow() as PRO_ORDERLINE_VIEW;
        }

        /// <summary>
        /// Does the default design bar button item_ item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs" /> instance containing the event data.</param>
        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinds the stored layout stream before restoring it. After an earlier read the
            // position sits at the end, and the restore would read nothing.
            defaultLayout.Position = 0;
            orderLineGridView.RestoreLayoutFromStream(defaultLayout);
        }

        /// <summary>
        /// Handles the StyleChanged event of the lookAndFeel control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void lookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            // Unhooked during the call so that any style change it makes does not re-enter this
            // handler. It is hooked again afterwards.
            terminalsGroupControl.LookAndFeel.StyleChanged -= lookAndFeel_StyleChanged;
            Galdatix.Dralebex.Backoffice.ApplicationMethods.SetCheckedGroupControl(terminalsGroupControl, checkAllTerminalsCheckEdit);
            terminalsGroupControl.LookAndFeel.StyleChanged += lookAndFeel_StyleChanged;
        }

        /// <summary>
        /// Handles the ItemClick event of the detailLineResetLineBarButtonItem control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void detailLineResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ResetLine);
        }

        /// <summary>
        /// Detail lines the transfer line bar button item_ item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs" /> instance containing the event data.</param>
        private void detailLineTransferLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(TransferLine, false);
        }

        /// <summary>
        /// Handles the ItemClick event of the orderInfosBarButtonItem control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs" /> instance containing the event data.</param>
        private void orderInfosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(orderInfosXtraTabPage, e.Item as BarButtonItem);
        }

        /// <summary>
        /// Handles the ItemClick event of the orderFeaturesBarButtonItem control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs" /> instance containing the event data.</param>
        private void orderFeaturesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(orderFeaturesXtraTabPage, e.Item as BarButtonItem);
        }

        /// <summary>
        /// Handles the ButtonClick event of the invoiceNoButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void invoiceNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(InvoiceSelection);
        }

    /// <summary>
    /// Handles the ItemClick event of the detailLineLabelPrintBarButtonItem control.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
    private void detailLineLabelPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the value still in the active editor so the label print handler sees the
            // latest grid data.
            Validate();
            ApplicationForm.RaiseEvent(LabelPrint);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the esrowCheckEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void esrowCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(EscrowCheckedChanged);
        }

        /// <summary>
        /// Handles the ButtonClick event of the transPlateButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void transPlateButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button passes no text, so the lookup is not narrowed by what was typed.
            if (TransSelection != null)
                TransSelection("PLATE", null, true);
        }

        /// <summary>
        /// Handles the KeyUp event of the transPlateButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void transPlateButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Keyboard lookup for the plate only works for sales and transfers. The button click
            // is not restricted this way.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter passes the typed plate with false, while F6 and the button pass true.
                    if (TransSelection != null)
                        TransSelection("PLATE", transPlateButtonEdit.Text, false);
                }
                if (e.KeyCode == Keys.F6)
                {
                    if (TransSelection != null)
                        TransSelection("PLATE", transPlateButtonEdit.Text, true);
                }
            }

            return;
        }

        /// <summary>
        /// Handles the ButtonClick event of the transDriverButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void transDriverButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (TransSelection != null)
                TransSelection("DRIVERNAME", null, true);
        }

        /// <summary>
        /// Handles the KeyUp event of the transDriverButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void transDriverButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Keyboard lookup for the driver uses the same process type rule as the plate.
            if (_processType == ProcessTypes.New || _processType == ProcessTypes.Modify)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter passes the typed driver name with false, while F6 and the button pass
                    // true.
                    if (TransSelection != null)
                        TransSelection("DRIVERNAME", transDriverButtonEdit.Text, false);
                }
                if (e.KeyCode == Keys.F6)
                {
                    if (TransSelection != null)
                        TransSelection("DRIVERNAME", transDriverButtonEdit.Text, true);
                }
            }

            return;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the hideEqualDataBarCheckItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs" /> instance containing the event data.</param>
        private void hideEqualDataBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Passes the new checked state of the item, not a toggle request.
            ApplicationForm.RaiseEvent(HideEqualData, hideEqualDataBarCheckItem.Checked);
        }

        /// <summary>
        /// Handles the ButtonClick event of the dispatchNoButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void dispatchNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(DispatchSelection);
        }

        /// <summary>
        /// Details the line menu paste button item item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void detailLineMenuPasteButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending edit before the paste handler reads the lines.
            Validate();
            ApplicationForm.RaiseEvent(ItemsPaste);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
