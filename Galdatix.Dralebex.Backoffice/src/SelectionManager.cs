/*
 * Base for modal entity pickers. A subclass supplies the rows through getData, and each public
 * Show method builds a list form, applies the default and then the user's saved layout, sets
 * single or multi marking, shows the form modally and returns the chosen item or items. The Accept
 * and Cancel handlers set DialogResult, which ends ShowDialog. ClosedView saves the layout and
 * disposes the entity context that the constructor created. A cancelled dialog gives null rather
 * than an empty list or a default entity.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// TEntity is constrained to class so that null can stand for "nothing chosen" in every Show
    /// method.
    /// </summary>
    public abstract class SelectionManager<TEntity, TListView>
        where TEntity : class, ISelectableEntity
        where TListView : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<TEntity>, new()
    {
        /// <summary>
        /// Created once per manager in the constructor and disposed in formClosed.
        /// </summary>
        protected EntityModelContainer entityContext;

        /// <summary>
        /// Reassigned by every createForm call, so it always refers to the form of the most recent
        /// Show call.
        /// </summary>
        protected TListView selectionListForm;

        /// <summary>
        /// Nothing in this class assigns it; a subclass may fill it in getData.
        /// </summary>
        public IList<TEntity> EntityData;

        /// <summary>
        /// Called by createForm after the form exists and its events are wired, so a subclass can
        /// load rows straight into selectionListForm.
        /// </summary>
        protected abstract void getData();

        /// <summary>
        /// Direct lookup by column and value, used when ShowSingleSelect is asked not to show the
        /// dialog. A manager that offers no direct lookup finds nothing.
        /// </summary>
        protected virtual TEntity getData(string pColumn, object pValue) => null;

        protected SelectionManager()
        {
            this.entityContext = new EntityModelContainer();
        }

        /// <summary>
        /// An override that does not call the base leaves Accept and Cancel without handlers, and
        /// ShowDialog then has nothing here to end it.
        /// </summary>
        protected virtual void subscribeEvents()
        {
            selectionListForm.Accept += accept;
            selectionListForm.Cancel += cancel;
            selectionListForm.ClosedView += formClosed;
        }

        protected virtual void accept()
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // value.
            selectionListForm.DialogResult = DialogResult.OK;
        }

        protected virtual void cancel()
        {
            selectionListForm.DialogResult = DialogResult.Cancel;
        }

        protected virtual void formClosed()
        {
            // Runs on every close, whether the user accepted or cancelled.
            ApplicationForm.SaveUserLayout(selectionListForm, false);

            if (this.entityContext != null)
            {
                this.entityContext.Dispose();
            }
        }

        protected virtual void createForm(SelectionTypes pSelectionType)
        {
            // The selection type is set before the events are wired and before getData runs, so
            // the form already knows single or multi when it is filled.
            selectionListForm = ApplicationForm.CreateModalForm<TListView>();
            selectionListForm.SelectionTypes = pSelectionType;
            selectionListForm.StartPosition = FormStartPosition.CenterScreen;

            this.subscribeEvents();
            this.getData();
        }

        // PUBLIC METHODS

        public virtual TEntity ShowSingleSelect()
        {
            // The wait screen stays up until the method returns, because its using block wraps the
            // whole dialog.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity returnEntity = null;

                this.createForm(SelectionTypes.Single);

                // The default layout is loaded first, so that the saved user layout read next can
                // override it.
                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();

                // Any result other than OK, including closing the window, leaves returnEntity
                // null.
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    returnEntity = selectionListForm.SelectedItem;

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                selectionListForm.Dispose();

                return returnEntity;
            }
        }

        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity returnEntity = null;

                // When show is true, this follows the same steps as ShowSingleSelect() and also
                // applies a starting filter.
                if (show)
                {
                    this.createForm(SelectionTypes.Single);

                    this.selectionListForm.GetDefaultLayout();

                    ApplicationForm.ReadUserLayout(selectionListForm);

                    selectionListForm.MarkSelection.AttachSingle();
                    // Filters the grid on pColumn equal to pValue before the user sees it.
                    selectionListForm.MarkSelection.AssignInitialFilter(pColumn, pValue);

                    if (selectionListForm.ShowDialog() == DialogResult.OK)
                        returnEntity = selectionListForm.SelectedItem;
                }
                else
                {
                    // No form is created on this branch, so it returns early and skips the Dispose
                    // call below.
                    returnEntity = getData(pColumn, pValue);
                    return returnEntity;
                }

                selectionListForm.Dispose();

                return returnEntity;
            }
        }


        public virtual IList<TEntity> ShowMultiSelect()
        {
            // Opens with no rows preselected and all rows editable.
            return ShowMultiSelect(null);
        }

        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows)
        {
            return ShowMultiSelect(pSelectedRows, false);
        }

        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> returnList = null;

                this.createForm(SelectionTypes.Multi);

                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachMulti();
                // With pReadonly true, the preselected rows are passed as locked; pSelectedRows
                // may be null, as the overload above passes.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    returnList = selectionListForm.SelectedItems;

                selectionListForm.Dispose();

                return returnList;
            }
        }

        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            // Same as the next overload with view mode off.
            return ShowMultiSelect(false, pSelectedRows, readonlyCompare);
        }

        public virtual IList<TEntity> ShowMultiSelect(bool pIsInViewMode, IList<TEntity> pSelectedRows, Func<TEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> returnList = null;

                this.createForm(SelectionTypes.Multi);

                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachMulti();
                // readonlyCompare decides for each preselected row whether it is locked.
                selectionListForm.MarkSelection.PreSelect(pSelectedRows, readonlyCompare);
                // In view mode the whole form is made read-only after preselection, so the user
                // can only look.
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    returnList = selectionListForm.SelectedItems;

                selectionListForm.Dispose();

                return returnList;
            }
        }

        /// <summary>
        /// Matches rows against a list of another type through compare, with no rows locked.
        /// </summary>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare)
        {
            return this.ShowMultiSelect(pOtherList, compare, null);
        }

        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            return this.ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> returnList = null;

                this.createForm(SelectionTypes.Multi);

                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachMulti();
                // A row is preselected when compare matches it with an item of pOtherList, and
                // locked when readonlyCompare does.
                selectionListForm.MarkSelection.PreSelect<VEntity>(pOtherList, compare, readonlyCompare);
                if (pIsInViewMode)
                {
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(selectionListForm);
                }

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    returnList = selectionListForm.SelectedItems;

                selectionListForm.Dispose();

                return returnList;
            }
        }

        /// <summary>
        /// Follows the same steps as ShowSingleSelect() and returns the single marked row on OK.
        /// </summary>
        public virtual TEntity ShowSingleSelect<VEntity>()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity returnEntity = null;

                this.createForm(SelectionTypes.Single);

                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();

                if (selectionListForm.ShowDialog() == DialogResult.OK)
                    returnEntity = selectionListForm.SelectedItem;

                // Disposed here for the same reason as in the other Show methods.
                selectionListForm.Dispose();

                return returnEntity;
            }
        }
    }
}
