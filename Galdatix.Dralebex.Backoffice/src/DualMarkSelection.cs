/*
 * Adds a check-mark column to a DevExpress GridView and keeps a list of marked entities beside the
 * grid's own data. AttachMulti creates an unbound Boolean column and hooks three view events.
 * CustomUnboundColumnData reads and writes marks through selectionList, CustomDrawColumnHeader
 * paints a header check box that is checked when every visible row is marked, and RowStyle colours
 * read-only and marked rows. Every change to the marks ends in invalidate so the grid repaints.
 * AttachMulti is the only place that creates selectionList and column, so it has to run before the
 * selection members; Detach takes the column and handlers off again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Galdatix.Dralebex.Backoffice
{

    public sealed partial class DualMarkSelection<TEntity, LEntity>
        where TEntity : class, Galdatix.Dralebex.Entity.IDualSelectableEntity<LEntity>
        where LEntity : class, Galdatix.Dralebex.Entity.ISelectableEntity
    {
        #region Variables

        /// <summary>
        /// The mark column created by AttachMulti; the event handlers compare e.Column against it
        /// by reference to pick out their own work.
        /// </summary>
        GridColumn column;
        RepositoryItemCheckEdit edit;
        GridView gridView;
        /// <summary>
        /// Marked entities; it can still hold rows that the current filter hides, because only
        /// visible rows are visited when clearing.
        /// </summary>
        IList<TEntity> selectionList;
        /// <summary>
        /// Set once by the constructor; every PreSelect overload returns at once when it is false.
        /// </summary>
        bool isMulti;
        bool isInViewMode;

        #endregion

        #region properties

        public IList<TEntity> SelectionList
        {
            get
            {
                return selectionList;
            }
        }

        public TEntity Selection
        {
            get
            {
                // The as-cast yields null when the focused row is not a TEntity, such as a group
                // row.
                return gridView.GetFocusedRow() as TEntity;
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return isInViewMode;
            }
            set
            {

                // A true value only forces a grid refresh through an empty BeginUpdate/EndUpdate
                // pair; false does nothing.
                if (value)
                {
                    gridView.BeginUpdate();
                    gridView.EndUpdate();
                }
            }
        }

        public GridColumn Column
        {
            get
            {
                return column;
            }
        }

        public GridView GridView
        {
            get
            {
                return gridView;
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Only stores the view; no column or handler exists until AttachSingle or AttachMulti
        /// runs.
        /// </summary>
        public DualMarkSelection(GridView view, bool isMultiSelection)
        {
            if (view == null)
                throw new ArgumentNullException();

            gridView = view;
            isMulti = isMultiSelection;
        }
        #endregion

        #region public

        public void AttachSingle()
        {

            try
            {
                gridView.BeginUpdate();
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        public void AttachMulti()
        {
            // A fresh list on each call, so marks from an earlier attach are dropped.
            selectionList = new List<TEntity>();

            try
            {
                gridView.BeginUpdate();
                // The check edit is registered in the grid control's repository so the column can
                // use it as its in-cell editor.
                edit = gridView.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;
                column = gridView.Columns.Add();
                column.OptionsColumn.AllowSort = DefaultBoolean.False;
                // Absolute and visible index 0 put the mark column first, ahead of the data
                // columns.
                column.AbsoluteIndex = 0;
                column.VisibleIndex = 0;
                column.Visible = true;
                // No data field has this name; with UnboundType Boolean the grid asks
                // CustomUnboundColumnData for every cell value instead.
                column.FieldName = "CheckDualMarkSelection";
                column.Caption = "Mark";
                column.Name = "colMark";
                column.OptionsColumn.ShowCaption = false;
                column.OptionsColumn.AllowMove = false;
                // With editing off the check box cannot be toggled in place, so marks change
                // through this class's methods.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.AllowSize = false;
                column.OptionsColumn.FixedWidth = true;
                column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                column.Width = 10;
                column.ColumnEdit = edit;

                // Handlers are attached inside the update block so the first repaint after
                // EndUpdate already uses them.
                gridView.CustomDrawColumnHeader  += new ColumnHeaderCustomDrawEventHandler(View_CustomDrawColumnHeader);
                gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(View_CustomUnboundColumnData);
                gridView.RowStyle += new RowStyleEventHandler(View_RowStyle);
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        public void Detach()
        {

            try
            {
                gridView.BeginUpdate();

                gridView.Columns.Remove(column);

                // A new delegate for the same instance method compares equal to the one added, so
                // the -= takes off the handler attached in AttachMulti.
                gridView.CustomDrawColumnHeader  -= new ColumnHeaderCustomDrawEventHandler(View_CustomDrawColumnHeader);
                gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(View_CustomUnboundColumnData);
                gridView.RowStyle -= new RowStyleEventHandler(View_RowStyle);
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Matches by LongRecordId rather than by instance, so a separate object with the same id
        /// counts as marked; a group or invalid handle gives false.
        /// </summary>
        bool isRowSelected(int rowHandle)
        {
            TEntity row = gridView.GetRow(rowHandle) as TEntity;
            if (row == null)
                return false;

            return selectionList.Any(p => p.LongRecordId == row.LongRecordId);
        }


        /// <summary>
        /// Non-entity rows count as not read-only, so RowStyle leaves them alone.
        /// </summary>
        bool isRowReadonly(int rowHandle)
        {
            TEntity row = gridView.GetRow(rowHandle) as TEntity;
            if (row == null)
                return false;

            return row.Readonly;            
        }

        
        void selectRow(int rowHandle, bool value)
        {
            // Returns early when the row already has the wanted state, so repeated calls do no
            // repaint.
            if (isRowSelected(rowHandle) == value)
                return;

            TEntity item = (TEntity)gridView.GetRow(rowHandle);

            // CanSelect is nullable; only an explicit false blocks the row, and null lets it
            // through.
            if (item.Readonly || item.CanSelect == false)
                return;

            if (value)
                selectionList.Add(item);
            else
                selectionList.Remove(item);

            invalidate();
        }

        /// <summary>
        /// CloseEditor ends any open in-cell editor first; the empty update pair then makes the
        /// view redraw and request unbound values and row styles again.
        /// </summary>
        void invalidate()
        {
            gridView.CloseEditor();
            gridView.BeginUpdate();
            gridView.EndUpdate();
        }

        void invertRowSelection(int rowHandle)
        {
            // IsDataRow keeps group rows and other non-data handles from being toggled.
            if (gridView.IsDataRow(rowHandle))
                selectRow(rowHandle, !isRowSelected(rowHandle));
        }

        /// <summary>
        /// Walks visible rows only: with 3 visible rows of which 2 are marked the result is false,
        /// and any group row also gives false because isRowSelected returns false for it.
        /// </summary>
        bool findColumnHeaderCheckEditValue()
        {

            // An empty view shows an unchecked header rather than a checked one.
            if (gridView.RowCount == 0)
                return false;

            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (!isRowSelected(gridView.GetVisibleRowHandle(i)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only non-readonly rows visible in the view are unmarked. Selected rows hidden by a filter
        /// stay in selectionList.
        /// </summary>
        public void clearSelection()
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                TEntity item = ((TEntity)gridView.GetRow(gridView.GetVisibleRowHandle(i)));

                if (selectionList.Contains(item) && !item.Readonly)       
                    selectionList.Remove(item); //foreach olmadigindan -> Collection was modified; enumeration operation may not execute. uyarisini almiyoruz
            }
            // One repaint after the loop instead of one per removed row.
            invalidate();
        }

        /// <summary>
        /// Unlike the public overload, this one also unmarks read-only rows; only the row with
        /// exceptRowHandle keeps its mark.
        /// </summary>
        void clearSelection(int exceptRowHandle)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                int rowHandle = gridView.GetVisibleRowHandle(i);
                if (rowHandle != exceptRowHandle)
                {
                    TEntity item = ((TEntity)gridView.GetRow(rowHandle));

                    if (selectionList.Contains(item))
                        selectionList.Remove(item); //foreach olmadigindan -> Collection was modified; enumeration operation may not execute. uyarisini almiyoruz 
                }
            }

            invalidate();
        }

        /// <summary>
        /// Adds every visible row not already in the list whose CanSelect is null or true; Readonly
        /// is not checked here.
        /// </summary>
        void selectAll()
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                TEntity item = ((TEntity)gridView.GetRow(gridView.GetVisibleRowHandle(i)));

                if (selectionList.Contains(item) == false)
                {
                    if (item.CanSelect ?? true)
                        selectionList.Add(item);
                }
            }

            invalidate();
        }

        /// <summary>
        /// Adds a starts-with auto filter: for column "Code" and value "A'B" the criterion is
        /// [Code] LIKE 'A''B%', quotes doubled; a non-string value is put into the text as its
        /// ToString result. Nothing happens when the column name, the value or its text is empty.
        /// </summary>
        public void AssignInitialFilter(string pColumn, object pValue)
        {
            if (!string.IsNullOrEmpty(pColumn) && pValue != null && !string.IsNullOrEmpty(pValue.ToString()))
            {
                var fi = new ColumnFilterInfo(string.Format("[{0}] LIKE {1}", pColumn, (pValue is string) ? string.Format("'{0}%'", pValue.ToString().Replace("'", "''")) : pValue), "", pValue, ColumnFilterType.AutoFilter);
                gridView.ActiveFilter.Add(gridView.Columns[pColumn], fi);
            }
        }

        #endregion

        #region public api

        /// <summary>
        /// Replaces the selection with the grid's own instances whose LongRecordId appears in pList
        /// and gives each of them pReadonly. The grid source has to be a BindingSource over an
        /// IList&lt;TEntity&gt;; otherwise it returns without clearing the current marks.
        /// </summary>
        public void PreSelect(IList<TEntity> pList, bool pReadonly)
        {
            if (!isMulti)           //single selection'da bu yontemi kullanamazdik, zira "OneToOne" dualselection'a karsilik geliyor,
                return;             //( one basarili select; Tecrube ile basarili butonu disable  )

            if (pList == null)
                return;

            //Performans acisindan herhangi bir selection-made synchronization'a gecmeden once
            //aktif olan bu selection'i temizlemeliyiz ( existing selection might be entered by MES-IND-CODE-ENG pages )                        
            //IMPORTANT ASSERTION ( gridview content should have been stored in global variable )

            IList<TEntity> globalList = null;
            //store view contents as a collection ( assume that data source is a binding source )
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource)
            {
                if ((gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<TEntity>)
                    globalList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<TEntity>;
            }

            if (globalList == null)
                return;

            if (selectionList.Any())                        //clear selection
                selectionList.Clear();

            // Maps ids to the grid's instances so the selection holds the objects the view shows;
            // ToDictionary throws if two grid rows share a LongRecordId.
            Dictionary<ulong, TEntity> viewDict = globalList.ToDictionary(item => item.LongRecordId, item => item);

            HashSet<TEntity> selection = new HashSet<TEntity>(selectionList);

            foreach (var item in pList)
            {
                TEntity target = item;
                // TryGetValue replaces target with the grid instance; pList items with no matching
                // id are skipped.
                if (viewDict.TryGetValue(item.LongRecordId,out target))
                {
                    ((Galdatix.Dralebex.Entity.ISelectableEntity)target).Readonly = pReadonly;

                        selectionList.Add(target);
                }
            }

            invalidate();
        }

        /// <summary>
        /// Same flow as the pReadonly overload, but each matched entity's Readonly comes from
        /// readonlyCompare, and a null delegate leaves all of them editable.
        /// </summary>
        public void PreSelect(IList<TEntity> pList, Func<TEntity,bool> readonlyCompare)
        {
            if (!isMulti)           //single selection'da bu yontemi kullanamazdik, zira "OneToOne" dualselection'a karsilik geliyor,
                return;             //( one basarili select; Tecrube ile basarili butonu disable  )

            if (pList == null)
                return;

            //Performans acisindan herhangi bir selection-made synchronization'a gecmeden once
            //aktif olan bu selection'i temizlemeliyiz ( existing selection might be entered by MES-IND-CODE-ENG pages )                        
            //IMPORTANT ASSERTION ( gridview content should have been stored in global variable )

            IList<TEntity> globalList = null;
            //store view contents as a collection ( assume that data source is a binding source )
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource)
            {
                if ((gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<TEntity>)
                    globalList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<TEntity>;
            }

            if (globalList == null)
                return;

            if (selectionList.Any())                        //clear selection
                selectionList.Clear();

            Dictionary<ulong, TEntity> viewDict = globalList.ToDictionary(item => item.LongRecordId, item => item);

            HashSet<TEntity> selection = new HashSet<TEntity>(selectionList);

            foreach (var item in pList)
            {
                TEntity target = item;
                if (viewDict.TryGetValue(item.LongRecordId, out target))
                {
                    ((Galdatix.Dralebex.Entity.ISelectableEntity)target).Readonly = readonlyCompare == null ? false : readonlyCompare(target);

                    selectionList.Add(target);
                }
            }

            invalidate();
        }


        /// <summary>
        /// For each item of pOtherList, marks every grid entity that compare pairs with it. When
        /// several items match one entity it is added once, and its Readonly comes from the last
        /// matching item. globalList is scanned once per item of pOtherList.
        /// </summary>
        public void PreSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            if (!isMulti)           //single selection'da bu yontemi kullanamazdik, zira "OneToOne" dualselection'a karsilik geliyor,
                return;             //( one basarili select; Tecrube ile basarili butonu disable  )

            if (pOtherList == null)
                return;

            //Performans acisindan herhangi bir selection-made synchronization'a gecmeden once
            //aktif olan bu selection'i temizlemeliyiz ( existing selection might be entered by MES-IND-CODE-ENG pages )                        
            //IMPORTANT ASSERTION ( gridview content should have been stored in global variable )

            IList<TEntity> globalList = null;
            //store view contents as a collection ( assume that data source is a binding source )
            if (gridView.GridControl.DataSource is System.Windows.Forms.BindingSource)
            {
                if ((gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<TEntity>)
                    globalList = (gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<TEntity>;
            }

            if (globalList == null)
                return;

            if (selectionList.Any())                        //clear selection
                selectionList.Clear();

            Dictionary<ulong, TEntity> viewDict = globalList.ToDictionary(item => item.LongRecordId, item => item);

            HashSet<TEntity> selection = new HashSet<TEntity>(selectionList);

            foreach (var item in pOtherList)
            {

                foreach (TEntity candidate in globalList.Where(p => compare(p, item)).ToList())
                {
                    TEntity target = candidate;
                    if (viewDict.TryGetValue(candidate.LongRecordId, out target))
                    {
                        ((Galdatix.Dralebex.Entity.ISelectableEntity)target).Readonly = readonlyCompare == null ? false : readonlyCompare(candidate, item);

                        // The Contains check keeps an entity matched by several other-list items
                        // from being added twice.
                        if (!selectionList.Contains(candidate))
                            selectionList.Add(candidate);
                    }
                }
            }

            invalidate();
        }


        public void InvertRowSelection(int rowHandle)
        {
            invertRowSelection(rowHandle);
        }

        /// <summary>
        /// Like selectRow, but first assigns list to the entity's List property; this happens on
        /// unmarking as well as on marking.
        /// </summary>
        public void RowSelection(int rowHandle, bool value, IList<LEntity> list )
        {
            if (gridView.IsDataRow(rowHandle))
            {
                if (isRowSelected(rowHandle) == value)
                    return;

                TEntity item = (TEntity)gridView.GetRow(rowHandle);

                if (item.Readonly || item.CanSelect == false)
                    return;

                item.List = list;

                if (value)
                    selectionList.Add(item);
                else
                    selectionList.Remove(item);

                invalidate();
            }
        }

        /// <summary>
        /// The as-cast skips group rows, so this works on a grouped view; like selectAll, it adds
        /// read-only rows whose CanSelect allows it.
        /// </summary>
        public void SelectAll()
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                TEntity item = gridView.GetRow(gridView.GetVisibleRowHandle(i)) as TEntity;

                if (item != null && selectionList.Contains(item) == false)
                {
                    if (item.CanSelect ?? true)
                        selectionList.Add(item);
                }
            }

            invalidate();
        }

        public bool FindColumnHeaderCheckEditValue()
        {
            return findColumnHeaderCheckEditValue();
        }

        #endregion

        #region view events
        /// <summary>
        /// ListSourceRowIndex indexes the data source, so it is turned into a row handle before the
        /// row helpers are used.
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
                    // A value written into the unbound cell is passed to selectRow, which applies
                    // the same read-only and CanSelect rules.
                    selectRow(gridView.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
                }
            }
        }

        void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == column)
            {
                // Clearing the inner elements removes caption and sort glyphs, so the painter
                // draws only the header background under the check box.
                e.Info.InnerElements.Clear();
                e.Painter. DrawObject(e.Info);
                drawCheckBox(e.Graphics, e.Bounds, findColumnHeaderCheckEditValue());
                // Handled stops the grid from painting its default header over this one.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the header check box, centred in the header cell.
        /// </summary>
        void drawCheckBox(System.Drawing.Graphics g, System.Drawing.Rectangle r, bool pChecked)
        {
            // Centres a 13-pixel box: for a header at (100,20) sized 40×21 the box lands at
            // (113,24); with the 10-pixel column width, (10-13)/2 gives -1, so the box starts one
            // pixel left of the cell.
            var box = new System.Drawing.Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
            System.Windows.Forms.ControlPaint.DrawCheckBox(g, box, pChecked ? System.Windows.Forms.ButtonState.Checked : System.Windows.Forms.ButtonState.Normal);
        }

        void View_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Read-only takes priority: a read-only row that is also marked is painted dark red,
            // not in the highlight colour.
            if (isRowReadonly(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
            else if(isRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
        }
        #endregion
    }
}
