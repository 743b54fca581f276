/*
 * Runs a modal two-level selection dialog. The upper grid lists parent rows, and a parent row can
 * own child rows that are picked through a nested selection dialog. Subclasses supply the parent
 * rows through getData and each parent's children through getChildData. Every public Show method
 * builds the form with createForm, restores the layout, attaches single or multi marking, applies
 * any preselection, shows the form modally and returns the selection only on OK. Grid clicks,
 * double-clicks and the Space key open a child manager for rows that have children, write the
 * returned children back to the row's List, and mark the parent when at least one child was
 * chosen. The context created in the constructor is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// TListView shows the parent rows, and ChildSelectionManager is instantiated per parent row to
    /// show that row's ChildEntity rows in a ChildListView. Both forms need parameterless
    /// constructors because of the new() constraints.
    /// </summary>
    public abstract class PlannedProductionDualSelectionManager<TEntity, ChildEntity,TListView, ChildListView ,ChildSelectionManager>
        where TEntity : class, IDualSelectableEntity<ChildEntity>
        where ChildEntity : class, ISelectableEntity
        where TListView : XtraForm, IBaseDualSelectionListView<TEntity,ChildEntity>, new()
        where ChildListView : XtraForm, IBaseSelectionListView<ChildEntity>, new()
        where ChildSelectionManager : SelectionManager<ChildEntity,ChildListView>, new()
    {
        /// <summary>
        /// Called by createForm after the form's selection type is set and the handlers are
        /// attached.
        /// </summary>
        protected abstract void getData();
        
        /// <summary>
        /// Returns the child rows of one parent. The result becomes EntityData of the nested
        /// manager, and on header select-all it is assigned directly to the parent's List.
        /// </summary>
        protected abstract List<ChildEntity> getChildData(TEntity currRow);

        /// <summary>
        /// One context per manager instance, created in the constructor and disposed in formClosed.
        /// </summary>
        protected EntityModelContainer dbcontext;
        /// <summary>
        /// Replaced on every createForm call, and every handler below acts on whichever form it
        /// currently holds.
        /// </summary>
        protected TListView selectionListForm;
        /// <summary>
        /// Assigned only by the generic ShowMultiSelect overload. The as-cast leaves it null when
        /// the passed list is not an IList of PRO_PPRODLINE_VIEW, and it is not read in this class.
        /// </summary>
        public IList<Entity.PRO_PPRODLINE_VIEW> otherList;
        
    
        protected PlannedProductionDualSelectionManager()
        {
           dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Links the form's accept, cancel, close and grid events to this manager.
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
        /// Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
        /// </summary>
        protected virtual void accept()
        {
            selectionListForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Closes the modal form so the Show methods return null.
        /// </summary>
        protected virtual void cancel()
        {
            selectionListForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Saves the user layout before disposing the context.
        /// </summary>
        protected virtual void formClosed()
        {
           
            ApplicationForm.SaveUserLayout(selectionListForm, false);
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// The selection type is assigned before subscribeEvents and getData, so the handlers and
        /// the data load see Single or Multi already set.
        /// </summary>
        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            selectionListForm = ApplicationForm.CreateModalForm<TListView>();
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;
            subscribeEvents();
            getData();
        }

        /// <summary>
        /// Used by ShowSingleSelect when show is false to fetch a single entity by column and value
        /// without showing any dialog.
        /// </summary>
        protected abstract TEntity getData(string pColumn, object pValue);

        /// <summary>
        /// Returns null when the dialog ends with anything other than OK. The layout order is:
        /// default layout first, then the saved user layout over it, then single marking.
        /// </summary>
        public virtual TEntity ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity retValue; retValue = null;
                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();

                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    retValue = selectionListForm.SelectedItem;
                }

                selectionListForm.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// When show is false, the method returns early before the form is created, so the Dispose
        /// call below is never reached. Otherwise the initial filter on pColumn and pValue is
        /// applied after single marking is attached.
        /// </summary>
        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity retValue; retValue = null;
                if (show)
                {
                    createForm(SelectionTypes.Single);
                    selectionListForm.GetDefaultLayout();
                    ApplicationForm.ReadUserLayout(selectionListForm);
                    selectionListForm.MarkSelection.AttachSingle();
                    selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        retValue = selectionListForm.SelectedItem;
                    }
                }
                else
                {
                    retValue = getData(pColumn, pValue);
                    return retValue;
                }

                selectionListForm.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Opens multi-select with no preselected rows.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect()
        {
            return ShowMultiSelect(null);
        }
        /// <summary>
        /// Opens multi-select with pSelectedRows preselected and editable.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows)
        {
            return ShowMultiSelect(pSelectedRows, false);
        }
        /// <summary>
        /// When pReadonly is true, PreSelect receives it so the preselected rows are locked. The
        /// result is null on cancel and otherwise the form's SelectedItems.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> retValue = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);

                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    retValue = selectionListForm.SelectedItems;
                }

                selectionListForm.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Same as the next overload, with view mode turned off.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, Func<TEntity, Boolean> readonlyCompare)
        {
            return ShowMultiSelect(false, pSelectedRows, readonlyCompare);
        }
        /// <summary>
        /// readonlyCompare decides per preselected row whether it is locked. When pIsInViewMode is
        /// true, the whole form is made read-only after preselection, so the marks already set stay
        /// visible.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect(bool pIsInViewMode, IList<TEntity> pSelectedRows, Func<TEntity, Boolean> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> retValue = null;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, readonlyCompare);
                if (pIsInViewMode)
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    retValue = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// Preselects the parent rows that compare matches against items of pOtherList, with no
        /// read-only rule.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, Boolean> compare)
        {
            return ShowMultiSelect(pOtherList, compare, null);
        }
        /// <summary>
        /// Adds a read-only rule and leaves view mode off.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, Boolean> compare, Func<TEntity, VEntity, Boolean> readonlyCompare)
        {
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }
        /// <summary>
        /// Preselection is done by pairing: compare and readonlyCompare receive a parent row and an
        /// item of pOtherList, which can be of a different type VEntity.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, Boolean> compare, Func<TEntity, VEntity, Boolean> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> retValue = null;
                // For any other VEntity the cast yields null.
                otherList = pOtherList as IList<Entity.PRO_PPRODLINE_VIEW>;
                createForm(SelectionTypes.Multi);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachMulti();
                selectionListForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    retValue = selectionListForm.SelectedItems;
                }
                selectionListForm.Dispose();
                return retValue;
            }
        }
        /// <summary>
        /// The mouse position is converted to grid client coordinates for the hit test, and
        /// double-clicks outside a data row are ignored. In single mode a double-click on a row
        /// accepts the dialog.
        /// </summary>
        void gridView_DoubleClick(object sender)
        {

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            Point pt = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
            info = (sender as GridView).CalcHitInfo(pt);
            if (!info.InRow)
                return;



            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
                // Rows that are not TEntity give null and are skipped.
                var row = ((sender as GridView).GetRow(info.RowHandle) as TEntity);
                if (row != null)
                {
                    if (row.HasChild)
                    {
                        // The nested dialog preselects the row's current List, matched by
                        // LongRecordId. When the parent is Readonly, the nested dialog opens in
                        // view mode and every child is locked.
                        ChildSelectionManager childSelectionManager =
                           new ChildSelectionManager();
                        childSelectionManager.EntityData =
                            getChildData(row);
             
                        IList<ChildEntity> childRow = childSelectionManager.ShowMultiSelect(row.Readonly,
                            row.List,
                            (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                            (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                        // A null result means the child dialog was cancelled, so the row and its
                        // mark stay unchanged. Otherwise List is replaced and the row is marked
                        // exactly when any child was returned; for example, returning an empty
                        // list unmarks the parent.
                        if (childRow != null)
                        {
                            row.List = childRow;
                            selectionListForm.MarkSelection.RowSelection(info.RowHandle, childRow.Any(), childRow);
                        }
                    }
                    else
                    {
                        // A row without children simply toggles its mark.
                        selectionListForm.MarkSelection.InvertRowSelection(info.RowHandle);
                    }


                }
            }
            else
            {
                selectionListForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }


        }
        /// <summary>
        /// In multi mode, Space acts on the focused row the same way a double-click does, and
        /// Return accepts the dialog.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (selectionListForm.SelectionTypes == SelectionTypes.Multi)
            {
               

                if (e.KeyCode == Keys.Space)
                {

                    var row = ((sender as GridView).GetFocusedRow() as TEntity);
                    if (row != null)
                    {
                        if (row.HasChild)
                        {
                          
                            // Same nested child selection as in gridView_DoubleClick, using the
                            // focused row handle instead of a hit-tested one.
                            ChildSelectionManager childSelectionManager =
                           new ChildSelectionManager();
                            childSelectionManager.EntityData =
                                  getChildData(row);
                            IList<ChildEntity> childRow = childSelectionManager.ShowMultiSelect(row.Readonly,
                                 row.List,
                                 (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                                 (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                            if (childRow != null)
                            {

                                row.List = childRow;
                                selectionListForm.MarkSelection.RowSelection((sender as GridView).FocusedRowHandle, childRow.Any(), childRow);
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
                    selectionListForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            // Handles Return outside multi mode. The Multi case was already handled above, so
            // DialogResult is never set twice for the same key press.
            if (selectionListForm.SelectionTypes != SelectionTypes.Multi && e.KeyCode == Keys.Return)
            {
                selectionListForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }




        }
        /// <summary>
        /// Reacts only to clicks that hit the marking column.
        /// </summary>
        void gridView_Click(object sender)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            Point pt = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
            info = (sender as GridView).CalcHitInfo(pt);
            if (info.Column == selectionListForm.MarkSelection.Column)
            {

                // A header click toggles the whole selection: when the header check is already on,
                // all marks are cleared.
                if (info.InColumn)
                {
                    if (selectionListForm.MarkSelection.FindColumnHeaderCheckEditValue())
                    {
                        selectionListForm.MarkSelection.clearSelection();
                    }
                    else
                    {
                        // Before SelectAll, each parent row that has children gets its full child
                        // list, so selecting all selects every child as well. Rows are read from
                        // sender but counted on the marking view.
                        for (int i = 0; i < selectionListForm.MarkSelection.GridView.RowCount; i++)
                        {

                            var row = ((sender as GridView).GetRow(i) as TEntity);

                            if (row != null && row.HasChild)
                            {

                                row.List = getChildData(row);
                            }

                        }

                        selectionListForm.MarkSelection.SelectAll();

                    }


                }
                // A click on a marking cell follows the same rules as double-click: rows with
                // children open the child dialog, and other rows toggle their mark.
                if (info.InRowCell)
                {
                    var row = ((sender as GridView).GetRow(info.RowHandle) as TEntity);
                    if (row.HasChild)
                    {
                        ChildSelectionManager childSelectionManager =
                           new ChildSelectionManager();
                        childSelectionManager.EntityData =
                            getChildData(row);
                        IList<ChildEntity> childRow = childSelectionManager.ShowMultiSelect(row.Readonly,
                            row.List,
                            (pLgOrflineView, pOrderlineView) => { return pLgOrflineView.LongRecordId == pOrderlineView.LongRecordId; },
                            (pLgOrflineView, pOrderlineView) => { return row.Readonly; });
                        if (childRow != null)
                        {
                            row.List = childRow;
                            selectionListForm.MarkSelection.RowSelection(info.RowHandle, childRow.Any(), childRow);
                        }
                    }
                    else
                    {
                        selectionListForm.MarkSelection.InvertRowSelection(info.RowHandle);
                    }


                }
            }
        }


    }
}
