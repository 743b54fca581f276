/*
 * Handles the user-interface events of a shipping-order detail form whose lines are drawn from
 * escrow stock. Most handlers turn a click, key or edit into one of the form's public events,
 * usually through ApplicationForm.RaiseEvent, and leave the actual work to the subscriber. The
 * grid handlers keep the grouped order-line grid and the underlying _lineDataSource consistent by
 * copying edited values to matching source lines and recomputing master amounts from sub-lines.
 * The isCheckAllClicked and isTerminalCheckClicked flags stop the check-all box and the terminal
 * list from re-triggering each other. Amount edits are validated before they are accepted: the
 * master grid asks the subscriber, and the variant sub-grid checks the rules itself.
 */
using DevExpress.Utils;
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
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
  public partial class ShippingOrderFromEscrowDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
  {
    #region Private Methods

    /// <summary>
    /// Shows the given tab page and marks its top-bar button as the active one. Every button link
    /// in topBar is first set back to a regular font, built from the chosen button's font so that
    /// all buttons share its family and size. Only then is the chosen button made bold.
    /// </summary>
    private void selectTab(XtraTabPage pTabPage, BarButtonItem pBarButtonItem)
    {
      orderXtraTabControl.SelectedTabPage = pTabPage;

      foreach (var l in topBar.ItemLinks)
      {
        if (l is BarButtonItemLink)
        {
          ((l as BarButtonItemLink).Item).ItemAppearance.Normal.Font =
            new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Regular);
        }
      }
      pBarButtonItem.ItemAppearance.Normal.Font =
          new Font(pBarButtonItem.ItemAppearance.Normal.Font, FontStyle.Bold);
    }

    private void ShippingOrderFromEscrowDetailForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Lets the subscriber release whatever it holds for this view once the form is gone.
      ApplicationForm.RaiseEvent(ClosedView);
    }
    #endregion

    #region Top Bar Events

    private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Print and the design list build the same command from the firm set reference, this order's
      // LOGICALREF and the current thread culture name. Both therefore show the same report data.
      FormPrintMethods.Print(this.Name, String.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
    }

    private void printDesignListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormPrintMethods.ShowDesignList(this.Name, String.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'{2}'", GlobalVariables.Lgsetref, DataSource.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name));
    }

    private void logoTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ApplicationForm.RaiseEvent(LogoTransfer);
    }

    private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Validate commits any value still pending in the active editor to the bound data, so the
      // Save subscriber sees the latest input.
      this.Validate();
      ApplicationForm.RaiseEvent(Save);
    }

    private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ApplicationForm.RaiseEvent(RefreshData);
    }

    private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }
    #endregion

    #region Main Info Tab Events
    private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      ApplicationForm.RaiseEvent(CreateFicheNo);
      // The subscriber fills in a new fiche number. ResetCurrentItem makes the bound controls
      // re-read the current item so the new number appears.
      detailBindingSource.ResetCurrentItem();
    }

    private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
      // An empty branch is not reported at all.
      if (branchLookUpEdit.EditValue == null || string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()))
      {
        return;
      }
      Nullable<short> sourceindex;
      // When GlobalVariables.BranchSourceindexDependency is on, or no warehouse is chosen, the
      // subscriber gets a null warehouse. It is then left to pick one that belongs to the branch.
      if (GlobalVariables.BranchSourceindexDependency || sourceindexLookUpEdit.EditValue == null || string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
      {
        sourceindex = null;
      }
      else
      {
        sourceindex = (Nullable<short>)sourceindexLookUpEdit.EditValue;
      }
      ApplicationForm.RaiseEvent<Nullable<short>, Nullable<short>>(BranchWhouseChanged, (Nullable<short>)branchLookUpEdit.EditValue, sourceindex);
    }

    private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
      // The event is raised only when both the branch and the warehouse have a value, unlike the
      // branch handler, which can send a null warehouse.
      if (branchLookUpEdit.EditValue == null || sourceindexLookUpEdit.EditValue == null || string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) || string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
      {
        return;
      }
      ApplicationForm.RaiseEvent<Nullable<short>, Nullable<short>>(BranchWhouseChanged, (Nullable<short>)branchLookUpEdit.EditValue, (Nullable<short>)sourceindexLookUpEdit.EditValue);
    }

    private void clientCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Clicking the button passes no field and no value but forces the list open, giving an
      // unfiltered selection.
      if (ClientSelection != null)
        ClientSelection(string.Empty, null, true);
    }

    /// <summary>
    /// Search keys work only in New and Modify mode. Enter searches by the
    /// typed definition, and F6 also forces the selection list open.
    /// </summary>
    private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
    {
      if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify)
      {
        if (e.KeyCode == Keys.Enter)
        {
          if (ClientSelection != null)
            ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, false);
        }
        if (e.KeyCode == Keys.F6)
        {
          if (ClientSelection != null)
            ClientSelection("DEFINITION_", clientDefinitionButtonEdit.Text, true);
        }
      }
    }

    /// <summary>
    /// Enter searches by the typed code, and F6 also forces the selection list open. Both work only
    /// in New and Modify mode.
    /// </summary>
    private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
    {
      if (this._processType == ProcessTypes.New || this._processType == ProcessTypes.Modify)
      {
        if (e.KeyCode == Keys.Enter)
        {
          if (ClientSelection != null)
            ClientSelection("CODE", clientCodeButtonEdit.Text, false);
        }
        if (e.KeyCode == Keys.F6)
        {
          if (ClientSelection != null)
            ClientSelection("CODE", clientCodeButtonEdit.Text, true);
        }
      }
    }

    private void clientDefinitionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (ClientSelection != null)
        ClientSelection(string.Empty, null, true);
    }
    #endregion

    #region Summary Tab Events

    /// <summary>
    /// Checks or unchecks every terminal. The flag tells the ItemCheck handler to ignore the item
    /// changes this causes.
    /// </summary>
    private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
    {
      // This change was made by the ItemCheck handler to reflect the list's state, so the list
      // must not be rewritten.
      if (this.isTerminalCheckClicked)
      {
        return;
      }

      this.isCheckAllClicked = true;

      if (checkAllTerminalsCheckEdit.Checked)
        terminalCheckedListBoxControl.CheckAll();
      else
        terminalCheckedListBoxControl.UnCheckAll();

      this.isCheckAllClicked = false;
    }

    /// <summary>
    /// Brings the check-all box in line with the terminal list after a single item changes. The
    /// guard flag stops the box's own CheckedChanged handler from checking or unchecking the whole
    /// list in return.
    /// </summary>
    private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
      if (this.isCheckAllClicked)
      {
        return;
      }

      this.isTerminalCheckClicked = true;

      // With no items checked the box becomes Unchecked, with all items checked it becomes
      // Checked, and other cases give Indeterminate.
      if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
        checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
      else if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count &&
          checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
        checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
      else
        checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;

      this.isTerminalCheckClicked = false;
    }

    private void terminalsGroupControl_MouseClick(object sender, MouseEventArgs e)
    {
      // A click within the top 20 pixels of the group control flips the check-all box.
      if (e.Y < 20)
        checkAllTerminalsCheckEdit.Checked = !checkAllTerminalsCheckEdit.Checked;
    }

    #endregion

    #region Detail Tab Events

    private void detailLineNewEscrowItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Validate();
      // false asks the subscriber to add escrow items; the view button below passes true.
      ApplicationForm.RaiseEvent<bool>(EscrowItemSelection, false);
    }

    private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Row handles can shift once a line is deleted. The expanded master rows are therefore
      // remembered as entities and found again afterwards by their ITEMREF, UOMREF and
      // LGORFLINEREF.
      List<PRO_ORDERLINE_VIEW> expandedMasterRows = new List<PRO_ORDERLINE_VIEW>();
      for (int i = 0; i < this.orderLineGridView.RowCount; i++)
      {
        if (this.orderLineGridView.GetMasterRowExpanded(i))
        {
          expandedMasterRows.Add(
            (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(i));
        }
      }

      ApplicationForm.RaiseEvent(DeleteLine);
      this.orderLineGridView.RefreshData();

      foreach (PRO_ORDERLINE_VIEW row in expandedMasterRows)
      {
        for (int i = 0; i < this.orderLineGridView.RowCount; i++)
        {
          PRO_ORDERLINE_VIEW entity = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(i);
          // Every remaining row that matches a remembered row on all three keys is expanded again.
          if (entity.ITEMREF == row.ITEMREF && entity.UOMREF == row.UOMREF && entity.LGORFLINEREF == row.LGORFLINEREF)
          {
            this.orderLineGridView.ExpandMasterRow(i);
          }
        }
      }
    }

    private void detailLineViewEscrowItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ApplicationForm.RaiseEvent<bool>(EscrowItemSelection, true);
    }

    private void detailLineBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ApplicationForm.RaiseEvent(BarcodeListRequested);
    }

    private void detailLineStcItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ApplicationForm.RaiseEvent(StcItemList);
    }

    private void unitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
      // A line with STAMOUNT above zero or with an LGORFLINEREF keeps its unit. The lookup below
      // still runs.
      if (SelectedLine.STAMOUNT > 0)
      {
        e.Cancel = true;
      }

      if (SelectedLine.LGORFLINEREF != null)
      {
        e.Cancel = true;
      }

      // Single expects exactly one unit with the chosen code in UnitDataSource.
      LG_UNITS_VIEW newUOM = UnitDataSource.Single(u => u.CODE == (string)e.NewValue);

      // A zero conversion factor would make quantity conversion impossible, so such a unit is
      // refused with a warning.
      if (newUOM.CONVFACT1 == 0 || newUOM.CONVFACT2 == 0)
      {
        e.Cancel = true;
        ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
      }

      // UnitChanged is raised only when no check above cancelled the change. For example, a line
      // with STAMOUNT 5 never reaches the subscriber.
      if (!e.Cancel)
        ApplicationForm.RaiseEvent<string>(UnitChanged, e.NewValue.ToString());
    }

    private void tunitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
      ApplicationForm.RaiseEvent<string>(TUnitChanged, e.NewValue.ToString());
    }

    private void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
    {
      if (e.Column.FieldName == "UNITCODE")
      {
        if (SelectedLine != null)
        {
          // The request comes first so the subscriber can fill UnitDataSource for the selected
          // line before the lookup is bound to it.
          ApplicationForm.RaiseEvent(UnitListRequested);
          unitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
          e.RepositoryItem = unitRepositoryItemLookUpEdit;
        }
      }
      else if (e.Column.FieldName == "TUNITCODE")
      {
        if (SelectedLine != null)
        {
          ApplicationForm.RaiseEvent(UnitListRequested);
          tunitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
          e.RepositoryItem = tunitRepositoryItemLookUpEdit;
        }
      }
    }

    private void orderLineGridView_RowCountChanged(object sender, EventArgs e)
    {
      rowCountBarStaticItem.Caption = string.Format(Galdatix.Dralebex.Backoffice.Properties.FormResources.record_count_,
        RowCount.ToString(SystemResources.integerFormat));
    }

    private void orderLineGridView_MouseUp(object sender, MouseEventArgs e)
    {
      Point pt = this.orderLineGridView.GridControl.PointToClient(Control.MousePosition);
      GridHitInfo hInfo = this.orderLineGridView.CalcHitInfo(pt);

      // The line popup menu opens only for a right-button release over a row, an empty row, a row
      // indicator or a cell.
      if ((hInfo.HitTest == GridHitTest.Row ||
        hInfo.HitTest == GridHitTest.EmptyRow ||
        hInfo.HitTest == GridHitTest.RowIndicator ||
        hInfo.HitTest == GridHitTest.RowCell) &&
        (e.Button & MouseButtons.Right) != 0)
      {
        this.detailLinePopupMenu.ShowPopup(Control.MousePosition);
      }

    }

    private void orderLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      // Only AMOUNT cells on real data rows are checked. Negative handles, such as group rows, are
      // skipped.
      if (this.orderLineGridView.FocusedRowHandle >= 0 && this.orderLineGridView.FocusedColumn.FieldName == "AMOUNT")
      {
        double amount = 0;
        if (e.Value != null && double.TryParse(e.Value.ToString(), out amount))
        {
          // The subscriber is expected to set IsAmountValid while handling AmountChanging, because
          // the result is read right after the event returns. Text that does not parse as a number
          // is rejected at once.
          ApplicationForm.RaiseEvent<double>(this.AmountChanging, amount);
          e.Valid = this.IsAmountValid;
        }
        else
          e.Valid = false;
      }
    }

    private void orderLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
    {
      // The grid shows no error message for a rejected value.
      e.ExceptionMode = ExceptionMode.Ignore;
    }

    private void orderLineGridView_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.Enter)
      {
        // Shift+Enter adds escrow items and Ctrl+Enter views them. Neither handler reads its event
        // arguments, so null is passed.
        detailLineNewEscrowItemBarButtonItem_ItemClick(sender, null);
      }
      if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
      {
        detailLineViewEscrowItemBarButtonItem_ItemClick(sender, null);
      }
    }

    private void orderLineGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (orderLineGridView.FocusedColumn == this.colAMOUNT)
      {
        PRO_ORDERLINE_VIEW row = orderLineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
        // Rows with CANCONFIGURE equal to 1 cannot have their amount typed in this grid.
        e.Cancel = row.CANCONFIGURE == 1;
      }
    }

    private void orderLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      if (e.Column == this.colAMOUNT)
      {
        PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);

        // For non-configurable rows the new amount goes to the first source line with the same
        // ITEMREF, USREF and ORFICHENO, and only to that one.
        if (row.CANCONFIGURE == 0)
        {
          PRO_ORDERLINE_VIEW source = _lineDataSource.FirstOrDefault(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO);
          if (source != null)
            source.AMOUNT = row.AMOUNT;
        }
      }
      else if (e.Column == this.colUNITCODE)
      {
        PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);

        // The new unit goes to the source lines with the same item, USREF and escrow line.
        foreach (PRO_ORDERLINE_VIEW view in this._lineDataSource.Where(p =>
          p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.LGSTLINEREF == row.LGSTLINEREF))
        {
          view.UOMREF = row.UOMREF;
          view.UNITCODE = row.UNITCODE;
        }
      }
      else if (e.Column == this.colTUNITCODE)
      {
        PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);

        // The transport unit is copied to every source line of the item, whatever its USREF or
        // escrow line.
        foreach (PRO_ORDERLINE_VIEW view in this._lineDataSource.Where(p =>
          p.ITEMREF == row.ITEMREF))
        {
          view.TUOMREF = row.TUOMREF;
          view.TUNITCODE = row.TUNITCODE;
        }
      }
      else if (e.Column == this.colDESCRIPTION)
      {
        PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetRow(e.RowHandle);

        // The description is likewise shared by all source lines of the same item.
        foreach (PRO_ORDERLINE_VIEW view in this._lineDataSource.Where(p =>
          p.ITEMREF == row.ITEMREF))
        {
          view.DESCRIPTION = row.DESCRIPTION;
        }
      }
    }

    private void orderlineGridControl_FocusedViewChanged(object sender, ViewFocusEventArgs e)
    {
      if (e.View != null)
      {
        // When a detail grid gets focus, its master row becomes the focused row of the parent.
        // Handlers that read orderLineGridView's focused row, such as the variant amount handler,
        // then work on the master of the sub-line being edited.
        if (e.View.IsDetailView)
        {
          ((e.View.ParentView as GridView)).FocusedRowHandle = e.View.SourceRowHandle;
        }
      }
    }

    private void orderLineGridView_DoubleClick(object sender, EventArgs e)
    {
      // Double-clicking a row expands it if collapsed and collapses it if expanded.
      if (orderLineGridView.GetMasterRowExpanded(orderLineGridView.FocusedRowHandle))
        orderLineGridView.CollapseMasterRow(orderLineGridView.FocusedRowHandle);
      else
        orderLineGridView.ExpandMasterRow(orderLineGridView.FocusedRowHandle);
    }

    #endregion

    #region Sub Line Events

    private void variantLineGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      if (((sender as GridView)).FocusedRowHandle >= 0 && ((sender as GridView)).FocusedColumn.FieldName == "AMOUNT")
      {
        double amount = 0;
        if (e.Value != null && double.TryParse(e.Value.ToString(), out amount))
        {
          PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)((sender as GridView)).GetFocusedRow();
          // The amount must be above zero and at least STAMOUNT when that is set. A line with an
          // ORFICHENO also may not exceed ORFLAMOUNT. For example, with ORFLAMOUNT 10 and STAMOUNT
          // 3, the value 5 passes while 12 and 2 fail.
          e.Valid = !string.IsNullOrEmpty(row.ORFICHENO)
                    ? amount > 0 && row.ORFLAMOUNT >= amount && (row.STAMOUNT == null || amount >= row.STAMOUNT)
                    : amount > 0 && (row.STAMOUNT == null || amount >= row.STAMOUNT);
        }
        else
          e.Valid = false;
      }

    }

    private void variantLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
    {
      e.ExceptionMode = ExceptionMode.Ignore;
    }

    private void variantLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      if (e.Column.FieldName == "AMOUNT")
      {
        // This is the master row of the sub-grid, kept focused by
        // orderlineGridControl_FocusedViewChanged.
        PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)orderLineGridView.GetFocusedRow();
        // Sums the source lines of the same item, USREF and order number. For example, sub-lines
        // of 2 and 3 give the master row 5. If the matches fall into several groups, for instance
        // by UOMREF, only the first group's total is used.
        var AMOUNT = (from p in this._lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO)
                      group p by new { p.ITEMREF, p.USREF, p.UOMREF, p.ITEMCODE, p.ITEMNAME, p.UNITCODE, p.CANCONFIGURE, p.ORFICHENO } into grp
                      select new { AMOUNT = grp.Sum(p => p.AMOUNT) })
                      .FirstOrDefault();
        row.AMOUNT = AMOUNT.AMOUNT;
        // The master row is redrawn so the new total shows at once.
        orderLineGridView.RefreshRow(orderLineGridView.FocusedRowHandle);
      }
    }
    
    #endregion
    
    /// <summary>
    /// The form's outgoing calls. Subscribers do the data work, and the handlers above only raise
    /// these events.
    /// </summary>
    public event Action LogoTransfer;
    public event Action Save;
    public event Action RefreshData;
    public event Action ClosedView;
    public event Action CreateFicheNo;
    public event Action<bool> LineSelection;
    public event Action DeleteLine;
    public event Action BarcodeListRequested;
    public event Action<string> UnitChanged;
    public event Action<string> TUnitChanged;
    public event Action UnitListRequested;
    /// <summary>
    /// Carries the branch, then the warehouse, which may be null.
    /// </summary>
    public event Action<Nullable<short>, Nullable<short>> BranchWhouseChanged;
    public event Action<double> AmountChanging;
    /// <summary>
    /// Carries the field to search by, the typed value and whether the selection list must open.
    /// The handlers call it directly after a null check rather than through RaiseEvent.
    /// </summary>
    public event Action<string, object, bool> ClientSelection;
    /// <summary>
    /// true means the escrow items are viewed, and false means they are selected for adding.
    /// </summary>
    public event Action<bool> EscrowItemSelection;
    public event Action StcItemList;
    public event Action ResetLine;
    public event Action<bool> HideEqualData;
    public event Action<bool> TransferLine;
    public event Action ItemsPaste;
  }
}
