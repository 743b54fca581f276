/*
 * Detail screen for a transfer order fiche and its lines, built on FicheDetailForm and adding the
 * destination branch and warehouse, per-line source and target unit look-ups and an
 * unread-barcodes button. It never loads data itself: it raises an event, and the presenter
 * answers by setting one of the list properties. For the unit columns the form raises a request
 * and reads the filled list right after, so the handler must set it inside that call. Header
 * editing is locked once lines exist, and a branch or warehouse change is reported only when all
 * four header choices are set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen of an item transfer (virman) order: each line moves an amount of a source
    /// item out of the source warehouse into a target item in the destination warehouse.
    /// </summary>
    public partial class ItemTransferOrderDetailForm : FicheDetailForm<ITORDERFICHE, PRO_ITORDERLINE_VIEW>
    {
        public ItemTransferOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
        }

        public IList<LG_BRANCH_VIEW> DestBranchDataSource
        {
            get { return (IList<LG_BRANCH_VIEW>)destBranchBindingSource.DataSource; }
            set { destBranchBindingSource.DataSource = value; }
        }

        public IList<LG_WHOUSE_VIEW> DestWhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)destWhouseBindingSource.DataSource; }
            set { destWhouseBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Set by the SourceUnitListRequested handler and read right after raising it;
        /// TargetUnitDataSource is filled the same way.
        /// </summary>
        public IList<LG_UNITS_VIEW> SourceUnitDataSource { get; set; }

        public IList<LG_UNITS_VIEW> TargetUnitDataSource { get; set; }

        public bool HasStline { get; set; }

        /// <summary>
        /// Lines can be looked through only while the order has any.
        /// </summary>
        public bool LockItemSelection
        {
            set { itemsViewBarButtonItem.Enabled = !value; }
        }

        public event Action SourceUnitListRequested;
        public event Action TargetUnitListRequested;
        public event Action<string> SourceUnitChanged;
        public event Action<string> TargetUnitChanged;
        public event Action UnreadBarcodeListRequested;

        /// <summary>
        /// Source branch, source warehouse, destination branch and destination warehouse; raised
        /// once all four are chosen.
        /// </summary>
        public new event Action<short, short, short, short> BranchWhouseChanged;

        /// <summary>
        /// Locks when HasStline is true or at least one line exists. For example, with no lines and
        /// HasStline false everything stays editable, while a single line locks the header and
        /// makes the destination group read-only too.
        /// </summary>
        public void LockByLine()
        {
            lockByLine(HasStline || (LineDataSource != null && LineDataSource.Count > 0), HasStline);
            ApplicationForm.ReadOnlyControl(destWhouseInfoGroupControl, HasStline || (LineDataSource != null && LineDataSource.Count > 0));
        }

        /// <summary>
        /// The source and target unit columns edit through look-ups filled for the focused line.
        /// </summary>
        protected override void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // With no focused line the column keeps its default editor.
            if (SelectedLine == null)
                return;

            if (e.Column == colUNITCODE)
            {
                // The request has to come before the assignment so the handler can fill the list
                // for this line; otherwise the look-up would show the list left from the
                // previously edited line.
                ApplicationForm.RaiseEvent(SourceUnitListRequested);
                sourceUnitRepositoryItemLookUpEdit.DataSource = SourceUnitDataSource;
                e.RepositoryItem = sourceUnitRepositoryItemLookUpEdit;
            }
            else if (e.Column == colTARGETUNITCODE)
            {
                ApplicationForm.RaiseEvent(TargetUnitListRequested);
                targetUnitRepositoryItemLookUpEdit.DataSource = TargetUnitDataSource;
                e.RepositoryItem = targetUnitRepositoryItemLookUpEdit;
            }
        }

        private void sourceUnitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // EditValueChanging fires before the new value is committed; a null new value is
            // passed on as an empty string.
            ApplicationForm.RaiseEvent(SourceUnitChanged, Convert.ToString(e.NewValue));
        }

        private void targetUnitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ApplicationForm.RaiseEvent(TargetUnitChanged, Convert.ToString(e.NewValue));
        }

        private void branchWhouseLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The as short? cast gives null for an empty editor or for any value that is not a
            // boxed short. Because all four editors share this handler, each change re-checks all
            // four and raises the event only once every one holds a value.
            var sourceBranch = branchLookUpEdit.EditValue as short?;
            var sourceWhouse = sourceindexLookUpEdit.EditValue as short?;
            var destBranch = destBranchLookUpEdit.EditValue as short?;
            var destWhouse = destindexLookUpEdit.EditValue as short?;
            if (sourceBranch.HasValue && sourceWhouse.HasValue && destBranch.HasValue && destWhouse.HasValue)
                ApplicationForm.RaiseEvent(BranchWhouseChanged, sourceBranch.Value, sourceWhouse.Value, destBranch.Value, destWhouse.Value);
        }

        private void unreadBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(UnreadBarcodeListRequested);
        }
    }
}
