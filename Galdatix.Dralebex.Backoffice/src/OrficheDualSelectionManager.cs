/*
 * Runs a modal DevExpress grid form for picking parent entities, one at a time or many, where a
 * parent row can own child rows that are picked in a nested child selection dialog. Each public
 * Show method builds the form through createForm, which wires the form's events to this manager
 * and calls the subclass's getData. It then restores the layout, attaches the mark column, applies
 * any filter or preselection and shows the dialog, reading SelectedItem or SelectedItems only when
 * it returns OK. The grid handlers toggle plain rows; for a row with HasChild they open a
 * ChildSelectionManager over getChildData and store its result in the row's List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Generic over the parent entity, its child entity, the parent and child list forms, and the
    /// child manager, which is created with new() each time a parent's children are opened.
    /// </summary>
    public abstract class OrficheDualSelectionManager<TEntity, ChildEntity, TListView, ChildListView, ChildSelectionManager>
        where TEntity : class, IDualSelectableEntity<ChildEntity>
        where ChildEntity : class, ISelectableEntity
        where TListView : DevExpress.XtraEditors.XtraForm, IBaseDualSelectionListView<TEntity, ChildEntity>, new()
        where ChildListView : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<ChildEntity>, new()
        where ChildSelectionManager : SelectionManager<ChildEntity, ChildListView>, new()
    {
        #region Properties And Variables

        /// <summary>
        /// Created once by the constructor and disposed in formClosed.
        /// </summary>
        protected EntityModelContainer dbcontext;
        /// <summary>
        /// Assigned by createForm, so it is null until a Show overload has run; every handler below
        /// reads it.
        /// </summary>
        protected TListView selectionListForm;
        /// <summary>
        /// Set only by the generic ShowMultiSelect overload; the as cast leaves it null when that
        /// list is not an IList of PRO_ORFLINE_VIEW.
        /// </summary>
        public IList<PRO_ORFLINE_VIEW> otherList;

        #endregion
        #region Abstract Methods

        /// <summary>
        /// Called at the end of createForm, after the form exists, its selection type is set and
        /// its events are wired.
        /// </summary>
        protected abstract void getData();
        /// <summary>
        /// Supplies a parent's child rows, both as the child manager's EntityData and as each
        /// parent's List during select-all.
        /// </summary>
        protected abstract List<ChildEntity> getChildData(TEntity currRow);
        /// <summary>
        /// Used only by ShowSingleSelect when show is false, returning an entity without any form
        /// being shown.
        /// </summary>
        protected abstract TEntity getData(string pColumn, object pValue);

        #endregion
        #region Public Methods

        protected OrficheDualSelectionManager()
        {
            dbcontext = new EntityModelContainer();
        }
        /// <summary>
        /// Called from createForm before getData; an override that skips base leaves the grid
        /// handlers unattached.
        /// </summary>
        protected virtual void subscribeEvents()
        {
            selectionListForm.Accept += accept;
            selectionListForm.Cancel += cancel;
            selectionListForm.ClosedView += formClosed;
            selectionListForm.GridDoubleClick += gridView_DoubleClick;
            selectionListForm.GridKeyDown += gridView_KeyDown;
            selectionListForm.GridClick += gridView_Click;
        }
        /// <summary>
        /// Setting DialogResult on a modal WinForms form closes it and makes ShowDialog return that
        /// value.
        /// </summary>
        protected virtual void accept()
        {
            selectionListForm.DialogResult = DialogResult.OK;
        }
        protected virtual void cancel()
        {
            selectionListForm.DialogResult = DialogResult.Cancel;
        }
        protected virtual void formClosed()
        {
            // Layout is saved first, while the form is still usable, then the shared context is
            // released.
            ApplicationForm.SaveUserLayout(selectionListForm, false);
            if (dbcontext != null) dbcontext.Dispose();
        }
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            // SelectionTypes is set before subscribeEvents and getData so the handlers and data
            // load see the mode.
            selectionListForm = ApplicationForm.CreateModalForm<TListView>();
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;
            subscribeEvents();
            getData();
        }
        public virtual TEntity ShowSingleSelect()
        {
            // The wait screen lives for the whole call, including while the dialog is open, and is
            // disposed when the using block ends.
            using (GaldatixSplashScreen<PleaseWaitForm> s = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity rv = null;
                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    rv = selectionListForm.SelectedItem;
                }
                // The form is disposed only after SelectedItem has been read; rv stays null on
                // Cancel.
                selectionListForm.Dispose();
                return rv;
            }
        }
        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> s = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity rv = null;
                if (show)
                {
                    createForm(SelectionTypes.Single);
                    selectionListForm.GetDefaultLayout();
                    ApplicationForm.ReadUserLayout(selectionListForm);
                    selectionListForm.MarkSelection.AttachSingle();
                    // Unlike the parameterless overload, the grid opens already filtered on
                    // pColumn equal to pValue.
                    selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);

                    if (selectionListForm.ShowDialog() == DialogResult.OK)
                    {
                        rv = selectionListForm.SelectedItem;
                    }
                }
                else
                {
                    // This path creates no form, so it returns before the Dispose below, which
                    // would otherwise act on a null or stale form.
                    rv = getData(pColumn, pValue);
                    return rv;
                }

                selectionListForm.Dispose();
                return rv;
            }
        }
        public virtual IList<TEntity> ShowMultiSelect()
        {
            // Null means no rows are preselected.
            return ShowMultiSelect(null);
        }
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows)
        {
            // Preselected rows default to editable.
            return ShowMultiSelect(pSelectedRows, false);
        }
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, bool pReadonly)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> s = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> rv = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                // pReadonly is handed to PreSelect with the preselected rows.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    rv = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return rv;
            }
        }
        /// <summary>
        /// Same as the view-mode overload with view mode off.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pSelectedRows, readonlyCompare);
        }
        public virtual IList<TEntity> ShowMultiSelect(bool pIsInViewMode, IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> s = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> rv = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                // readonlyCompare decides per row which preselected rows are locked.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, readonlyCompare);
                // View mode is applied after preselection, so the marks remain visible while the
                // form is read-only.
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    rv = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return rv;
            }
        }

        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare)
        {
            // No read-only comparer is passed on.
            return ShowMultiSelect(pOtherList, compare, null);
        }
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> s = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> rv = null;
                // Stored before createForm runs, so getData in a subclass can already see it.
                this.otherList = pOtherList as IList<PRO_ORFLINE_VIEW>;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                // compare decides which grid rows match an item of pOtherList and start selected.
                selectionListForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    rv = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return rv;
            }
        }

        #endregion
        #region Private Methods


        /// <summary>
        /// In multi mode a double-click toggles a row or opens its child picker; in single mode it
        /// accepts.
        /// </summary>
        private void gridView_DoubleClick(object sender)
        {
            var p = ((sender as GridView).GridControl).PointToClient(Control.MousePosition);
            var info = (sender as GridView).CalcHitInfo(p);

            // Double-clicks on headers, empty space or other non-row areas are ignored.
            if (!info.InRow)
            {
                return;
            }
            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                var row = (sender as GridView).GetRow(info.RowHandle) as TEntity;
                if (row != null)
                {
                    // Parents with children are never toggled directly; their selection follows
                    // the child picker's result.
                    if (row.HasChild)
                    {
                        ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                        childSelectionManager.EntityData = getChildData(row);
                        // Children are matched to the parent's current List by LongRecordId, and
                        // the read-only callback returns the parent's Readonly for every child, so
                        // a read-only parent locks all its children.
                        var result = childSelectionManager.ShowMultiSelect(row.Readonly, row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                        // A null result means the child dialog was cancelled, leaving List and the
                        // mark unchanged; an empty list deselects the parent because result.Any()
                        // is false.
                        if (result != null)
                        {
                            row.List = result;
                            selectionListForm.MarkSelection.RowSelection(info.RowHandle, result.Any(), result);
                        }
                    }
                    else
                    {
                        selectionListForm.MarkSelection.InvertRowSelection(info.RowHandle);
                    }
                }
            }
            else
            {
                // Closes the single-select form with OK, so the double-clicked row becomes
                // SelectedItem.
                selectionListForm.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Space acts on the focused row only in multi mode; Return accepts in either mode.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                if (e.KeyCode == Keys.Space)
                {
                    var row = (sender as GridView).GetFocusedRow() as TEntity;
                    if (row != null)
                    {
                        if (row.HasChild)
                        {
                            ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                            childSelectionManager.EntityData = getChildData(row);
                            // Same child flow as double-click, but the mark goes to the focused
                            // row handle.
                            var result = childSelectionManager.ShowMultiSelect(row.Readonly, row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                            if (result != null)
                            {
                                row.List = result;
                                selectionListForm.MarkSelection.RowSelection((sender as GridView).FocusedRowHandle, result.Any(), result);
                            }
                        }
                        else
                        {
                            selectionListForm.MarkSelection.InvertRowSelection((sender as GridView).FocusedRowHandle);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    selectionListForm.DialogResult = DialogResult.OK;
                }
            }
            // The first branch already handles Return in multi mode, so this one covers single
            // mode only.
            if (selectionListForm.SelectionTypes != SelectionTypes.Multi)
            {
                if (e.KeyCode == Keys.Return)
                {
                    selectionListForm.DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// Only clicks on the mark column count: its header toggles select-all and its cells toggle
        /// rows.
        /// </summary>
        private void gridView_Click(object sender)
        {
            var p = ((sender as GridView).GridControl).PointToClient(Control.MousePosition);
            var info = (sender as GridView).CalcHitInfo(p);
            if (info.Column == selectionListForm.MarkSelection.Column)
            {
                if (info.InColumn)
                {
                    // When the header check is already set, the click clears every mark; otherwise
                    // it selects all.
                    if (selectionListForm.MarkSelection.FindColumnHeaderCheckEditValue())
                    {
                        selectionListForm.MarkSelection.clearSelection();
                    }
                    else
                    {
                        // Row handles 0 to DataRowCount minus 1 are the view's data rows, so every
                        // parent with children gets its full getChildData list before SelectAll
                        // marks it.
                        for (int i = 0; i < selectionListForm.MarkSelection.GridView.DataRowCount; i++)
                        {
                            var row = (sender as GridView).GetRow(i) as TEntity;
                            if (row.HasChild)
                            {
                                row.List = getChildData(row);
                            }
                        }

                        selectionListForm.MarkSelection.SelectAll();
                    }
                }
                // A cell click in the mark column behaves like double-click in multi mode,
                // whatever the selection type.
                if (info.InRowCell)
                {
                    var row = (sender as GridView).GetRow(info.RowHandle) as TEntity;
                    if (row.HasChild)
                    {
                        ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                        childSelectionManager.EntityData = getChildData(row);
                        var result = childSelectionManager.ShowMultiSelect(row.Readonly, row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                        if (result != null)
                        {
                            row.List = result;
                            selectionListForm.MarkSelection.RowSelection(info.RowHandle, result.Any(), result);
                        }
                    }
                    else
                    {
                        selectionListForm.MarkSelection.InvertRowSelection(info.RowHandle);
                    }
                }
            }
        }

        #endregion
    }
}
