/*
 * Shows a modal list of parent entities, where each parent may own child entities, and returns
 * what the user picks, either one item or several. Each Show method builds a fresh form through
 * createForm, which wires the grid events and calls the subclass's getData. It then applies the
 * default layout and the saved user layout, attaches single or multi marking, and reads the
 * selection only when the dialog ends with OK before disposing the form. Clicking, double-clicking
 * or pressing Space on a parent that has children opens a nested ChildSelectionManager. The
 * children chosen there are stored in the row's List and decide whether the parent row is marked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base for pickers over parents of type TEntity whose children are of type ChildEntity, shown
    /// in a TListView form; ChildSelectionManager is the picker used for one parent's children.
    /// </summary>
    public abstract class DualSelectionManager<TEntity, ChildEntity, TListView, ChildListView, ChildSelectionManager>
       where TEntity : class, IDualSelectableEntity<ChildEntity>
       where ChildEntity : class, ISelectableEntity
       where TListView : XtraForm, IBaseDualSelectionListView<TEntity, ChildEntity>, new()
       where ChildListView : XtraForm, IBaseSelectionListView<ChildEntity>, new()
       where ChildSelectionManager : SelectionManager<ChildEntity, ChildListView>, new()
    {
        /// <summary>
        /// Created once per manager in the constructor and disposed by formClosed, so it is shared
        /// by every dialog this instance opens.
        /// </summary>
        protected EntityModelContainer dbcontext;
        /// <summary>
        /// Replaced on every createForm call; the event handlers and Show methods all act on the
        /// form that is currently open.
        /// </summary>
        protected TListView selectionListForm;

        /// <summary>
        /// Set only by the generic ShowMultiSelect overload, and non-null only when the list passed
        /// there is a PRO_ORDERLINE_VIEW list.
        /// </summary>
        public IList<PRO_ORDERLINE_VIEW> otherList;

        protected DualSelectionManager()
        {
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Subclasses load the rows for the form here; createForm calls it after the form exists
        /// and its events are wired.
        /// </summary>
        protected abstract void getData();
        /// <summary>
        /// Returns the children of one parent. It seeds the child picker and also fills row.List
        /// for every parent with children when the user selects all.
        /// </summary>
        protected abstract List<ChildEntity> getChildData(TEntity currRow);
        /// <summary>
        /// Direct lookup by column and value, used when ShowSingleSelect is asked not to show the
        /// dialog. A manager that offers no direct lookup finds nothing.
        /// </summary>
        protected virtual TEntity getData(string pColumn, object pValue) => null;
        /// <summary>
        /// Hooks the form's accept, cancel, close and grid events to this manager; called for each
        /// newly created form.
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
        protected virtual void accept()
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value, which the Show methods test against OK.
            selectionListForm.DialogResult = DialogResult.OK;
        }
        protected virtual void cancel()
        {
            selectionListForm.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Persists the user's grid layout, then disposes the shared context when the form closes.
        /// </summary>
        protected virtual void formClosed()
        {
            ApplicationForm.SaveUserLayout(selectionListForm, false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            selectionListForm = ApplicationForm.CreateModalForm<TListView>();
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;

            // Events are subscribed before the data is loaded, so getData can rely on the form
            // already being wired.
            subscribeEvents();
            getData();
        }

        /// <summary>
        /// Opens a single-select dialog and returns the chosen parent, or null if the dialog does
        /// not end with OK.
        /// </summary>
        public virtual TEntity ShowSingleSelect()
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity selectedRow = default(TEntity);

                createForm(SelectionTypes.Single);
                // The default layout is applied first so that the saved user layout, read next,
                // overrides it.
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRow = selectionListForm.SelectedItem;
                }

                selectionListForm.Dispose();
                return selectedRow;
            }
        }
        /// <summary>
        /// With show set, behaves like the parameterless overload but starts the grid filtered on
        /// pColumn = pValue; otherwise no form is opened and the direct lookup decides the result.
        /// </summary>
        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity selectedRow = default(TEntity);
                if (show)
                {
                    createForm(SelectionTypes.Single);
                    selectionListForm.GetDefaultLayout();
                    ApplicationForm.ReadUserLayout(selectionListForm);
                    selectionListForm.MarkSelection.AttachSingle();
                    selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);

                    if (selectionListForm.ShowDialog() == DialogResult.OK)
                    {
                        selectedRow = selectionListForm.SelectedItem;
                    }
                }
                else
                {
                    selectedRow = getData(pColumn, pValue);
                    // Returns early because no form was created on this path, so there is nothing
                    // to dispose.
                    return selectedRow;
                }
                selectionListForm.Dispose();
                return selectedRow;

            }
        }
        /// <summary>
        /// Returns either a parent or one of its children, which is why the result type is Object.
        /// </summary>
        public virtual Object ShowSingleObjectSelect()
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity selectedRow = default(TEntity);

                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRow = selectionListForm.SelectedItem;
                    // For a parent with children the user must also pick a child. If that picker
                    // yields null, the parent row itself is returned below.
                    if (selectedRow.HasChild)
                    {
                        ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                        childSelectionManager.EntityData = getChildData(selectedRow);
                        ChildEntity selectedChildRow = childSelectionManager.ShowSingleSelect<ChildEntity>();
                        if (selectedChildRow != null)
                        {
                            selectionListForm.Dispose();
                            // The child is returned instead of its parent; the form is disposed
                            // first because this path skips the final Dispose.
                            return selectedChildRow;
                        }
                    }
                }

                selectionListForm.Dispose();
                return selectedRow;

            }
        }
        /// <summary>
        /// Opens the multi-select dialog with nothing preselected and no rows locked.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect()
        {
            return ShowMultiSelect(null);
        }
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows)
        {
            return ShowMultiSelect(pSelectedRows, false);
        }
        /// <summary>
        /// pSelectedRows are marked on entry, and pReadonly decides whether those marks can be
        /// changed. The result is null unless the dialog ends with OK.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, bool pReadonly)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> selectedRows = null;

                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRows = selectionListForm.SelectedItems;
                }

                selectionListForm.Dispose();
                return selectedRows;
            }
        }
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pSelectedRows, readonlyCompare);
        }
        /// <summary>
        /// readonlyCompare is evaluated per preselected row to decide which marks are locked.
        /// pIsInViewMode additionally turns the whole form read-only before it is shown.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(bool pIsInViewMode, IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> selectedRows = null;

                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRows = selectionListForm.SelectedItems;
                }

                selectionListForm.Dispose();
                return selectedRows;
            }
        }
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare)
        {
            return ShowMultiSelect(pOtherList, compare, null);
        }
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }
        /// <summary>
        /// Rows are preselected by matching each TEntity against items of another type with
        /// compare; readonlyCompare locks matched rows in the same way.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            using (GaldatixSplashScreen<PleaseWaitForm> sp = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> selectedRows = null;
                // The cast through object allows any VEntity list. The result is null unless the
                // list really is a PRO_ORDERLINE_VIEW list.
                otherList = (object)pOtherList as IList<PRO_ORDERLINE_VIEW>;

                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRows = selectionListForm.SelectedItems;
                }

                selectionListForm.Dispose();
                return selectedRows;
            }
        }

        /// <summary>
        /// Double-click in multi mode toggles the clicked row, or edits its children; in single
        /// mode it accepts the dialog.
        /// </summary>
        private void gridView_DoubleClick(object sender)
        {
            // The mouse position is converted to grid coordinates so CalcHitInfo can tell which
            // row, if any, was hit.
            Point point = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(point);
            // Clicks on headers, empty space or other non-row areas are ignored.
            if (!hitInfo.InRow)
                return;

            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                TEntity row = (sender as GridView).GetRow(hitInfo.RowHandle) as TEntity;
                if (row != null)
                {
                    if (row.HasChild)
                    {
                        ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                        childSelectionManager.EntityData = getChildData(row);
                        // Children are preselected from row.List by equal LongRecordId. The second
                        // lambda ignores its arguments, so every preselected child is locked
                        // exactly when the parent is Readonly.
                        IList<ChildEntity> selectedRow = childSelectionManager.ShowMultiSelect<ChildEntity>(row.Readonly, row.List,
                            (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                            (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                        // A null result leaves both row.List and the row's mark as they were.
                        if (selectedRow != null)
                        {
                            row.List = selectedRow;
                            // The parent is marked only if at least one child was chosen; an empty
                            // child selection clears the mark.
                            selectionListForm.MarkSelection.RowSelection(hitInfo.RowHandle, selectedRow.Any(), selectedRow);
                        }
                    }
                    else
                    {
                        // A parent without children simply flips between marked and unmarked.
                        selectionListForm.MarkSelection.InvertRowSelection(hitInfo.RowHandle);
                    }
                }
            }
            else
            {
                selectionListForm.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// In multi mode, Space acts on the focused row the way a double-click acts on a hit row,
        /// and Return accepts. In other modes only Return is handled.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                if (e.KeyCode == Keys.Space)
                {
                    TEntity row = (sender as GridView).GetFocusedRow() as TEntity;
                    if (row != null)
                    {
                        if (row.HasChild)
                        {
                            ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                            childSelectionManager.EntityData = getChildData(row);
                            IList<ChildEntity> selectedRow = childSelectionManager.ShowMultiSelect<ChildEntity>(row.Readonly, row.List,
                                (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                                (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                            if (selectedRow != null)
                            {
                                row.List = selectedRow;
                                selectionListForm.MarkSelection.RowSelection((sender as GridView).FocusedRowHandle, selectedRow.Any(), selectedRow);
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
            // This check runs after the multi branch, but since it tests the opposite condition,
            // Return sets OK only once.
            if (selectionListForm.SelectionTypes != SelectionTypes.Multi)
            {
                if (e.KeyCode == Keys.Return)
                {
                    selectionListForm.DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// Only clicks on the mark column are handled, either on its header or on one of its cells.
        /// </summary>
        private void gridView_Click(object sender)
        {
            Point point = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(point);

            if (hitInfo.Column == selectionListForm.MarkSelection.Column)
            {
                if (hitInfo.InColumn)
                {
                    // A checked header means everything is selected, so a header click clears all
                    // marks; otherwise it selects all rows.
                    if (selectionListForm.MarkSelection.FindColumnHeaderCheckEditValue())
                    {
                        selectionListForm.MarkSelection.clearSelection();
                    }
                    else
                    {
                        // Before selecting all, each parent with children gets its full child list
                        // from getChildData, so a selected parent carries all of its children.
                        for (int i = 0; i < selectionListForm.MarkSelection.GridView.RowCount; i++)
                        {
                            TEntity row = (sender as GridView).GetRow(i) as TEntity;
                            if (row != null && row.HasChild)
                            {
                                row.List = getChildData(row);
                            }
                        }
                        selectionListForm.MarkSelection.SelectAll();
                    }
                }
                // A click on a mark cell either opens the child picker or toggles the row, as a
                // double-click does.
                if (hitInfo.InRowCell)
                {
                    TEntity row = (sender as GridView).GetRow(hitInfo.RowHandle) as TEntity;
                    if (row.HasChild)
                    {
                        ChildSelectionManager childSelectionManager = new ChildSelectionManager();
                        childSelectionManager.EntityData = getChildData(row);
                        IList<ChildEntity> selectedRow = childSelectionManager.ShowMultiSelect<ChildEntity>(row.Readonly, row.List,
                            (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                            (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                        if (selectedRow != null)
                        {
                            row.List = selectedRow;
                            selectionListForm.MarkSelection.RowSelection(hitInfo.RowHandle, selectedRow.Any(), selectedRow);
                        }
                    }
                    else
                    {
                        selectionListForm.MarkSelection.InvertRowSelection(hitInfo.RowHandle);
                    }
                }
            }
        }
    }
}
