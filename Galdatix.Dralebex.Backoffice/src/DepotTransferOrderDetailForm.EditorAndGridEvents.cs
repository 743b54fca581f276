/*
 * Handles the user's actions on a depot transfer order detail form and turns most of them into the
 * form's events or direct grid updates. The source and target branch and index lookups raise
 * ExtensiveBranchWhouseChanged with their current values. The master order-line grid and its
 * variant detail grid keep _lineDataSource in step: master edits are copied down to entries with
 * the same LOGICALREF, and variant amounts are summed back into the master row. The terminal check
 * list and its "check all" box update each other, with two flags stopping them from re-triggering
 * one another. Toolbar buttons and Enter/F6 key presses raise events such as ClientSelection,
 * TransSelection, RefreshLine and ResetLine.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DepotTransferOrderDetailForm : DevExpress.XtraEditors.XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        /// <summary>
        /// Needs only the source branch to be set; the other three lookups are passed as null when
        /// empty, so a partial choice still raises the event. For example, branch 3 with nothing
        /// else chosen raises (3, null, null, null). Each cast assumes a non-empty EditValue holds
        /// a boxed short.
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue == null || string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()))
                return;

            ApplicationForm.RaiseEvent<short?, short?, short?, short?>(this.ExtensiveBranchWhouseChanged, (short?)branchLookUpEdit.EditValue, sourceindexLookUpEdit.EditValue == null || string.IsNullOrEmpty(this.sourceindexLookUpEdit.EditValue.ToString()) ? (short?)null : (short?)sourceindexLookUpEdit.EditValue, targetBranchLookUpEdit.EditValue == null || string.IsNullOrEmpty(this.targetBranchLookUpEdit.EditValue.ToString()) ? (short?)null : (short?)targetBranchLookUpEdit.EditValue, targetIndexLookUpEdit.EditValue == null || string.IsNullOrEmpty(this.targetIndexLookUpEdit.EditValue.ToString()) ? (short?)null : (short?)targetIndexLookUpEdit.EditValue);
        }

        /// <summary>
        /// Raises the event only when all four lookups have a value, which is stricter than the
        /// branch handler. It checks the event for null directly instead of going through
        /// ApplicationForm.RaiseEvent.
        /// </summary>
        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;

            if (ExtensiveBranchWhouseChanged != null)
            {
                ExtensiveBranchWhouseChanged((short?)branchLookUpEdit.EditValue, (short?)sourceindexLookUpEdit.EditValue, (short?)targetBranchLookUpEdit.EditValue, (short?)targetIndexLookUpEdit.EditValue);
            }
        }

        /// <summary>
        /// Guards on the target branch rather than on the target index that triggered it. Source
        /// branch and source index are cast directly, while an empty target index is passed as
        /// null.
        /// </summary>
        private void destindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (targetBranchLookUpEdit.EditValue == null || string.IsNullOrEmpty(targetBranchLookUpEdit.EditValue.ToString()))
                return;

            ApplicationForm.RaiseEvent<short?, short?, short?, short?>(this.ExtensiveBranchWhouseChanged, (short?)branchLookUpEdit.EditValue, (short?)sourceindexLookUpEdit.EditValue, (short?)targetBranchLookUpEdit.EditValue, targetIndexLookUpEdit.EditValue == null || string.IsNullOrEmpty(this.targetIndexLookUpEdit.EditValue.ToString()) ? (short?)null : (short?)targetIndexLookUpEdit.EditValue);
        }

        /// <summary>
        /// Same all-four-values rule as sourceindexLookUpEdit_EditValueChanged.
        /// </summary>
        private void targetBranchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;

            if (ExtensiveBranchWhouseChanged != null)
            {
                ExtensiveBranchWhouseChanged((short?)branchLookUpEdit.EditValue, (short?)sourceindexLookUpEdit.EditValue, (short?)targetBranchLookUpEdit.EditValue, (short?)targetIndexLookUpEdit.EditValue);
            }
        }

        private bool isNullOrEmptyLookUpEditValue()
        {
            // The || chain short-circuits, so all four null checks run before any ToString call,
            // and no ToString ever runs on a null value.
            if (branchLookUpEdit.EditValue == null ||
                sourceindexLookUpEdit.EditValue == null ||
                targetIndexLookUpEdit.EditValue == null ||
                targetBranchLookUpEdit.EditValue == null ||
                string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) ||
                string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()) ||
                string.IsNullOrEmpty(targetBranchLookUpEdit.EditValue.ToString()) ||
                string.IsNullOrEmpty(targetIndexLookUpEdit.EditValue.ToString()))
                return true;
            return false;
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The layout stream is rewound first because a restore reads from its current
            // position. After an earlier restore, that position sits at the end and a second
            // restore would read nothing.
            defaultLayout.Position = 0;
            orderLineGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print command passes three arguments: the global Lgsetref, this order's
            // LOGICALREF, and the default thread culture name in quotes. It is keyed by the form
            // name.
            FormPrintMethods.Print(this.Name, string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", Galdatix.Dralebex.Common.GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same command text as printing, so report designs are edited against the
            // same data.
            FormPrintMethods.ShowDesignList(this.Name, string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", Galdatix.Dralebex.Common.GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
        }

        private void orderLineGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+Enter does not select lines.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent<bool>(LineSelection, true);
        }

        private void orderLineGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the amount column is restricted. Its editor is cancelled for lines with
            // CANCONFIGURE 1, while a null or 0 value lets it open.
            if (this.orderLineGridView.FocusedColumn == this.colAMOUNT)
            {
                PRO_ORDERLINE_VIEW line = this.orderLineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
                e.Cancel = line.CANCONFIGURE == (short?)1;
            }
        }

        /// <summary>
        /// Copies master-grid edits into _lineDataSource, where several entries can share one
        /// LOGICALREF.
        /// </summary>
        private void orderLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.colAMOUNT)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);
                // The amount is copied only for CANCONFIGURE 0, and only to the first matching
                // entry.
                if (row.CANCONFIGURE == (short?)0)
                {
                    //Detay gridinde Amount set edilip sonra graid clearen sonucu dikkate alinmasin diye xxxDataSource uzerinden gidiyoruz   
                    _lineDataSource.Where(p => p.LOGICALREF == row.LOGICALREF).FirstOrDefault().AMOUNT = row.AMOUNT;
                }
            }
            else if (e.Column == this.colUNITCODE)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);
                // Every entry with the same LOGICALREF gets the new unit reference and code, so
                // all of them show one unit.
                var variantItems = _lineDataSource.Where(p => p.LOGICALREF == row.LOGICALREF);
                foreach (var i in variantItems)
                {
                    i.UOMREF = row.UOMREF;
                    i.UNITCODE = row.UNITCODE;
                }
            }
            else if (e.Column == this.colTUNITCODE)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);
                // Same propagation as the unit column, but for the target unit fields TUOMREF and
                // TUNITCODE.
                var variantItems = _lineDataSource.Where(p => p.LOGICALREF == row.LOGICALREF);
                foreach (var i in variantItems)
                {
                    i.TUOMREF = row.TUOMREF;
                    i.TUNITCODE = row.TUNITCODE;
                }
            }
            else if (e.Column == this.colDESCRIPTION)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);
                // The description is copied to every entry sharing the LOGICALREF.
                var variantItems = _lineDataSource.Where(p => p.LOGICALREF == row.LOGICALREF);
                foreach (var i in variantItems)
                {
                    i.DESCRIPTION = row.DESCRIPTION;
                }
            }
        }

        private void variantLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Rebuilds the focused master row's amount from _lineDataSource. It filters on item,
            // USREF, LGORFLINEREF and ORFICHENO, then sums the first group. For example, variants
            // of 2 and 5 make the master amount 7. Because the group key also holds the unit
            // fields, matching entries with different units form separate groups, and only the
            // first group's sum is used.
            if (e.Column.FieldName == "AMOUNT")
            {
                // The focused master row is the parent of the edited variants because
                // orderlineGridControl_FocusedViewChanged moves master focus when a detail view is
                // focused.
                var row = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetFocusedRow();
                var groupResult = _lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.LGORFLINEREF == row.LGORFLINEREF && p.ORFICHENO == row.ORFICHENO)
                                                  .GroupBy(o => new { o.ITEMREF, o.USREF, o.UOMREF, o.ITEMCODE, o.ITEMNAME, o.UNITCODE, o.CANCONFIGURE, o.ORFICHENO })
                                                  .Select(grp => new { AMOUNT = grp.Sum(p => p.AMOUNT) })
                                                  .FirstOrDefault();

                row.AMOUNT = groupResult.AMOUNT;
                // The amount was set on the object, not through the grid, so the row is refreshed
                // to redraw the new value.
                orderLineGridView.RefreshRow(orderLineGridView.FocusedRowHandle);
            }
        }

        private void variantLineGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Uses the view that raised the event, so SelectedChildLine follows whichever variant
            // grid the user is in.
            SelectedChildLine = (PRO_ORDERLINE_VIEW)((GridView)sender).GetFocusedRow();
        }

        private void orderlineGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Focuses the master row that owns the focused detail view, which later master-row
            // lookups depend on.
            if (e.View != null && e.View.IsDetailView)
            {
                ((GridView)e.View.ParentView).FocusedRowHandle = e.View.SourceRowHandle;
            }
        }

        private void orderLineGridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click toggles the focused row's variant detail: it collapses the detail if
            // expanded, otherwise expands it.
            if (orderLineGridView.GetMasterRowExpanded(orderLineGridView.FocusedRowHandle))
                orderLineGridView.CollapseMasterRow(orderLineGridView.FocusedRowHandle);
            else
                orderLineGridView.ExpandMasterRow(orderLineGridView.FocusedRowHandle);
        }

        private void variantLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only validates AMOUNT in data rows; rows with negative handles are not checked.
            if (((GridView)sender).FocusedRowHandle >= 0 && ((GridView)sender).FocusedColumn.FieldName == "AMOUNT")
            {
                var isValid = false;
                var amount = (double)0;
                // A null value or text that cannot be parsed as a double makes the value invalid.
                var amountResult = e.Value != null && double.TryParse(e.Value.ToString(), out amount);

                if (amountResult)
                {
                    var row = (PRO_ORDERLINE_VIEW)((GridView)sender).GetFocusedRow();

                    // Lines with an order fiche number must satisfy 0 < amount ≤ ORFLAMOUNT, and
                    // amount ≥ STAMOUNT when STAMOUNT is set. Other lines skip the upper bound.
                    // For example, with ORFLAMOUNT 10 and STAMOUNT 4, the value 3 fails, 4 passes
                    // and 11 fails.
                    if (!string.IsNullOrEmpty(row.ORFICHENO))
                    {
                        if (amount > 0 && amount <= row.ORFLAMOUNT && (row.STAMOUNT == null || amount >= row.STAMOUNT))
                            isValid = true;
                    }
                    else if (amount > 0 && (row.STAMOUNT == null || amount >= row.STAMOUNT))
                        isValid = true;

                    e.Valid = isValid;
                }
                else
                    e.Valid = false;
            }
        }

        private void variantLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            ((ExceptionEventArgs)e).ExceptionMode = ExceptionMode.Ignore;
        }

        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // CheckAll and UnCheckAll fire ItemCheck for each item. isCheckAllClicked makes
            // terminalCheckedListBoxControl_ItemCheck skip those, and isTerminalCheckClicked makes
            // this handler skip the CheckState changes made there.
            if (isTerminalCheckClicked) return;

            isCheckAllClicked = true;

            if (checkAllTerminalsCheckEdit.Checked)
                terminalCheckedListBoxControl.CheckAll();
            else
                terminalCheckedListBoxControl.UnCheckAll();

            isCheckAllClicked = false;
        }

        private void logoOrderFicheNoButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isCheckAllClicked) return;

            isTerminalCheckClicked = true;

            // Sets the box to unchecked when no terminal is checked, and to checked when all are.
            // Otherwise it sets indeterminate, so 3 of 5 checked shows the mixed state.
            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            else if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            else
                checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;

            isTerminalCheckClicked = false;
        }

        private void detailLineResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises ResetLine with no arguments.
            ApplicationForm.RaiseEvent(this.ResetLine);
        }

        private void showCheckLinesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles through the ShowCheckLines property, then passes the resulting
            // _showCheckLines value to RefreshLine.
            ShowCheckLines = !_showCheckLines;
            ApplicationForm.RaiseEvent<bool>(this.RefreshLine, _showCheckLines);
        }

        private void orderControlCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox writes straight to the order's ORDERCONTROL field.
            DataSource.ORDERCONTROL = orderControlCheckEdit.Checked;

            // The show-check-lines button is visible only while order control is on.
            showCheckLinesBarButtonItem.Visibility = orderControlCheckEdit.Checked ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Turning order control off while check lines are shown also turns them off and
            // refreshes, so the lines are not left in that mode behind a hidden button.
            if (!orderControlCheckEdit.Checked && _showCheckLines)
            {
                ShowCheckLines = false;
                ApplicationForm.RaiseEvent<bool>(this.RefreshLine, _showCheckLines);
            }
        }
        private void orderInfosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the clicked button along with the tab page to selectTab.
            selectTab(orderInfosXtraTabPage, (BarButtonItem)e.Item);
        }

        private void orderFeaturesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(orderFeaturesXtraTabPage, (BarButtonItem)e.Item);
        }

        private void hideEqualDataBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Passes the item's new checked state to HideEqualData.
            ApplicationForm.RaiseEvent<bool>(HideEqualData, hideEqualDataBarCheckItem.Checked);
        }

        private void detailLineMenuPasteButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits any pending editor value before ItemsPaste is raised.
            this.Validate();
            ApplicationForm.RaiseEvent(this.ItemsPaste);
        }

        private void clientCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button opens client selection with an empty field name, no text and true as the
            // third argument.
            if (ClientSelection != null)
                ClientSelection(string.Empty, null, true);
        }

        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Key lookups work only in Modify or New mode. Enter passes the typed code with false
            // and F6 passes it with true.
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Enter && ClientSelection != null)
                    ClientSelection("CODE", this.clientCodeButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                    ClientSelection("CODE", this.clientCodeButtonEdit.Text, true);
            }
        }

        private void clientDefinitionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
                ClientSelection(string.Empty, null, true);
        }

        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Same pattern as the client code field, but searching on "DEFINITION_".
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Enter && ClientSelection != null)
                    ClientSelection("DEFINITION_", this.clientDefinitionButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6 && ClientSelection != null)
                    ClientSelection("DEFINITION_", this.clientDefinitionButtonEdit.Text, true);
            }
        }

        private void transPlateButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens transport selection on "PLATE" with no text.
            if (TransSelection != null)
                TransSelection("PLATE", null, true);
        }

        private void transPlateButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // In Modify or New mode, Enter and F6 send the typed plate with false and true
            // respectively.
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Enter && TransSelection != null)
                    TransSelection("PLATE", this.transPlateButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6 && TransSelection != null)
                    TransSelection("PLATE", this.transPlateButtonEdit.Text, true);
            }
        }

        private void transDriverButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens transport selection on "DRIVERNAME" with no text.
            if (TransSelection != null)
                TransSelection("DRIVERNAME", null, true);
        }

        private void transDriverButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Same key handling as the plate field, searching on "DRIVERNAME".
            if (_processType == ProcessTypes.Modify || _processType == ProcessTypes.New)
            {
                if (e.KeyCode == Keys.Enter && TransSelection != null)
                    TransSelection("DRIVERNAME", this.transDriverButtonEdit.Text, false);
                if (e.KeyCode == Keys.F6 && TransSelection != null)
                    TransSelection("DRIVERNAME", this.transDriverButtonEdit.Text, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only for explicit disposal, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
