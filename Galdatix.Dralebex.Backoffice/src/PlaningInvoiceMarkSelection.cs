/*
 * Turns a DevExpress GridView of LG_INVOICEPLANNING_VIEW rows into a picker. In single mode, Enter
 * or a double-click sets the form's DialogResult to OK; in multi mode, rows are ticked through an
 * unbound check column added at the left. In multi mode the chosen rows live in selectionList,
 * which the unbound-column, row-style and header-draw handlers all read, so each change ends in
 * invalidate to redraw the view. Selecting or deselecting one line also pulls in or drops the
 * other visible lines with the same FICHENO. The constructor only stores the view, so the caller
 * must pick AttachSingle or AttachMulti, and PreSelect and the selection members need AttachMulti
 * first because it creates selectionList.
 */
#region using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Galdatix.Dralebex.Entity;
#endregion

namespace Galdatix.Dralebex.Backoffice
{

  public partial class PlaningInvoiceMarkSelection
  {
    #region fields
    /// <summary>
    /// The mark column, created by AttachMulti and removed by Detach; it stays null in single mode.
    /// </summary>
    GridColumn column;
    RepositoryItemCheckEdit edit;
    GridView gridView;
    /// <summary>
    /// Null until AttachMulti creates it, so every member that reads it assumes multi mode.
    /// </summary>
    IList<LG_INVOICEPLANNING_VIEW> selectionList;
    bool isMulti;
    bool isInViewMode;
    #endregion
    #region Properties
    public IList<LG_INVOICEPLANNING_VIEW> SelectionList
    {
      get { return selectionList; }
    }

    public LG_INVOICEPLANNING_VIEW Selection
    {
      // Null when the focused row is not an entity, such as a group row.
      get { return gridView.GetFocusedRow() as LG_INVOICEPLANNING_VIEW; }
    }

    public bool IsInViewMode
    {
      get { return isInViewMode; }
      set
      {
        isInViewMode = value;
        // Turning view mode on unhooks the click, key and double-click handlers, so rows can no
        // longer be toggled or accepted; setting it back to false only changes the flag and
        // attaches nothing again.
        if (value)
        {
          gridView.BeginUpdate();
          gridView.Click -= new EventHandler(View_Click);
          gridView.KeyDown -= new KeyEventHandler(View_KeyDown);
          gridView.DoubleClick -= new EventHandler(View_DoubleClick);
          gridView.EndUpdate();
        }
      }
    } 
    #endregion
    #region .ctor
    /// <summary>
    /// isMultiSelection only gates the key and double-click behaviour and PreSelect; it attaches
    /// nothing by itself.
    /// </summary>
    public PlaningInvoiceMarkSelection(GridView view, bool isMultiSelection)
    {
      if (view == null)
      {
        throw new ArgumentNullException();
      }
      this.gridView = view;
      this.isMulti = isMultiSelection;
    }
    #endregion

    #region AttachEvents
    /// <summary>
    /// Single mode hooks only double-click and key handling, which accept the focused row; no check
    /// column or selection list is created.
    /// </summary>
    public void AttachSingle()
    {
      try
      {
        gridView.BeginUpdate();
        gridView.DoubleClick += new EventHandler(View_DoubleClick);
        gridView.KeyDown += new KeyEventHandler(View_KeyDown);
      }
      finally
      {
        gridView.EndUpdate();
      }
    }

    public void AttachMulti()
    {
      // A fresh list on each call, so calling it again drops any earlier selection.
      selectionList = new List<LG_INVOICEPLANNING_VIEW>();

      try
      {
        gridView.BeginUpdate();
        edit = gridView.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;
        column = gridView.Columns.Add();

        column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

        // Index 0 puts the mark column first, both in the column collection and on screen.
        column.AbsoluteIndex = 0;
        column.VisibleIndex = 0;
        column.Visible = true;
        column.FieldName = "CheckMarkSelection";
        column.Caption = "Mark";
        column.Name = "colMark";
        column.OptionsColumn.ShowCaption = false;
        column.OptionsColumn.AllowMove = false;
        // Editing is off so the check editor does not take the click; View_Click toggles the row
        // instead.
        column.OptionsColumn.AllowEdit = false;
        column.OptionsColumn.AllowSize = false;
        column.OptionsColumn.FixedWidth = true;
        // With UnboundType set, the cell values come from View_CustomUnboundColumnData, which
        // reads selectionList.
        column.UnboundType = UnboundColumnType.Boolean;
        column.Width = 10;
        column.ColumnEdit = edit;

        gridView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(View_CustomDrawColumnHeader);
        gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(View_CustomUnboundColumnData);
        gridView.RowStyle += new RowStyleEventHandler(View_RowStyle);
        gridView.KeyDown += new KeyEventHandler(View_KeyDown);
        gridView.Click += new EventHandler(View_Click);
        gridView.DoubleClick += new EventHandler(View_DoubleClick);


      }
      finally
      {
        gridView.EndUpdate();
      }
    }
    #endregion

    #region Detach
    public void Detach()
    {
      try
      {
        gridView.BeginUpdate();
        gridView.Columns.Remove(column);
      }
      finally
      {
        gridView.EndUpdate();
      }

    } 
    #endregion

    #region selection support
    /// <summary>
    /// Matches by LongRecordId, ITEMREF and VARIANTREF rather than by reference, so an equal copy
    /// of a row counts as selected; handles that are not entity rows, such as group rows, give
    /// false.
    /// </summary>
    public bool isRowSelected(int rowHandle)
    {
      LG_INVOICEPLANNING_VIEW row = gridView.GetRow(rowHandle) as LG_INVOICEPLANNING_VIEW;

      if (row == null)
      {
        return false;
      }

      return selectionList.Any(p => p.LongRecordId == row.LongRecordId && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF);
    }

    /// <summary>
    /// Non-entity rows count as writable, so View_RowStyle falls through to the selection check.
    /// </summary>
    private bool isRowReadonly(int rowHandle)
    {
      LG_INVOICEPLANNING_VIEW row = gridView.GetRow(rowHandle) as LG_INVOICEPLANNING_VIEW;

      if (row == null)
      {
        return false;
      }

      return row.Readonly;
    }

    /// <summary>
    /// The early return makes repeated calls with the same value do nothing; CanSelect null counts
    /// as selectable, and read-only or unselectable rows keep their state.
    /// </summary>
    void selectRow(int rowHandle, bool value)
    {
      if (isRowSelected(rowHandle) == value)
      {
        return;
      }

      LG_INVOICEPLANNING_VIEW row = gridView.GetRow(rowHandle) as LG_INVOICEPLANNING_VIEW;

      if (row.Readonly || !(row.CanSelect ?? true))
      {
        return;
      }

      // Example: selecting a line with FICHENO "F1" also adds every other visible line with
      // FICHENO "F1" whose CanSelect is not false. Lines already present under the key INVOICEREF,
      // ITEMCODE, VARIANTCODE, AMOUNT and UNITCODE are skipped, which also skips the row just
      // added; this key differs from the one isRowSelected uses, and Readonly is not checked for
      // these lines.
      if (value)
      {
        this.selectionList.Add(row);
        // Walks visible positions only, so lines hidden by the current filter are never added.
        for (int i = 0; i < gridView.RowCount; i++)
        {
          LG_INVOICEPLANNING_VIEW rowTemp = gridView.GetRow(gridView.GetVisibleRowHandle(i)) as LG_INVOICEPLANNING_VIEW;
          if (rowTemp == null) continue;

          if (selectionList.Any(
            p => p.INVOICEREF == rowTemp.INVOICEREF &&
            p.ITEMCODE == rowTemp.ITEMCODE &&
            p.VARIANTCODE == rowTemp.VARIANTCODE &&
            p.AMOUNT == rowTemp.AMOUNT &&
            p.UNITCODE == rowTemp.UNITCODE))
          {
            continue;
          }

          if ((rowTemp.CanSelect ?? true) && row.FICHENO == rowTemp.FICHENO)
          {
            this.selectionList.Add(rowTemp);
          }
        }
        gridView.RefreshRow(rowHandle);
      }
      else
      {

        // Removes the first entry equal under the five-field key rather than the row instance; if
        // nothing matches, FirstOrDefault yields null and the list is left unchanged.
        this.selectionList.Remove(selectionList.FirstOrDefault(p => p.INVOICEREF == row.INVOICEREF &&
            p.ITEMCODE == row.ITEMCODE &&
            p.VARIANTCODE == row.VARIANTCODE &&
            p.AMOUNT == row.AMOUNT &&
            p.UNITCODE == row.UNITCODE));

        // Deselecting mirrors selecting: every visible, selectable line of the same FICHENO that
        // is still in the list is removed, except read-only lines, which never toggle.
        for (int i = 0; i < gridView.RowCount; i++)
        {
          LG_INVOICEPLANNING_VIEW rowTemp = gridView.GetRow(gridView.GetVisibleRowHandle(i)) as LG_INVOICEPLANNING_VIEW;
          if (rowTemp == null) continue;

          if (selectionList.Any(p => p.INVOICEREF == rowTemp.INVOICEREF &&
            p.ITEMCODE == rowTemp.ITEMCODE &&
            p.VARIANTCODE == rowTemp.VARIANTCODE &&
            p.AMOUNT == rowTemp.AMOUNT &&
            p.UNITCODE == rowTemp.UNITCODE))
          {
            if (!rowTemp.Readonly && (rowTemp.CanSelect ?? true) && row.FICHENO == rowTemp.FICHENO)
            {
              this.selectionList.Remove(
                selectionList.FirstOrDefault(p => p.INVOICEREF == rowTemp.INVOICEREF &&
                    p.ITEMCODE == rowTemp.ITEMCODE &&
                    p.VARIANTCODE == rowTemp.VARIANTCODE &&
                    p.AMOUNT == rowTemp.AMOUNT &&
                    p.UNITCODE == rowTemp.UNITCODE));
            }
          }
        }
        gridView.RefreshRow(rowHandle);
      }

      // Refreshing the single row above is not enough, because the FICHENO siblings and the header
      // check box change too.
      invalidate();
    }

    /// <summary>
    /// Closes any open editor, then an empty BeginUpdate/EndUpdate pair makes the view repaint, so
    /// row colors and the header check box follow selectionList.
    /// </summary>
    void invalidate()
    {
      gridView.CloseEditor();
      gridView.BeginUpdate();
      gridView.EndUpdate();
    }

    /// <summary>
    /// Group rows and other non-data handles are ignored.
    /// </summary>
    void invertRowSelection(int rowHandle)
    {
      if (gridView.IsDataRow(rowHandle))
      {
        selectRow(rowHandle, !isRowSelected(rowHandle));
      }
    }

    /// <summary>
    /// True only when the view has at least one visible row and each visible row is selected; an
    /// empty view gives false, and since group rows read as unselected, a grouped view never counts
    /// as all selected.
    /// </summary>
    bool findColumnHeaderCheckEditValue()
    {
      if (gridView.RowCount == 0)
      {
        return false;
      }

      for (int i = 0; i < gridView.RowCount; i++)
      {
        if (!isRowSelected(gridView.GetVisibleRowHandle(i)))
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Only visible, non-readonly rows are removed, matched by reference. Selections hidden by the
    /// filter survive.
    /// </summary>
    void clearSelection()
    {
      for (int i = 0; i < gridView.RowCount; i++)
      {
        LG_INVOICEPLANNING_VIEW row = gridView.GetRow(gridView.GetVisibleRowHandle(i)) as LG_INVOICEPLANNING_VIEW;

        if (this.selectionList.Contains(row) && !row.Readonly)
        {
          this.selectionList.Remove(row);
        }
      }

      invalidate();
    }

    /// <summary>
    /// Adds every visible entity row whose CanSelect is not false, comparing by reference. Unlike
    /// selectRow, it neither checks Readonly nor expands by FICHENO, since every visible line is
    /// visited anyway.
    /// </summary>
    void selectAll()
    {
      for (int i = 0; i < gridView.RowCount; i++)
      {
        LG_INVOICEPLANNING_VIEW row = gridView.GetRow(gridView.GetVisibleRowHandle(i)) as LG_INVOICEPLANNING_VIEW;
        if (row == null) continue;

        if (!this.selectionList.Contains(row))
        {
          if ((row.CanSelect ?? true))
          {
            this.selectionList.Add(row);

            if (row.FICHENO != null)
            {
              row.FICHENO = row.FICHENO;
            }
          }
        }
      }

      invalidate();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Goes through clearSelection, so read-only lines and lines hidden by the filter stay
    /// selected.
    /// </summary>
    public void ClearAll()
    {
      clearSelection();
    }

    /// <summary>
    /// Example: pColumn "FICHENO" with pValue "AB" adds the criterion [FICHENO] LIKE 'AB%', a
    /// prefix match, while a non-string value is inserted as its text without quotes. Nothing is
    /// added when the column name is empty, or the value is null or prints as empty; pColumn must
    /// name a column of the view.
    /// </summary>
    public void AssignInitialFilter(string pColumn, object pValue)
    {
      if (!string.IsNullOrEmpty(pColumn) && pValue != null && !string.IsNullOrEmpty(pValue.ToString()))
      {
        this.gridView.ActiveFilter.Add(this.gridView.Columns[pColumn], new ColumnFilterInfo(string.Format("[{0}] LIKE {1}",pColumn, pValue is string ? "'" + pValue + "%'" : pValue), "", pValue, ColumnFilterType.AutoFilter));
      }
    }


    /// <summary>
    ///  Grid'de gözüken listedeki değerlere eleman olarak pList'in eklenmesini sağlar
    /// </summary>
    public void PreSelect(IList<LG_INVOICEPLANNING_VIEW> pList, bool pReadonly)
    {
      // Outside multi mode there is no selection list to fill.
      if (!this.isMulti)
      {
        return;
      }

      if (pList == null)
      {
        return;
      }

      // Rows are looked up in the list behind the grid's BindingSource, so the selection holds the
      // grid's own instances, which the reference checks in clearSelection and selectAll rely on;
      // any other binding leaves the selection untouched.
      IList<LG_INVOICEPLANNING_VIEW> dataSource = null;
      // iş tipi seçildiğinde ilk grid'in bind edildiği liste
      if (gridView.GridControl.DataSource is BindingSource && (gridView.GridControl.DataSource as BindingSource).DataSource is IList<LG_INVOICEPLANNING_VIEW>)
      {
        dataSource = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<LG_INVOICEPLANNING_VIEW>;
      }

      if (dataSource == null)
      {
        return;
      }

      // Eğer birden cok secim yapar hale geldiyse... (Tüketim seçilecek, ama Mülk'te tüketim 5 tane 10 birim var)
      if (this.selectionList.Any())
      {
        this.selectionList.Clear();
      }

      foreach (LG_INVOICEPLANNING_VIEW item in pList)
      {
        // SingleOrDefault throws if the data source holds two rows with the same LongRecordId,
        // ITEMREF and VARIANTREF; items with no match are dropped.
        LG_INVOICEPLANNING_VIEW foundInEntityList =  dataSource.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF);

        if (foundInEntityList != null && !this.selectionList.Contains(foundInEntityList))
        {
          // These values are written onto the shared entity, so they stay in the data source and
          // decide how View_RowStyle and selectRow treat the row.
          foundInEntityList.Readonly = pReadonly;
          foundInEntityList.FICHENO = item.FICHENO;
          foundInEntityList.FICHENO = item.FICHENO;
          selectionList.Add(foundInEntityList);
        }
      }

      // The earlier selection was cleared above, so the result holds only the matched rows of
      // pList.
      invalidate();

    }


    /// <summary>
    /// Same flow as the overload above, but each matched row's Readonly comes from readonlyCompare
    /// (false when it is null), and FICHENO is left unchanged.
    /// </summary>
    public void PreSelect(IList<LG_INVOICEPLANNING_VIEW> pList, Func<LG_INVOICEPLANNING_VIEW, bool> readonlyCompare)
    {
      if (!this.isMulti)
      {
        return;
      }

      if (pList == null)
      {
        return;
      }

      IList<LG_INVOICEPLANNING_VIEW> dataSource = null;
      // iş tipi seçildiğinde ilk grid'in bind edildiği liste
      if (gridView.GridControl.DataSource is BindingSource && (gridView.GridControl.DataSource as BindingSource).DataSource is IList<LG_INVOICEPLANNING_VIEW>)
      {
        dataSource = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<LG_INVOICEPLANNING_VIEW>;
      }

      if (dataSource == null)
      {
        return;
      }

      // Eğer birden cok secim yapar hale geldiyse... (Tüketim seçilecek, ama Mülk'te tüketim 5 tane 10 birim var)
      if (this.selectionList.Any())
      {
        this.selectionList.Clear();
      }

      foreach (LG_INVOICEPLANNING_VIEW item in pList)
      {
        LG_INVOICEPLANNING_VIEW foundInEntityList = dataSource.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF);

        if (foundInEntityList != null && !this.selectionList.Contains(foundInEntityList))
        {
          foundInEntityList.Readonly = readonlyCompare != null && readonlyCompare.Invoke(foundInEntityList);
          selectionList.Add(foundInEntityList);
        }
      }

      invalidate();

    }


    /// <summary>
    /// Accepts a list of any type: each item may match any number of grid rows through compare, and
    /// a row matched by several items keeps the Readonly value from the first, since Contains skips
    /// the later matches.
    /// </summary>
    public void PreSelect<VEntity>(IList<VEntity> pOtherList, Func<LG_INVOICEPLANNING_VIEW, VEntity, bool> compare, Func<LG_INVOICEPLANNING_VIEW, VEntity, bool> readonlyCompare)
    {
      if (!this.isMulti)
      {
        return;
      }

      if (pOtherList == null)
      {
        return;
      }

      IList<LG_INVOICEPLANNING_VIEW> dataSource = null;
      // iş tipi seçildiğinde ilk grid'in bind edildiği liste
      if (gridView.GridControl.DataSource is BindingSource && (gridView.GridControl.DataSource as BindingSource).DataSource is IList<LG_INVOICEPLANNING_VIEW>)
      {
        dataSource = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<LG_INVOICEPLANNING_VIEW>;
      }

      if (dataSource == null)
      {
        return;
      }

      // Eğer birden cok secim yapar hale geldiyse... (Tüketim seçilecek, ama Mülk'te tüketim 5 tane 10 birim var)
      if (this.selectionList.Any())
      {
        this.selectionList.Clear();
      }

      foreach (VEntity item in pOtherList)
      {
        foreach (LG_INVOICEPLANNING_VIEW foundInEntityList in dataSource.Where(p => compare(p, item)).ToList())
        {
          if (!this.selectionList.Contains(foundInEntityList))
          {
            foundInEntityList.Readonly = readonlyCompare != null && readonlyCompare.Invoke(foundInEntityList, item);
            selectionList.Add(foundInEntityList);
          }
        }
      }

      invalidate();

    }

    #endregion

    #region event handling
    /// <summary>
    /// Converts the data-source index to a row handle. Reading reports membership in selectionList,
    /// and a written value goes through selectRow, so the FICHENO and read-only rules apply there
    /// too.
    /// </summary>
    void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      if (e.Column == column)
      {
        if (e.IsGetData)
        {
          e.Value = isRowSelected(gridView.GetRowHandle(e.ListSourceRowIndex));
        }
        else
        {
          selectRow(gridView.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
        }
      }
    }


    /// <summary>
    /// Space toggles the focused row in multi mode; Return in single mode sets the hosting form's
    /// DialogResult to OK, which closes the form when it is shown modally.
    /// </summary>
    void View_KeyDown(object sender, KeyEventArgs e)
    {
      if (isMulti)
      {
        switch (e.KeyCode)
        {
          case Keys.Space:
            invertRowSelection(gridView.FocusedRowHandle);
            break;
        }
      }

      if (!isMulti && e.KeyCode == Keys.Return)
      {
        gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
      }
    }

    /// <summary>
    /// Click carries no coordinates, so the hit test uses the current mouse position. On the mark
    /// column header, the click selects all visible rows, or clears them when all are already
    /// selected; on a mark cell, it toggles that row.
    /// </summary>
    void View_Click(object sender, EventArgs e)
    {
      Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
      GridHitInfo info = gridView.CalcHitInfo(pt);


      if (info.Column == column)
      {
        if (info.InColumn)
        {
          if (findColumnHeaderCheckEditValue())
          {
            clearSelection();
          }
          else
          {
            selectAll();
          }
        }

        if (info.InRowCell)
        {
          invertRowSelection(info.RowHandle);
        }


      }
    }

    /// <summary>
    /// Double-clicks outside a row are ignored; in multi mode they toggle the row, and in single
    /// mode they accept it as Return does.
    /// </summary>
    void View_DoubleClick(object sender, EventArgs e)
    {
      Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
      GridHitInfo info = gridView.CalcHitInfo(pt);

      if (!info.InRow)
      {
        return;
      }

      if (isMulti)
      {
        invertRowSelection(info.RowHandle);
        return;
      }

      gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Clearing InnerElements before DrawObject leaves only the bare header drawn; drawCheckBox
    /// then gets the all-selected state, and Handled stops the default drawing.
    /// </summary>
    void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
    {
      if (e.Column == column)
      {
        e.Info.InnerElements.Clear();
        e.Painter.DrawObject(e.Info);
        drawCheckBox(e.Graphics, e.Bounds, findColumnHeaderCheckEditValue());
        e.Handled = true;
      }
    }

    /// <summary>
    /// Read-only rows take priority and show dark red even when selected; selected rows use the
    /// system highlight colors.
    /// </summary>
    void View_RowStyle(object sender, RowStyleEventArgs e)
    {

      if (isRowReadonly(e.RowHandle))
      {
        e.Appearance.BackColor = Color.DarkRed;
        e.Appearance.ForeColor = SystemColors.HighlightText;
      }
      else if (isRowSelected(e.RowHandle))
      {
        e.Appearance.BackColor = SystemColors.Highlight;
        e.Appearance.ForeColor = SystemColors.HighlightText;
      }
    } 
    #endregion
  }
}
