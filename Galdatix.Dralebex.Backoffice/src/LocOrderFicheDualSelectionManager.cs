/*
 * Runs a modal list form where the user picks parent entities, one or many, and some parents carry
 * their own child rows. A subclass supplies the data-loading methods. createForm builds the form,
 * wires its events and loads data. Each Show method then restores the grid layout, attaches single
 * or multi marking, shows the dialog and disposes the form. In multi mode, clicking,
 * double-clicking or pressing Space on a parent with children opens a nested
 * ChildSelectionManager; its result is stored in the row's List before the parent row is marked.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using Galdatix.Dralebex.Entity;
using System.Linq;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common;
using System.Data.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// TEntity rows must expose HasChild, List and Readonly, and ChildSelectionManager needs a
    /// parameterless constructor because each row interaction creates a fresh one.
    /// </summary>
    public abstract class LocOrderFicheDualSelectionManager<TEntity, ChildEntity, TListView, ChildListView, ChildSelectionManager>
        where TEntity : class, IDualSelectableEntity<ChildEntity> where ChildEntity : class, ISelectableEntity
        where TListView : XtraForm, IBaseDualSelectionListView<TEntity, ChildEntity>, new()
        where ChildListView : XtraForm, IBaseSelectionListView<ChildEntity>, new()
        where ChildSelectionManager : SelectionManager<ChildEntity, ChildListView>, new()
    {
        /// <summary>
        /// Created in the constructor and disposed in formClosed, so it lives only until the first
        /// form this manager shows is closed.
        /// </summary>
        protected EntityModelContainer dbcontext;
        /// <summary>
        /// Assigned by createForm, so each Show call replaces it with a new form.
        /// </summary>
        protected TListView selectionListForm;
        /// <summary>
        /// Set only by the generic ShowMultiSelect overload; because of the "as" cast it stays null
        /// unless the passed list really is an IList&lt;PRO_LOCORDERLINE_VIEW&gt;.
        /// </summary>
        public IList<PRO_LOCORDERLINE_VIEW> otherList;

        /// <summary>
        /// Called by createForm after events are subscribed, to fill selectionListForm with rows.
        /// </summary>
        protected abstract void getData();
        /// <summary>
        /// Returns the children of one parent row; the result feeds a child manager's EntityData
        /// and, on header select-all, becomes the row's full List.
        /// </summary>
        protected abstract List<ChildEntity> getChildData(TEntity currRow);
        /// <summary>
        /// Used when ShowSingleSelect is called with show false, to fetch one entity by column and
        /// value without any UI.
        /// </summary>
        protected abstract TEntity getData(string pColumn, object pValue);

        protected LocOrderFicheDualSelectionManager()
        {
            dbcontext = new EntityModelContainer();
        }

        #region Olaylar
        /// <summary>
        /// Needs selectionListForm to exist already; createForm calls it once for each new form, so
        /// handlers attach to that form only.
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
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return this value.
        /// </summary>
        protected virtual void accept()
        {
            selectionListForm.DialogResult = DialogResult.OK;
        }
        protected virtual void cancel()
        {
            selectionListForm.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Saves the user's grid layout before the context is released; the null check covers a
        /// context that was never created.
        /// </summary>
        protected virtual void formClosed()
        {
            ApplicationForm.SaveUserLayout(selectionListForm, false);

            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// The selection type is set before subscribing and loading, because the grid handlers read
        /// SelectionTypes to choose between toggling rows and accepting.
        /// </summary>
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            selectionListForm = ApplicationForm.CreateModalForm<TListView>();
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;
            subscribeEvents();
            getData();
        }

        #region Single Select
        /// <summary>
        /// Returns default(TEntity), null for these reference types, when the dialog ends with
        /// anything other than OK.
        /// </summary>
        public virtual TEntity ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity DataRow = default(TEntity);
                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    DataRow = selectionListForm.SelectedItem;
                }
                selectionListForm.Dispose();
                return DataRow;
            }
        }


        /// <summary>
        /// With show false no form is created, so that branch returns the direct lookup before
        /// reaching Dispose.
        /// </summary>
        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity DataRow = default(TEntity);
                if (show)
                {
                    createForm(SelectionTypes.Single);
                    selectionListForm.GetDefaultLayout();
                    ApplicationForm.ReadUserLayout(selectionListForm);
                    selectionListForm.MarkSelection.AttachSingle();
                    // Pre-filters the grid so that only rows whose pColumn matches pValue are
                    // shown at first.
                    selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (selectionListForm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow = selectionListForm.SelectedItem;
                    }
                }
                else
                {
                    DataRow = getData(pColumn, pValue);
                    return DataRow;
                }
                selectionListForm.Dispose();
                return DataRow;
            }
        }

        #endregion

        #region Multi Select
        
        /// <summary>
        /// Chains with no preselected rows and pReadonly false.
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
        /// Returns null on cancel; otherwise the form's SelectedItems.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows,bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> DataRow = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                // Marks pSelectedRows up front; pReadonly is passed on to decide whether those
                // marks can be changed.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    DataRow = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return DataRow;
            }
        }

        /// <summary>
        /// Chains with view mode off.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect (IList<TEntity> pSelectedRows,Func<TEntity,bool> readonlyCompare)
        {
            return ShowMultiSelect(false,pSelectedRows, readonlyCompare);
        }

        public virtual IList<TEntity> ShowMultiSelect(bool pIsInViewMode,IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> DataRow = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                // readonlyCompare is evaluated per entity to decide which preselected rows are
                // locked.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, readonlyCompare);
                // View mode makes the whole selection form read-only after preselection, so the
                // marks can be seen but not changed.
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    DataRow = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return DataRow;
            }
        }

        /// <summary>
        /// Chains with no readonly rule, so no preselected rows are locked.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare)
        {
            return ShowMultiSelect(pOtherList, compare,null);
        }

        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false,pOtherList, compare, readonlyCompare);
        }
        /// <summary>
        /// compare pairs each grid entity with items of pOtherList, which may be of another type,
        /// to decide which rows start marked.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> DataRow = null;
                otherList = pOtherList as IList<PRO_LOCORDERLINE_VIEW>;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pOtherList, compare,readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    DataRow = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return DataRow;
            }
        }
        #endregion

        #region GridView Olayları
        /// <summary>
        /// Hit-tests the current mouse position; a double-click outside a data row does nothing.
        /// </summary>
        private void gridView_DoubleClick(object sender)
        {
            var EditedRowHandle = (sender as GridView).CalcHitInfo((sender as GridView).GridControl.PointToClient(Control.MousePosition));
            if (!EditedRowHandle.InRow) return;
            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                var row = (sender as GridView).GetRow(EditedRowHandle.RowHandle) as TEntity;
                if (row != null)
                {
                    // A parent with children cannot be toggled directly: its child selection is
                    // edited in a nested dialog instead.
                    if (row.HasChild)
                    {
                        ChildSelectionManager sm = new ChildSelectionManager();
                        sm.EntityData = getChildData(row);
                        // Children match the parent's existing List by LongRecordId, and the
                        // readonly rule ignores the child and returns row.Readonly, so a read-only
                        // parent opens its children in view mode with every child locked.
                        var SelectedItems = sm.ShowMultiSelect(row.Readonly, row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                        // A null result means the child dialog was cancelled, so the row's List
                        // and mark stay unchanged.
                        if (SelectedItems != null)
                        {
                            row.List = SelectedItems;
                            // The parent is marked only if at least one child was chosen; for
                            // example, picking 3 children marks it, while clearing all children
                            // unmarks it.
                            selectionListForm.MarkSelection.RowSelection(EditedRowHandle.RowHandle, SelectedItems.Any(), SelectedItems);
                           
                        }
                    }
                    else
                    {
                        selectionListForm.MarkSelection.InvertRowSelection(EditedRowHandle.RowHandle);
                    }       
                }
            }
            else
            {
                // In single mode, double-clicking a row accepts it and closes the form.
                selectionListForm.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Space toggles or edits the focused row in multi mode, and Return accepts in either mode.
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
                            ChildSelectionManager sm = new ChildSelectionManager();
                            sm.EntityData = getChildData(row);
                            // Same nested child flow as the double-click handler, but applied to
                            // the focused row instead of the row under the mouse.
                            var SelectedItems = sm.ShowMultiSelect(row.Readonly,row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                            if (SelectedItems != null)
                            {
                                row.List = SelectedItems;
                                selectionListForm.MarkSelection.RowSelection((sender as GridView).FocusedRowHandle, SelectedItems.Any(), SelectedItems);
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
            // Checked separately so that in single mode only Return reacts; other keys fall
            // through to the grid.
            if (selectionListForm.SelectionTypes != SelectionTypes.Multi)
            {
                if (e.KeyCode == Keys.Return)
                {
                    selectionListForm.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Only clicks on the mark column matter: a click on its header toggles select-all, and a
        /// click on a cell toggles or edits that row.
        /// </summary>
        private void gridView_Click(object sender)
        {
            var EditedRowHandle = (sender as GridView).CalcHitInfo((sender as GridView).GridControl.PointToClient(Control.MousePosition));
            if (EditedRowHandle.Column == selectionListForm.MarkSelection.Column)
            {
                if (EditedRowHandle.InColumn)
                {
                    // A checked header means everything is currently selected, so this click
                    // clears the selection.
                    if (selectionListForm.MarkSelection.FindColumnHeaderCheckEditValue())
                    {
                        selectionListForm.MarkSelection.clearSelection();
                    }
                    else
                    {
                        // Before selecting all, each parent's List is filled with every one of its
                        // children, so selecting all also selects every child; i is used directly
                        // as the row handle.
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
                // Checked after the header branch; a click can match at most one of the two
                // hit-test cases.
                if (EditedRowHandle.InRowCell)
                {
                    TEntity row= (sender as GridView).GetRow(EditedRowHandle.RowHandle) as TEntity;
                    if (row.HasChild)
                    {
                        ChildSelectionManager sm = new ChildSelectionManager();
                        sm.EntityData = getChildData(row);
                        // Opens the child dialog with the parent's current List preselected; the
                        // result replaces that List only when the dialog is confirmed.
                        var SelectedItems = sm.ShowMultiSelect(row.Readonly,row.List, (pLgOrflineView, pOrderlineView) => pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId, (pLgOrflineView, pOrderlineView) => row.Readonly);
                        if (SelectedItems != null)
                        {
                            row.List = SelectedItems;
                            selectionListForm.MarkSelection.RowSelection(EditedRowHandle.RowHandle, SelectedItems.Any(), SelectedItems);
                        }
                    }
                    else
                    {
                        // Rows without children simply flip their mark state.
                        selectionListForm.MarkSelection.InvertRowSelection(EditedRowHandle.RowHandle);
                    }
                }
            }
        }
        #endregion
    }
}
