/*
 * Adds row marking to a DevExpress GridView whose rows are ISelectableEntity objects. In multi
 * mode, AttachMulti inserts an unbound Boolean column whose cell values are computed from
 * selectionList. Clicking a cell, pressing Space or double-clicking toggles one row, and clicking
 * the column header toggles all visible rows. In single mode, only double-click and Enter are
 * wired, and they close the hosting form with DialogResult.OK, optionally after a confirmation
 * driven by LimitedCompare and LimitedMessage. selectionList exists only after AttachMulti, so
 * PreSelect and every handler that reads the list need AttachMulti to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using Galdatix.Dralebex.Entity;
using System.Collections;
using DevExpress.Utils.Drawing;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// SelectionList class for GridView.
    /// </summary>
    public sealed partial class MarkSelection<TEntity> where TEntity : class, ISelectableEntity
    {
        /// <summary>
        /// Unbound check column created by AttachMulti and removed again by Detach; the event
        /// handlers recognise it by reference.
        /// </summary>
        private GridColumn column;
        /// <summary>
        /// Check editor taken from the grid control's repository and shown in the check column's
        /// cells.
        /// </summary>
        private RepositoryItemCheckEdit edit;
        private GridView gridView;
        /// <summary>
        /// Marked entities; stays null until AttachMulti creates it, and holds the grid's own row
        /// objects when PreSelect fills it.
        /// </summary>
        private IList<TEntity> selectionList;
        /// <summary>
        /// Decides whether key and double-click handlers toggle marks (true) or close the form with
        /// OK (false).
        /// </summary>
        private bool isMulti;
        private bool isInViewMode;

        //Checks the lock flag for the record
        private Func<TEntity, bool> _limitedCompare;

        /// <summary>
        /// Optional test for single mode: when it returns true for the focused row, Enter or
        /// double-click first asks the user to confirm with LimitedMessage.
        /// </summary>
        public Func<TEntity, bool> LimitedCompare
        {
            get { return _limitedCompare; }
            set { _limitedCompare = value; }
        }
        private string _limitedMessage;

        /// <summary>
        /// Format string passed to string.Format with Environment.NewLine as argument {0}, so a {0}
        /// placeholder becomes a line break in the question.
        /// </summary>
        public string LimitedMessage
        {
            get { return _limitedMessage; }
            set { _limitedMessage = value; }
        }

        #region Public properties.
        public MarkSelection(GridView view, bool isMultiSelection)
        {
            // The view is dereferenced by every member, so it is rejected here rather than failing
            // later.
            if (view == null)
            {
                throw new ArgumentNullException();
            }
            this.gridView = view;
            // Only the mode is recorded here; no handlers are attached until AttachSingle or
            // AttachMulti is called.
            this.isMulti = isMultiSelection;
        }

        /// <summary>
        /// Returns list of selected items.
        /// </summary>
        public IList<TEntity> SelectionList
        {
            get
            {
                return selectionList;
            }
        }

        /// <summary>
        /// Returns the focused item.
        /// </summary>
        public TEntity Selection
        {
            get
            {
                // Returns null when the focused row is not a TEntity, for example a group row.
                return gridView.GetFocusedRow() as TEntity;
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
                // Setting true unsubscribes the interaction handlers so the grid can no longer
                // change marks or close the form; setting false re-attaches nothing.
                if (value)
                {
                    this.gridView.BeginUpdate();
                    // Removing a handler that was never added has no effect, so this is harmless
                    // after AttachSingle, which never subscribes Click.
                    this.gridView.Click -= new EventHandler(View_Click);
                    this.gridView.KeyDown -= new KeyEventHandler(View_KeyDown);
                    this.gridView.DoubleClick -= new EventHandler(View_DoubleClick);
                    this.gridView.EndUpdate();
                }
            }
        }
        #endregion

        #region Attachment/Detachment operations.
        /// <summary>
        /// Attach SelectionList for single selection.
        /// </summary>
        public void AttachSingle()
        {
            try
            {
                // Batching the subscriptions inside BeginUpdate/EndUpdate avoids intermediate
                // redraws; the finally block guarantees EndUpdate even if a step throws.
                gridView.BeginUpdate();
                //Add events for single selection.
                gridView.DoubleClick += new EventHandler(View_DoubleClick);
                // Single mode subscribes only DoubleClick and KeyDown, so no check column, row
                // colouring or header drawing is added.
                gridView.KeyDown += new KeyEventHandler(View_KeyDown);
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Attach SelectionList for multi selection.
        /// </summary>
        public void AttachMulti()
        {
            // A new empty list replaces any earlier one, so calling AttachMulti again discards
            // existing marks.
            selectionList = new List<TEntity>();
            try
            {
                gridView.BeginUpdate();
                //Adding repository.
                edit = (gridView.GridControl.RepositoryItems.Add("CheckEdit")) as RepositoryItemCheckEdit;
                //Adding custom column.
                column = gridView.Columns.Add();
                column.OptionsColumn.AllowSort = DefaultBoolean.False;
                // Index 0 places the check column first, ahead of the data columns.
                column.AbsoluteIndex = 0;
                column.VisibleIndex = 0;
                column.Visible = true;
                
                // The field name is not a property of the entity; values come from
                // CustomUnboundColumnData because UnboundType is set below.
                column.FieldName = "CheckMarkSelection";
                column.Caption = "Mark";
                column.Name = "colMark";
                column.OptionsColumn.ShowCaption = false;
                column.OptionsColumn.AllowMove = false;
                // Editing is off, so the checkbox cannot be toggled through the editor; Click,
                // Space and double-click change the marks instead.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.FixedWidth = true;
                column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                column.Width = 10;
                column.ColumnEdit = edit;
                //Adding all events.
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

        /// <summary>
        /// Detach SelectionList.
        /// </summary>
        public void Detach()
        {
            try
            {
                gridView.BeginUpdate();
                //Remove previously added column into Grid.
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
        #endregion

        #region Helper methods.
        /// <summary>
        /// Returns status of row checking. True - checked, False - unchecked.
        /// </summary>
        /// <param name="rowHandle">row handle index.</param>
        /// <returns></returns>
        private bool isRowSelected(int rowHandle)
        {
            // Membership is decided by LongRecordId, not by reference, so an equal-id object that
            // is not the grid's instance still counts as marked. Non-entity rows such as group
            // rows report false.
            TEntity isRow = gridView.GetRow(rowHandle) as TEntity;
            if (isRow == null)
            {
                return false;
            }
            return selectionList.Any(p => p.LongRecordId == isRow.LongRecordId);
        }
        /// <summary>
        /// Returns status of row's readonly flag. True - readonly, False - not readonly.
        /// </summary>
        /// <param name="rowHandle"> row handle index.</param>
        /// <returns></returns>
        private bool isRowReadonly(int rowHandle)
        {
            TEntity isRow = gridView.GetRow(rowHandle) as TEntity;
            if (isRow == null)
            {
                return false;
            }
            // Read-only rows report true here; RowStyle uses this to colour them.
            return isRow.Readonly;
        }
        /// <summary>
        /// Set status of row selection.
        /// </summary>
        /// <param name="rowHandle">Row handle index.</param>
        /// <param name="value">True - checked, False - unchecked.</param>
        private void selectRow(int rowHandle, bool value)
        {
            // Returns early when the row is already in the requested state, so setting true twice
            // never adds a duplicate.
            if (isRowSelected(rowHandle) == value)
            {
                return;
            }
            TEntity isRow = gridView.GetRow(rowHandle) as TEntity;
            // A row is changed only when it is not read-only and CanSelect is true or null; a null
            // CanSelect counts as selectable.
            if ((!isRow.Readonly) && (isRow.CanSelect ?? true))
            {
                if (value)
                {
                    selectionList.Add(isRow);
                }
                else
                {
                    // List.Remove matches by Equals, unlike isRowSelected, which matches by
                    // LongRecordId.
                    selectionList.Remove(isRow);
                }
                // Refreshes only after an actual change, which keeps rapid toggling cheap.
                invalidate();
            }
        }
        /// <summary>
        /// Invalidate grid.
        /// </summary>
        private void invalidate()
        {
            // Closing the active editor first keeps a stale editor value from being shown; the
            // empty BeginUpdate/EndUpdate pair then makes the view refresh its rows, so the check
            // cells and row colours reflect selectionList.
            gridView.CloseEditor();
            gridView.BeginUpdate();
            gridView.EndUpdate();
        }
        /// <summary>
        /// Revert checkbox if row selected/un-selected.
        /// </summary>
        /// <param name="rowHandle">Row handle index.</param>
        private void invertRowSelection(int rowHandle)
        {
            // Ignores group and other non-data handles, so a click on a group row changes nothing.
            if (gridView.IsDataRow(rowHandle))
            {
                selectRow(rowHandle, !isRowSelected(rowHandle));
            }
        }
        /// <summary>
        /// Find column header check edit value.
        /// </summary>
        /// <returns>True - all rows are selected or False - not all rows are selected.</returns>
        private bool findColumnHeaderCheckEditValue()
        {
            // An empty grid shows an unchecked header, so a header click on it goes to selectAll.
            if (gridView.RowCount == 0)
            {
                return false;
            }
            // RowCount counts visible rows, so filtered-out rows do not affect the header.
            // Example: 3 visible rows with 2 marked returns false at the unmarked one, and a
            // header click then selects all.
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
        /// Clear selection.
        /// </summary>
        private void clearSelection()
        {
            // Only visible rows are cleared, so marks on rows hidden by a filter survive.
            for (int loopCount = 0; loopCount < gridView.RowCount; loopCount++)
            {
                TEntity currentTEntity = gridView.GetRow(gridView.GetVisibleRowHandle(loopCount)) as TEntity;
                // Read-only rows, such as those pre-selected with pReadonly true, keep their
                // marks; a header click can therefore leave the header checked if every visible
                // row is read-only and marked.
                if (selectionList.Contains(currentTEntity) && !currentTEntity.Readonly)
                {
                    selectionList.Remove(currentTEntity);
                }
            }
            invalidate();
        }

        /// <summary>
        /// Removes every visible mark except the one on exceptRowHandle, including read-only marks,
        /// unlike the parameterless overload.
        /// </summary>
        private void clearSelection(int exceptRowHandle)
        {
            for (int loopCount = 0; loopCount < gridView.RowCount; loopCount++)
            {
                int curRowHandle = gridView.GetVisibleRowHandle(loopCount);
                if (curRowHandle != exceptRowHandle)
                {
                    TEntity currentTEntity = gridView.GetRow(curRowHandle) as TEntity;
                    if (selectionList.Contains(currentTEntity))
                    {
                        selectionList.Remove(currentTEntity);
                    }
                }
            }
            invalidate();

        }
        /// <summary>
        /// All rows select.
        /// </summary>
        private void selectAll()
        {
            // Adds every visible entity that is not already in the list and whose CanSelect is
            // true or null; Readonly is not checked here.
            for (int loopCount = 0; loopCount < gridView.RowCount; loopCount++)
            {
                TEntity currentTEntity = gridView.GetRow(gridView.GetVisibleRowHandle(loopCount)) as TEntity;
                // The null check skips group rows, whose GetRow result is not a TEntity.
                if (currentTEntity != null && !selectionList.Contains(currentTEntity))
                {
                    if (currentTEntity.CanSelect ?? true)
                    {
                        selectionList.Add(currentTEntity);
                    }
                }
            }
            invalidate();
        }

        public void AssignInitialFilter(string pColumn, object pValue)
        {
            // The filter is skipped when the column name is empty or the value is null or renders
            // as empty text.
            if ((!string.IsNullOrEmpty(pColumn)) && (pValue != null) && (!string.IsNullOrEmpty(pValue.ToString())))
            {
                // Strings become a prefix match and other values are inserted as-is. For example,
                // column "Code" with "AB" gives [Code] LIKE 'AB%', and column "Qty" with 5 gives
                // [Qty] LIKE 5. The column is looked up by name in gridView.Columns.
                gridView.ActiveFilter.Add(gridView.Columns[pColumn], new ColumnFilterInfo(string.Format("[{0}] LIKE {1}", pColumn, pValue is string ? string.Format("'{0}%'", pValue) : pValue), "", pValue, ColumnFilterType.AutoFilter));
            }
        }

        /// <summary>
        /// Pre-select items.
        /// </summary>
        /// <param name="pList"></param>
        public void PreSelect(IList<TEntity> pList, bool pReadonly)
        {
            // Pre-selection applies only in multi mode; in single mode the call does nothing.
            if (!isMulti)
                return;
            if (pList == null)
                return;
            IList<TEntity> dataList = null;
            // The grid's data must be a BindingSource wrapping an IList<TEntity>; any other data
            // source leaves the selection untouched.
            if ((gridView.GridControl.DataSource is BindingSource) && ((gridView.GridControl.DataSource as BindingSource).DataSource is IList<TEntity>))
                dataList = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<TEntity>;
            if (dataList == null)
                return;
            // Any earlier marks, including read-only ones, are replaced rather than merged.
            if (selectionList.Any())
                selectionList.Clear();

            // Indexing the grid's rows by LongRecordId lets the loop swap each incoming item for
            // the grid's own instance, which the reference-based Contains and Remove calls need.
            // ToDictionary throws if two rows share a LongRecordId.
            var dctData = dataList.ToDictionary(item => item.LongRecordId, item => item);
            var hashSelection = new HashSet<TEntity>(selectionList);
            foreach (var srcItem in pList)
            {
                TEntity dstItem = srcItem;
                // Items whose LongRecordId is not in the grid data are skipped.
                if (dctData.TryGetValue(srcItem.LongRecordId, out dstItem))
                {
                    // Readonly is written on the grid's row object itself, so it also affects
                    // RowStyle colouring and later clearSelection calls.
                    dstItem.Readonly = pReadonly;
                    selectionList.Add(dstItem);
                }
            }

            invalidate();
        }

        /// <summary>
        /// Pre-select items
        /// </summary>
        /// <param name="pList"></param>
        /// <param name="readonlyCompare"></param>
        public void PreSelect(IList<TEntity> pList, Func<TEntity, bool> readonlyCompare)
        {
            if (!isMulti)
                return;
            if (pList == null)
                return;
            IList<TEntity> dataList = null;
            if ((gridView.GridControl.DataSource is BindingSource) && ((gridView.GridControl.DataSource as BindingSource).DataSource is IList<TEntity>))
                dataList = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<TEntity>;
            if (dataList == null)
                return;
            if (selectionList.Any())
                selectionList.Clear();

            // Same matching as the pReadonly overload, except that read-only is decided per row.
            var dctData = dataList.ToDictionary(item => item.LongRecordId, item => item);
            var hashSelection = new HashSet<TEntity>(selectionList);
            foreach (var srcItem in pList)
            {
                TEntity dstItem = srcItem;
                if (dctData.TryGetValue(srcItem.LongRecordId, out dstItem))
                {
                    // A null readonlyCompare makes every pre-selected row editable.
                    dstItem.Readonly = readonlyCompare != null && readonlyCompare(dstItem);
                    selectionList.Add(dstItem);
                }
            }

            invalidate();
        }

        /// <summary>
        /// Pre-select items
        /// </summary>
        /// <param name="pOtherList">Other items for checking</param>
        /// <param name="compare">Compare items</param>
        /// <param name="readonlyCompare">If returns 'true' item will become read-only</param>
        public void PreSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            if (!isMulti)
                return;
            if (pOtherList == null)
                return;
            IList<TEntity> dataList = null;
            if ((gridView.GridControl.DataSource is BindingSource) && ((gridView.GridControl.DataSource as BindingSource).DataSource is IList<TEntity>))
                dataList = (gridView.GridControl.DataSource as BindingSource).DataSource as IList<TEntity>;
            if (dataList == null)
                return;
            if (selectionList.Any())
                selectionList.Clear();

            // Every grid row for which compare returns true with any item of pOtherList is
            // selected, so a single other item can mark several rows.
            foreach (var item in pOtherList)
            {
                var dctData = dataList.ToDictionary(p => p.LongRecordId, p => p);
                var hashSelection = new HashSet<TEntity>(selectionList);
                // ToList snapshots the matches before the list is modified in this loop.
                foreach (var srcItem in dataList.Where(p => compare(p, item)).ToList())
                {
                    TEntity dstItem = srcItem;
                    if (dctData.TryGetValue(srcItem.LongRecordId, out dstItem))
                    {
                        // When a row matches several other items, each match rewrites Readonly, so
                        // the last matching item decides it.
                        dstItem.Readonly = readonlyCompare != null && readonlyCompare(srcItem, item);
                        // The Contains check stops a row matched by several other items from being
                        // added more than once.
                        if (!selectionList.Contains(srcItem))
                            selectionList.Add(srcItem);
                    }
                }
            }

            invalidate();
        }


        #endregion

        #region Event handlers.
        //Event for check column data
        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Other unbound columns in the view are left to their own handlers.
            if (e.Column == column)
            {
                if (e.IsGetData)
                {
                    // ListSourceRowIndex is converted to a row handle because the selection
                    // helpers work with handles.
                    e.Value = isRowSelected(gridView.GetRowHandle(e.ListSourceRowIndex));
                }
                else
                {
                    // Writes made through the grid go through selectRow, so read-only and
                    // CanSelect rules still apply.
                    selectRow(gridView.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
                }
            }
        }

        //Event for KeyDown.
        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            if (isMulti)
            {
                // Space toggles the focused row; Enter accepts the dialog with the current marks.
                if (e.KeyCode == Keys.Space)
                {
                    invertRowSelection(gridView.FocusedRowHandle);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Setting DialogResult on the hosting form closes it when it was shown
                    // modally.
                    gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
                }
            }
            if (!isMulti)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    TEntity currentRow = gridView.GetFocusedRow() as TEntity;
                    // Only rows that LimitedCompare flags need confirmation; a null LimitedCompare
                    // accepts every row directly.
                    if (_limitedCompare != null && _limitedCompare(currentRow))
                    {
                        // A negative answer leaves the form open and the focus unchanged.
                        if (!ApplicationForm.ShowQuestionMessage(string.Format(_limitedMessage, Environment.NewLine)))
                            return;
                    }
                    gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
                }
            }
        }

        private void View_Click(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so the hit test finds what was
            // clicked.
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);
            // Clicks outside the check column are ignored, so clicking data cells only moves
            // focus.
            if (info.Column == this.column)
            {
                //If the header is clicked
                if (info.InColumn)
                {
                    //This toggles the check for all rows.
                    if (findColumnHeaderCheckEditValue())
                    {
                        clearSelection();// Unselect all
                    }
                    else
                    {
                        selectAll(); // Select all.
                    }
                }
                if (info.InRowCell)
                {//Changing the check for just a single row.
                    // A cell click in the check column toggles just that row.
                    invertRowSelection(info.RowHandle);
                }
            }
        }
        //Event fires on DoubleClick.
        private void View_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);
            // Double-clicks on headers, empty space or other non-row areas are ignored.
            if (!info.InRow)
            {
                return;
            }
            if (isMulti)
            {
                // In multi mode a double-click toggles the row under the mouse.
                invertRowSelection(info.RowHandle);
            }
            else
            {
                // Single mode uses the focused row, which the first click of the double-click has
                // normally moved to the clicked row.
                TEntity currentRow = gridView.GetFocusedRow() as TEntity;
                if (_limitedCompare != null && _limitedCompare(currentRow))
                {
                    if (!ApplicationForm.ShowQuestionMessage(string.Format(_limitedMessage, Environment.NewLine)))
                        return;
                }
                gridView.GridControl.FindForm().DialogResult = DialogResult.OK;
            }

        }

        //Event for drawing check column header.
        private void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == column)
            {
                // Clearing the inner elements drops the default caption and glyphs, so only the
                // background is drawn before the checkbox.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                // The box shows checked only when every visible row is marked, as computed by
                // findColumnHeaderCheckEditValue.
                this.drawCheckBox(e.Graphics, e.Bounds, this.findColumnHeaderCheckEditValue());
                // Marking the event handled stops the grid from drawing the default header over
                // the custom one.
                e.Handled = true;
            }

        }

        /// <summary>
        /// Draws the header check box, centred in the header cell.
        /// </summary>
        void drawCheckBox(System.Drawing.Graphics g, System.Drawing.Rectangle r, bool pChecked)
        {
            // Centres a 13 by 13 box using integer division. For a header at (0,0) sized 40 by 20,
            // the box lands at (13,3).
            var box = new System.Drawing.Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
            System.Windows.Forms.ControlPaint.DrawCheckBox(g, box, pChecked ? System.Windows.Forms.ButtonState.Checked : System.Windows.Forms.ButtonState.Normal);
        }

        //Event for Row style.
        private void View_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Read-only rows take precedence, so a read-only marked row is shown dark red rather
            // than highlighted.
            if (isRowReadonly(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
                return;
            }
            // Unmarked, editable rows keep the view's default appearance.
            if (isRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
        }
        #endregion
    }
}
