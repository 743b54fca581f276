/*
 * Shows the grid of locked records and passes the user's actions out: the unlock button raises
 * RecordCancel and closing the form raises ClosedView, while the caller fills DataSource, sets
 * AuthorityButtons and reads Selected. The form runs no queries itself, and the status bar count
 * is refreshed whenever the grid's row count changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RecordLockCancelForm : XtraForm, IBaseView
    {
        public RecordLockCancelForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public int RowCount
        {
            get
            {
                return recordLockGridView.RowCount;
            }
        }

        public Common.Enums.ShowTypes ShowTypes { get; set; }
        public IList<RECORD_LOCK_VIEW> DataSource
        {
            get
            {
                return (IList<Entity.RECORD_LOCK_VIEW>)recordLockBindingSource.DataSource;
            }
            set
            {
                recordLockBindingSource.DataSource = value;
            }
        }
        public RECORD_LOCK_VIEW Selected
        {
            get
            {
                // Returns the grid's focused row cast to RECORD_LOCK_VIEW, so callers test it for
                // null before use.
                return (RECORD_LOCK_VIEW)recordLockGridView.GetFocusedRow();
            }
        }
        public int AuthorityButtons
        {
            set
            {
                // Only the bit with value 32768 (0x8000) decides visibility: for example 32768 or
                // 32769 shows the unlock button, while 0 or 16384 hides it.
                recordLockCancelBarButtonItem.Visibility = (value & 32768) > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        #endregion

        #region Events

        public event Action ClosedView;
        public event Action RecordCancel;
        private void recordLockCancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordCancel);
        }

        #endregion

        private void RecordLockCancelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void recordLockGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs after the grid is rebound, so the caption follows RowCount, formatted with the
            // shared integer format.
            rowCountBarStaticItem.Caption = string.Format(Backoffice.Properties.FormResources.record_count_, RowCount.ToString(Backoffice.Properties.SystemResources.integerFormat));
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

    }
}
