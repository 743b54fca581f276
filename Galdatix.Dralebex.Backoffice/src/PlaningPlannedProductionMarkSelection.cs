/*
 * Adds row picking to a DevExpress GridView of LG_PPRODORDPLANNING_VIEW rows. After construction
 * the caller runs AttachSingle or AttachMulti. In single mode, Enter or a double-click sets the
 * owning form's DialogResult to OK, and Selection returns the focused row. In multi mode an
 * unbound check column is inserted and picked rows are kept in SelectionList: clicks, Space and
 * double-clicks toggle rows through selectRow, which also picks or drops other visible rows
 * sharing the same FICHENO, while the header check picks or clears every visible row. PreSelect
 * fills the list from outside data and can mark rows Readonly, which paints them dark red and
 * keeps them out of group deselection and clearing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlaningPlannedProductionMarkSelection
    {
        /// <summary>
        /// The unbound check column built by AttachMulti; Detach, the unbound-data handler, the
        /// click handler and the header painter all recognise it by reference.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn column;
        RepositoryItemCheckEdit edit;
        DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Picked rows; null until AttachMulti creates it, so isRowSelected, selectRow, ClearAll
        /// and the PreSelect overloads need AttachMulti to have run first. Membership is tested by
        /// LongRecordId and ITEMREF in isRowSelected, by LOGICALREF, ITEMCODE, PLNAMOUNT and
        /// UNITCODE in selectRow, and by object equality in clearSelection and selectAll.
        /// </summary>
        IList<LG_PPRODORDPLANNING_VIEW> selectionList;
        /// <summary>
        /// Fixed at construction; decides whether the key and double-click handlers toggle rows or
        /// accept the form, and whether PreSelect does anything.
        /// </summary>
        bool isMulti;
        bool isInViewMode;



        public IList<LG_PPRODORDPLANNING_VIEW> SelectionList
        {
            get
            {
                return selectionList;
            }
        }
        public LG_PPRODORDPLANNING_VIEW Selection
        {
            get
            {
                // Reads grid focus, not SelectionList, so it is the result single-mode callers
                // use.
                return (LG_PPRODORDPLANNING_VIEW)gridView.GetFocusedRow();
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return this.isInViewMode;
            }
            set
            {
                this.isInViewMode = value;
                // Setting true unhooks the click, key and double-click handlers, so the grid can
                // no longer change the selection or accept the form; setting false only stores the
                // flag and hooks nothing back.
                if (value == true)
                {


                    gridView.BeginUpdate();
                    try
                    {
                        
                        gridView.Click -= new EventHandler(View_Click);
                        gridView.KeyDown -= new KeyEventHandler(View_KeyDown);
                        gridView.DoubleClick -= new EventHandler(View_DoubleClick);
                    }

                    finally
                    {
                        gridView.EndUpdate();
                    }
                }
            }
        }

        public PlaningPlannedProductionMarkSelection(DevExpress.XtraGrid.Views.Grid.GridView view, bool isMultiSelection)
        {
            // Nothing is attached here; the grid keeps its default behaviour until AttachSingle or
            // AttachMulti runs.
            if (view == null) throw new ArgumentNullException();
            gridView = view;
            this.isMulti = isMultiSelection;
            
        }

        /// <summary>
        /// No check column and no selection list are set up; double-click and Enter reach the
        /// handlers below and, with isMulti false, accept the form.
        /// </summary>
        public void AttachSingle()
        {
            gridView.BeginUpdate();
            try
            {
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
            // A new empty list on each call, so calling AttachMulti again discards earlier picks.
            this.selectionList = new List<LG_PPRODORDPLANNING_VIEW>();
            gridView.BeginUpdate();
            try
            {
                edit = gridView.GridControl.RepositoryItems.Add("CheckEdit") as
                  DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
                // Unbound boolean column pinned at index 0 with a fixed width of 10; sorting,
                // moving, resizing and editing are off, so its values come only from
                // CustomUnboundColumnData and toggling runs through the click, key and
                // double-click handlers.
                column = gridView.Columns.Add();
                column.OptionsColumn.AllowSort = DefaultBoolean.False;
                column.AbsoluteIndex = 0;
                column.VisibleIndex = 0;
                column.Visible = true;
                column.FieldName = "CheckMarkSelection";
                column.Caption = "Mark";
                column.Name = "colMark";
                column.OptionsColumn.ShowCaption = false;
                column.OptionsColumn.AllowMove = false;
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.FixedWidth = true;
                column.UnboundType = UnboundColumnType.Boolean;
                column.Width = 10;
                
                column.ColumnEdit = edit; 
                // The header painter replaces the caption with a check box, and RowStyle colours
                // readonly and picked rows.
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
        public void Detach()
        {
            gridView.BeginUpdate();
            try
            {
                // Removes the check column and every handler either Attach method adds, inside one
                // update batch.
                gridView.Columns.Remove(column);
                gridView.CustomDrawColumnHeader -= new ColumnHeaderCustomDrawEventHandler(View_CustomDrawColumnHeader);
                gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(View_CustomUnboundColumnData);
                gridView.RowStyle -= new RowStyleEventHandler(View_RowStyle);
                gridView.KeyDown -= new KeyEventHandler(View_KeyDown);
                gridView.Click -= new EventHandler(View_Click);
                gridView.DoubleClick -= new EventHandler(View_DoubleClick);
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// A row counts as picked when any entry has the same LongRecordId and ITEMREF; a handle
        /// whose GetRow is null counts as unpicked.
        /// </summary>
        public bool isRowSelected(int rowHandle)
        {
            LG_PPRODORDPLANNING_VIEW row = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(rowHandle);
           
            if (row == null) return false;
            return selectionList.Any(p => p.LongRecordId == row.LongRecordId && p.ITEMREF == row.ITEMREF);
        }

        /// <summary>
        /// Used by RowStyle; a handle with no row object is treated as not readonly.
        /// </summary>
        private bool isRowReadonly(int rowHandle)
        {
            LG_PPRODORDPLANNING_VIEW rowInReadonly = gridView.GetRow(rowHandle) as LG_PPRODORDPLANNING_VIEW;
            if (rowInReadonly == null) return false;
            return rowInReadonly.Readonly;
            
        }

        /// <summary>
        /// To select rows entire same group in group header of planned order
        /// </summary>
        void selectRow(int rowHandle, bool value)
        {
            // Returns at once when the row is already in the requested state.
            if (isRowSelected(rowHandle) == value) return;

            LG_PPRODORDPLANNING_VIEW row = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(rowHandle);

            // Readonly rows and rows whose CanSelect is false keep their state; a null CanSelect
            // counts as selectable.
            if (row.Readonly || !row.CanSelect.GetValueOrDefault(true)) return;

            if (value)
            {
                
                selectionList.Add(row);

                // Example: picking a row with FICHENO F adds it, then adds each other visible row
                // with FICHENO F that is selectable and has no entry with equal LOGICALREF,
                // ITEMCODE, PLNAMOUNT and UNITCODE; Readonly is not checked here. The clicked row
                // already matches its own key, so it is not added twice.
                for (int i = 0; i < gridView.RowCount; i++)
                {

                    LG_PPRODORDPLANNING_VIEW row2 = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(gridView.GetVisibleRowHandle(i));
                    if (row2 == null) continue;
                    bool isInFicheInScope = !selectionList.Any(p => p.LOGICALREF == row2.LOGICALREF && p.ITEMCODE == row2.ITEMCODE && p.PLNAMOUNT == row2.PLNAMOUNT && p.UNITCODE == row2.UNITCODE);



                    if (isInFicheInScope && row2.CanSelect.GetValueOrDefault(true) && row.FICHENO == row2.FICHENO)
                    {
                          selectionList.Add(row2);

                    }
                }
                // RefreshRow repaints the clicked row; invalidate below redraws the rest of the
                // group and the header check.
                gridView.RefreshRow(rowHandle);
            }
            else
            {
 
                // Removes only the first entry matching the four-field key; when none matches,
                // Remove(null) returns false and the list is unchanged.
                selectionList.Remove(selectionList.FirstOrDefault(p => p.LOGICALREF == row.LOGICALREF && p.ITEMCODE == row.ITEMCODE && p.PLNAMOUNT == row.PLNAMOUNT && p.UNITCODE == row.UNITCODE));


                // finding row on current gridview having same FICHENO (read-only rows stay selected)

                for (int i = 0; i < gridView.RowCount; i++)
                {
                    LG_PPRODORDPLANNING_VIEW row2 = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(gridView.GetVisibleRowHandle(i));
                    if (row2 == null) continue;
                    // A sibling is dropped only if it is still listed, not readonly, selectable
                    // and shares FICHENO; each pass removes one matching entry.
                    if (selectionList.Any(p => p.LOGICALREF == row2.LOGICALREF && p.ITEMCODE == row2.ITEMCODE && p.PLNAMOUNT == row2.PLNAMOUNT && p.UNITCODE == row2.UNITCODE) && !row2.Readonly && row2.CanSelect.GetValueOrDefault(true) && row.FICHENO == row2.FICHENO)
                    {
                         selectionList.Remove(selectionList.FirstOrDefault(p => p.LOGICALREF == row2.LOGICALREF && p.ITEMCODE == row2.ITEMCODE && p.PLNAMOUNT == row2.PLNAMOUNT && p.UNITCODE == row2.UNITCODE));
                    }
                }
                gridView.RefreshRow(rowHandle);
            }
            invalidate();
        }

        /// <summary>
        /// Closes any open cell editor, then forces a full redraw with an empty
        /// BeginUpdate/EndUpdate pair so row styles, check values and the header box show the new
        /// list.
        /// </summary>
        private void invalidate()
        {
            gridView.CloseEditor();
            gridView.BeginUpdate();
            gridView.EndUpdate();
        }
        void invertRowSelection(int rowHandle)
        {
            
            
            // Group rows and other non-data handles are ignored, so Space on a group header does
            // nothing.
            if (gridView.IsDataRow(rowHandle))
            {
                
                selectRow(rowHandle, !isRowSelected(rowHandle));
            }
        }

        /// <summary>
        /// True only when at least one visible row exists and every visible row is picked. With 3
        /// visible rows and 2 picked it gives false, so a header click picks all; with 3 of 3 it
        /// gives true and the click clears. Rows filtered out are not checked.
        /// </summary>
        bool findColumnHeaderCheckEditValue()
        {
            if (gridView.RowCount == 0) return false;
            for (int i = 0; i < gridView.RowCount; i++)
                if (!isRowSelected(gridView.GetVisibleRowHandle(i)))
                {
                  
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Only visible, non-readonly rows are removed, so selections hidden by the current filter
        /// stay in the list.
        /// </summary>
        void clearSelection()
        {
            // Entries are matched by object equality here, not by key fields.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                LG_PPRODORDPLANNING_VIEW row = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(gridView.GetVisibleRowHandle(i));
                if (this.selectionList.Contains(row) && !row.Readonly)
                {
                    this.selectionList.Remove(row);
                   
                }
            }
            invalidate();
        }

        /// <summary>
        /// Picks each visible selectable row not yet in the list, by object equality; unlike
        /// selectRow it does not expand by FICHENO and does not skip Readonly rows.
        /// </summary>
        void selectAll()
        {

            for (int i = 0; i < gridView.RowCount; i++)
            {
                LG_PPRODORDPLANNING_VIEW row = (LG_PPRODORDPLANNING_VIEW)gridView.GetRow(gridView.GetVisibleRowHandle(i));
                if (row == null) continue;
                if (!this.selectionList.Contains(row))
                {
                    if (row.CanSelect.GetValueOrDefault(true))
                    {
                        this.selectionList.Add(row);
                        // The self-assignment leaves the value unchanged and only runs the FICHENO
                        // setter, like the marked refresh lines in PreSelect.
                        if (row.FICHENO != null)
                            row.FICHENO = row.FICHENO;
                    }

                }
            }

            invalidate();
        }

        /// <summary>
        /// Public entry to clearSelection: only visible rows are cleared, and readonly ones stay
        /// picked.
        /// </summary>
        public void ClearAll()
        {
            this.clearSelection();
        }

        /// <summary>
        /// Example: pColumn "CODE" with "AB" becomes [CODE] LIKE 'AB%', a prefix match, while a
        /// non-string 5 is inserted as is, giving [CODE] LIKE 5. A null value, an empty column name
        /// or a value whose text is empty adds no filter.
        /// </summary>
        public void AssignInitialFilter(string pColumn, object pValue)
        {
            if (string.IsNullOrEmpty(pColumn)) return;
            if (pValue == null) return;
            if (string.IsNullOrEmpty(pValue.ToString())) return;
            gridView.ActiveFilter.Add(gridView.Columns[pColumn], new ColumnFilterInfo(String.Format("[{0}] LIKE {1}", pColumn, (pValue is string ? String.Format("'{0}%'", pValue) : pValue)), "", pValue, ColumnFilterType.AutoFilter));
        }

        public void PreSelect(IList<LG_PPRODORDPLANNING_VIEW> pList, bool pReadonly)
        {
            // Works only in multi mode and only when the grid is bound through a BindingSource
            // whose DataSource is an IList of these rows; otherwise the current selection is left
            // as it is.
            if (!this.isMulti) return;
            if (pList == null) return;
            IList<LG_PPRODORDPLANNING_VIEW> viewList = null;
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<LG_PPRODORDPLANNING_VIEW>)
                viewList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<LG_PPRODORDPLANNING_VIEW>;

            if (viewList == null) return;
            // The previous selection, readonly rows included, is replaced rather than merged.
            if (this.selectionList.Any())
            {
                this.selectionList.Clear();
            }
            
            foreach (var item in pList)
            {
                // Each incoming item maps to the grid's own object by LongRecordId and ITEMREF, so
                // the list holds the instances the grid shows and equality checks elsewhere match.
                // SingleOrDefault throws if two grid rows share that key, items with no match are
                // skipped, and no FICHENO grouping is applied.
                LG_PPRODORDPLANNING_VIEW rv = viewList.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF);
                if (rv != null && !selectionList.Contains(rv))
                {
                    // Readonly is written onto the grid object itself, so it stays in the bound
                    // data and drives RowStyle.
                    rv.Readonly = pReadonly;
                    rv.FICHENO = item.FICHENO; // to refresh
                    rv.FICHENO = item.FICHENO; // to refresh
                    this.selectionList.Add(rv);
                }
            }
            invalidate();
        }
        public void PreSelect(IList<LG_PPRODORDPLANNING_VIEW> pList, Func<LG_PPRODORDPLANNING_VIEW, bool> readonlyCompare)
        {
            if (!this.isMulti) return;
            if (pList == null) return;

            IList<LG_PPRODORDPLANNING_VIEW> viewList = null;
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<LG_PPRODORDPLANNING_VIEW>)
                viewList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<LG_PPRODORDPLANNING_VIEW>;
            if (viewList == null) return;

            if (this.selectionList.Any())
            {
                this.selectionList.Clear();
            }

            foreach (var item in pList)
            {
                LG_PPRODORDPLANNING_VIEW rv = viewList.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF);
                if (rv != null && !selectionList.Contains(rv))
                {
                    // A null readonlyCompare leaves every matched row editable; the flag is
                    // overwritten for each matched row, clearing any earlier Readonly.
                    rv.Readonly = readonlyCompare != null && readonlyCompare(rv);
                    this.selectionList.Add(rv);
                }
            }
            invalidate();
        }

        public void PreSelect<VEntity>(IList<VEntity> pOtherList, Func<LG_PPRODORDPLANNING_VIEW, VEntity, bool> compare, Func<LG_PPRODORDPLANNING_VIEW, VEntity, bool> readonlyCompare)
        {
            if (!this.isMulti) return;
            if (pOtherList == null) return;
            IList<LG_PPRODORDPLANNING_VIEW> viewList = null;
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<LG_PPRODORDPLANNING_VIEW>)
                viewList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<LG_PPRODORDPLANNING_VIEW>;
            if (viewList == null) return;

            if (this.selectionList.Any())
            {
                this.selectionList.Clear();
            }
            foreach (var item in pOtherList)
            {
                // compare may match any number of grid rows per outside item. A row matched by
                // several items takes its Readonly flag from the first match, because Contains
                // skips the later ones.
                var matchingRows = viewList.Where(p => compare(p, item)).ToList<LG_PPRODORDPLANNING_VIEW>();
                foreach (LG_PPRODORDPLANNING_VIEW rv in matchingRows)
                {
                    if (!selectionList.Contains(rv))
                    {
                        rv.Readonly = readonlyCompare != null && readonlyCompare(rv, item);
                        this.selectionList.Add(rv);
                        
                    }
                }
            }
            invalidate();
        }

        #region Event Handlers

        void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
           
                // A get request reports list membership for the row behind the list-source index.
                // A set request goes through selectRow, so group expansion and readonly rules
                // apply.
                if (e.Column == column)
                {
                    if (e.IsGetData)
                        e.Value = isRowSelected(gridView.GetRowHandle(e.ListSourceRowIndex));
                    else
                        selectRow(gridView.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
                }
            
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.isMulti)
            {
                // In multi mode Space toggles the focused row. In single mode Enter sets the
                // owning form's DialogResult to OK, which closes a form shown modally.
                if (e.KeyCode == Keys.Space)
                    invertRowSelection(gridView.FocusedRowHandle);
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                    gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
            }


            
        }

     
        void View_Click(object sender, EventArgs e)
        {
            // Hit test at the current mouse position, converted to grid coordinates; only hits on
            // the check column act.
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView.CalcHitInfo(pt);
            if (hi.Column == column)
            {
                if (hi.InColumn)
                {
                    // Header click: if every visible row is picked, clear the visible non-readonly
                    // rows, otherwise pick all visible selectable rows.
                    if (findColumnHeaderCheckEditValue())
                        clearSelection();
                    else
                        selectAll();
                }
                if (hi.InRowCell)
                    invertRowSelection(hi.RowHandle);
            }
        }

        void View_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView.CalcHitInfo(pt);
            // Only row hits count, so double-clicking a header or an empty area does nothing.
            if (!hi.InRow) return;
            if (this.isMulti)
                invertRowSelection(hi.RowHandle);
            else
                gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
        }

        void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == column)
            {
                // The inner elements are cleared and the bare header background is painted, then
                // drawCheckBox draws the all-picked state. Handled stops the default header
                // drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                drawCheckBox(e.Graphics, e.Bounds, findColumnHeaderCheckEditValue());
                e.Handled = true;
            }
        }

        void View_RowStyle(object sender, RowStyleEventArgs e)
        {

            // Readonly takes precedence, so a readonly row that is also picked is painted dark
            // red, not in the highlight colour.
            if (isRowReadonly(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
           

            else if (isRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
           
        }

        #endregion
    }
}
