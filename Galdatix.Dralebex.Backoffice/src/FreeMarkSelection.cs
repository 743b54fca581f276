/*
 * Adds row selection to a DevExpress grid of PRO_IO_BARCODE_LIST rows. In single mode,
 * AttachSingle makes a double-click or Enter close the owning form with OK, and the focused row is
 * the result. In multi mode, AttachMulti adds an unbound check column whose cell values come from
 * selectionList, which is the result. Clicks, Space, double-clicks and the header check box add or
 * remove rows through selectRow, selectAll and clearSelection. Selecting a row copies AVAMOUNT
 * into INSAMOUNT, and unselecting sets it to 0. PreSelect fills the list from the grid's
 * BindingSource data, and Detach unhooks the handlers and removes the column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice {
    public partial class FreeMarkSelection {
        /// <summary>
        /// Set once by the constructor and never null. Every handler and column change targets this
        /// view.
        /// </summary>
        readonly GridView gridView;
        /// <summary>
        /// Check editor added to the grid's repository by AttachMulti and used as the mark column's
        /// editor.
        /// </summary>
        RepositoryItemCheckEdit edit;
        /// <summary>
        /// The unbound mark column. It stays null until AttachMulti runs.
        /// </summary>
        GridColumn column;
        /// <summary>
        /// Created by AttachMulti. isRowSelected and PreSelect read it, so they need AttachMulti to
        /// have run first.
        /// </summary>
        IList<PRO_IO_BARCODE_LIST> selectionList;
        /// <summary>
        /// Decides whether Space or Enter and double-click toggle rows or close the form. PreSelect
        /// does nothing when this is false.
        /// </summary>
        bool isMulti;
        bool isInViewMode = false;

        public IList<PRO_IO_BARCODE_LIST> SelectionList { get { return this.selectionList; } }

        /// <summary>
        /// Setting true unhooks the click, key and double-click handlers, so rows can no longer be
        /// toggled and the form can no longer be closed from the grid. Setting false hooks nothing
        /// back. Row colouring, header drawing and cell data stay hooked.
        /// </summary>
        public bool IsInViewMode {
            get { return isInViewMode; }
            set {
                isInViewMode = value;
                if (value) {
                    this.gridView.BeginUpdate();
                    this.gridView.Click -= View_Click;
                    this.gridView.KeyDown -= View_KeyDown;
                    this.gridView.DoubleClick -= View_DoubleClick;
                    this.gridView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The focused row cast to the entity; this is the result in single mode.
        /// </summary>
        public PRO_IO_BARCODE_LIST Selection {
            get { return (PRO_IO_BARCODE_LIST)this.gridView.GetFocusedRow(); }
        }

        /// <summary>
        /// Only stores the view and the mode. Nothing is hooked until AttachSingle or AttachMulti
        /// is called.
        /// </summary>
        public FreeMarkSelection(GridView view, bool isMultiSelection) {
            if (view == null)
                throw new ArgumentNullException();
            this.gridView = view;
            this.isMulti = isMultiSelection;
        }

        /// <summary>
        /// With isMulti false, View_DoubleClick and View_KeyDown set the form's DialogResult to OK.
        /// The try/finally keeps BeginUpdate and EndUpdate paired even if hooking throws.
        /// </summary>
        public void AttachSingle() {
            try {
                this.gridView.BeginUpdate();
                this.gridView.DoubleClick += View_DoubleClick;
                this.gridView.KeyDown += View_KeyDown;
            }
            finally { this.gridView.EndUpdate(); }
        }

        public void AttachMulti() {
            this.selectionList = new List<PRO_IO_BARCODE_LIST>();
            try {
                this.gridView.BeginUpdate();
                // Registers a new check editor in the control's repository items.
                this.edit = this.gridView.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;
                this.column = gridView.Columns.Add();

                this.column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                // Index 0 in both orders puts the mark column first, and AllowMove false keeps it
                // there.
                this.column.AbsoluteIndex = 0;
                this.column.VisibleIndex = 0;
                this.column.Visible = true;
                // An unbound Boolean column with a field name makes the grid ask
                // View_CustomUnboundColumnData for every cell value.
                this.column.FieldName = "CheckMarkSelection";
                this.column.Caption = "Mark";
                this.column.Name = "colMark";
                this.column.OptionsColumn.ShowCaption = false;
                this.column.OptionsColumn.AllowMove = false;
                // With editing off, clicking a mark cell does not toggle it through the editor;
                // View_Click toggles it instead.
                this.column.OptionsColumn.AllowEdit = false;
                this.column.OptionsColumn.AllowSize = false;
                this.column.OptionsColumn.FixedWidth = true;
                this.column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                this.column.Width = 10;
                this.column.ColumnEdit = edit;

                // Hooks header drawing, cell values, row colours and the input handlers that
                // change the selection.
                this.gridView.CustomDrawColumnHeader += View_CustomDrawColumnHeader;
                this.gridView.CustomUnboundColumnData += View_CustomUnboundColumnData;
                this.gridView.RowStyle += View_RowStyle;
                this.gridView.KeyDown += View_KeyDown;
                this.gridView.Click += View_Click;
                this.gridView.DoubleClick += View_DoubleClick;
            }
            finally { this.gridView.EndUpdate(); }
        }

        /// <summary>
        /// Removes the column and the event handlers.
        /// </summary>
        public void Detach() {
            try {
                this.gridView.BeginUpdate();
                this.gridView.Columns.Remove(this.column);
                this.gridView.CustomDrawColumnHeader -= View_CustomDrawColumnHeader;
                this.gridView.CustomUnboundColumnData -= View_CustomUnboundColumnData;
                this.gridView.RowStyle -= View_RowStyle;
                this.gridView.KeyDown -= View_KeyDown;
                this.gridView.Click -= View_Click;
                this.gridView.DoubleClick -= View_DoubleClick;
            }
            finally { this.gridView.EndUpdate(); }
        }

        /// <summary>
        /// Matches on LongRecordId, ITEMREF and VARIANTREF instead of by reference, so a different
        /// object with the same three keys counts as selected. A handle with no row object returns
        /// false.
        /// </summary>
        public bool isRowSelected(int rowHandle) {
            PRO_IO_BARCODE_LIST row = (PRO_IO_BARCODE_LIST)this.gridView.GetRow(rowHandle);
            return row != null ? this.selectionList.Any(p => p.LongRecordId == row.LongRecordId && p.ITEMREF == row.ITEMREF && p.VARIANTREF == row.VARIANTREF) : false;
        }

        bool isRowReadonly(int rowHandle) {
            var item = this.gridView.GetRow(rowHandle) as PRO_IO_BARCODE_LIST;
            return item != null ? item.Readonly : false;
        }

        /// <summary>
        /// Does nothing if the row is already in the requested state, or if it is read-only or has
        /// CanSelect set to false. Selecting a row with AVAMOUNT 5 sets its INSAMOUNT to 5, and
        /// unselecting it sets INSAMOUNT back to 0. Removal uses the list's own equality, not the
        /// three-key match.
        /// </summary>
        void selectRow(int rowHandle, bool value) {

            if(isRowSelected(rowHandle) == value) return;
            PRO_IO_BARCODE_LIST row = (PRO_IO_BARCODE_LIST)this.gridView.GetRow(rowHandle);
            if(row.Readonly || (row.CanSelect.HasValue && !row.CanSelect.Value))
                return;
            if(value) {
                this.selectionList.Add(row);
                if(row.AVAMOUNT.HasValue)
                    row.INSAMOUNT = row.AVAMOUNT;
                // Redraws this row so the new INSAMOUNT shows. invalidate then redraws the rest of
                // the view.
                this.gridView.RefreshRow(rowHandle);
            } else {
                row.INSAMOUNT = 0;
                this.selectionList.Remove(row);
            }
            this.invalidate();
        }

        /// <summary>
        /// CloseEditor ends any open cell editor. The empty BeginUpdate/EndUpdate pair then makes
        /// the view refresh, which reruns row styles, header drawing and the unbound cell values.
        /// </summary>
        void invalidate() {
            this.gridView.CloseEditor();
            this.gridView.BeginUpdate();
            this.gridView.EndUpdate();
        }

        /// <summary>
        /// IsDataRow keeps group rows and other non-data handles from reaching selectRow.
        /// </summary>
        void invertRowSelection(int rowHandle) {
            if(this.gridView.IsDataRow(rowHandle))
                selectRow(rowHandle, !isRowSelected(rowHandle));
        }

        /// <summary>
        /// Decides the header check box state. It returns true only when every visible row is
        /// selected, and an empty grid gives false, so the box shows unchecked. A visible row with
        /// no row object, such as a group row, counts as unselected.
        /// </summary>
        bool findColumnHeaderCheckEditValue() {
            if(this.gridView.RowCount == 0)
                return false;
            for(int i = 0; i < this.gridView.RowCount; i++) {
                if(!isRowSelected(this.gridView.GetVisibleRowHandle(i)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only visits visible rows, so selected rows hidden by a filter stay in the list.
        /// Read-only rows stay selected.
        /// </summary>
        void clearSelection() {
            for(int i = 0; i < this.gridView.RowCount; i++) {
                PRO_IO_BARCODE_LIST row = (PRO_IO_BARCODE_LIST)this.gridView.GetRow(this.gridView.GetVisibleRowHandle(i));
                if(this.selectionList.Contains(row) && !row.Readonly) {
                    row.INSAMOUNT = 0;
                    this.selectionList.Remove(row);
                }
            }
            this.invalidate();
        }

        /// <summary>
        /// Only visits visible rows. It skips rows without an object, rows already in the list and
        /// rows with CanSelect false. Readonly is not checked here.
        /// </summary>
        void selectAll() {
            for(int i = 0; i < this.gridView.RowCount; i++) {
                PRO_IO_BARCODE_LIST row = (PRO_IO_BARCODE_LIST)this.gridView.GetRow(this.gridView.GetVisibleRowHandle(i));

                if (row != null && !this.selectionList.Contains(row) && (!row.CanSelect.HasValue || row.CanSelect.Value)) {
                    this.selectionList.Add(row);
                    if (row.AVAMOUNT.HasValue)
                        row.INSAMOUNT = row.AVAMOUNT;
                }
            }
            this.invalidate();
        }

        /// <summary>
        /// Public entry to clearSelection; it clears visible rows that are not read-only.
        /// </summary>
        public void ClearAll() {
            clearSelection();
        }

        /// <summary>
        /// Adds an auto-filter to the named column. A string value becomes a prefix match: ("CODE",
        /// "AB") gives [CODE] LIKE 'AB%'. Any other value is inserted as its text. Nothing is added
        /// when the column name is empty, or the value is null or has empty text.
        /// </summary>
        public void AssignInitialFilter(string pColumn, object pValue) {
            if (!string.IsNullOrEmpty(pColumn) && pValue != null && !string.IsNullOrEmpty(pValue.ToString())) {
                this.gridView.ActiveFilter.Add(this.gridView.Columns[pColumn], new ColumnFilterInfo(string.Format("[{0}] LIKE {1}",
                    pColumn, pValue is string ? string.Format("'{0}%'", pValue) : pValue), "", pValue, ColumnFilterType.AutoFilter));
            }
        }

        /// <summary>
        /// Acts only in multi mode, and only when the grid's data source is a BindingSource over
        /// IList&lt;PRO_IO_BARCODE_LIST&gt;; otherwise the selection is left as it was. It clears
        /// the selection, then finds each input item's grid row by its three keys. Each found row
        /// gets the given read-only flag, and its INSAMOUNT and AVAMOUNT are both set from the
        /// input item's AVAMOUNT.
        /// </summary>
        public void PreSelect(IList<PRO_IO_BARCODE_LIST> pList, bool pReadonly) {
            if (!this.isMulti) return;

            if (pList == null) return;

            IList<PRO_IO_BARCODE_LIST> sourceList = null;
            if (this.gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<PRO_IO_BARCODE_LIST>) {
                sourceList = (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<PRO_IO_BARCODE_LIST>;
            }

            if (sourceList == null) return;
            if (this.selectionList.Any()) this.selectionList.Clear();
            foreach (var item in pList) {
                // SingleOrDefault throws if two grid rows share the same three keys. An input item
                // with no match is skipped.
                var foundItem = sourceList.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF);
                if (foundItem != null && !this.selectionList.Contains(foundItem)) {
                    foundItem.Readonly = pReadonly;
                    foundItem.INSAMOUNT = item.AVAMOUNT;
                    foundItem.AVAMOUNT = item.AVAMOUNT;
                    this.selectionList.Add(foundItem);
                }
            }
            this.invalidate();
        }

        /// <summary>
        /// Same lookup as the overload above, but read-only comes from the callback for each found
        /// row, and a null callback gives false. Amounts are left untouched.
        /// </summary>
        public void PreSelect(IList<PRO_IO_BARCODE_LIST> pList, Func<PRO_IO_BARCODE_LIST, bool> readonlyCompare) {
            if (!this.isMulti) return;

            if (pList == null) return;

            IList<PRO_IO_BARCODE_LIST> sourceList = null;
            if (this.gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<PRO_IO_BARCODE_LIST>) {
                sourceList = (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<PRO_IO_BARCODE_LIST>;
            }

            if (sourceList == null) return;
            if (this.selectionList.Any()) this.selectionList.Clear();
            foreach (var item in pList) {
                var foundItem = sourceList.SingleOrDefault(p => p.LongRecordId == item.LongRecordId && p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF);
                if (foundItem != null && !this.selectionList.Contains(foundItem)) {
                    foundItem.Readonly = readonlyCompare != null ? readonlyCompare(foundItem) : false;
                    this.selectionList.Add(foundItem);
                }
            }
            this.invalidate();
        }

        /// <summary>
        /// Rows are matched by the caller's compare function, so one other item can select several
        /// grid rows. The Contains check adds each row only once. If two other items match the same
        /// row, the first one's readonlyCompare result decides its Readonly flag.
        /// </summary>
        public void PreSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_IO_BARCODE_LIST, VEntity, bool> compare, Func<PRO_IO_BARCODE_LIST, VEntity, bool> readonlyCompare) {
            if (!this.isMulti) return;

            if (pOtherList == null) return;

            IList<PRO_IO_BARCODE_LIST> sourceList = null;
            if (this.gridView.GridControl.DataSource is System.Windows.Forms.BindingSource && (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource is IList<PRO_IO_BARCODE_LIST>) {
                sourceList = (this.gridView.GridControl.DataSource as System.Windows.Forms.BindingSource).DataSource as IList<PRO_IO_BARCODE_LIST>;
            }

            if (sourceList == null) return;
            if (this.selectionList.Any()) this.selectionList.Clear();
            foreach (var item in pOtherList) {
                foreach (var foundItem in sourceList.Where(p => compare(p, item)).ToList()) {
                    if (!this.selectionList.Contains(foundItem)) {
                        foundItem.Readonly = readonlyCompare != null ? readonlyCompare(foundItem, item) : false;
                        this.selectionList.Add(foundItem);
                    }
                }
            }
            this.invalidate(); ;
        }

        /// <summary>
        /// The grid reads each mark cell from the selection list, mapping the list index to a row
        /// handle. Values written back go through selectRow, so read-only and CanSelect still
        /// apply.
        /// </summary>
        void View_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            if(e.Column != this.column)
                return;
            if(e.IsGetData)
                e.Value = isRowSelected(this.gridView.GetRowHandle(e.ListSourceRowIndex));
            else
                selectRow(this.gridView.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
        }

        /// <summary>
        /// In multi mode Space toggles the focused row. In single mode Enter sets the owning form's
        /// DialogResult to OK, which closes a modally shown form.
        /// </summary>
        void View_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if(this.isMulti) {

                if(e.KeyCode == System.Windows.Forms.Keys.Space)
                    invertRowSelection(this.gridView.FocusedRowHandle);
            }
            else {
                if(e.KeyCode == System.Windows.Forms.Keys.Return)
                    ((System.Windows.Forms.Control)this.gridView.GridControl).FindForm().DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        /// <summary>
        /// Click carries no coordinates, so the hit is computed from the current mouse position. A
        /// click on the mark header clears the selection when every visible row is selected and
        /// otherwise selects all. A click in a mark cell toggles that row.
        /// </summary>
        void View_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
            System.Drawing.Point pt = this.gridView.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            hitInfo = this.gridView.CalcHitInfo(pt);
            if(hitInfo.Column == this.column) {
                if(hitInfo.InColumn) {
                    if(findColumnHeaderCheckEditValue()) {
                        clearSelection();
                    }
                    else {
                        selectAll();
                    }
                }
                if(hitInfo.InRowCell) {
                    invertRowSelection(hitInfo.RowHandle);
                }
            }
        }
        /// <summary>
        /// A double-click anywhere in a row toggles that row in multi mode, or accepts the focused
        /// row in single mode.
        /// </summary>
        void View_DoubleClick(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
            System.Drawing.Point pt = this.gridView.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            hitInfo = this.gridView.CalcHitInfo(pt);
            if(hitInfo.InRow) {
                if(this.isMulti) {
                    invertRowSelection(hitInfo.RowHandle);
                }
                else {
                    ((System.Windows.Forms.Control)this.gridView.GridControl).FindForm().DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Clears the header's inner elements, paints the bare header, then draws a check box
        /// showing whether all visible rows are selected. Setting Handled stops the grid's default
        /// painting.
        /// </summary>
        void View_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e) {
            if(e.Column == this.column) {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                drawCheckBox(e.Graphics, e.Bounds, findColumnHeaderCheckEditValue());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the header check box, centred in the header cell.
        /// </summary>
        void drawCheckBox(System.Drawing.Graphics g, System.Drawing.Rectangle r, bool pChecked) {
            // Centres a 13-by-13 box in the header. For a header 10 wide and 20 high at (0,0), the
            // box lands at (-1,3).
            var box = new System.Drawing.Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
            System.Windows.Forms.ControlPaint.DrawCheckBox(g, box, pChecked ? System.Windows.Forms.ButtonState.Checked : System.Windows.Forms.ButtonState.Normal);
        }

        /// <summary>
        /// The read-only test comes first, so a read-only row shows dark red even when it is
        /// selected.
        /// </summary>
        void View_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            if (this.isRowReadonly(e.RowHandle)) {
                e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
            else if (isRowSelected(e.RowHandle)) {
                e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
        }
    }
}
