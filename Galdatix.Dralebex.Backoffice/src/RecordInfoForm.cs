/*
 * Shows record info rows in a read-only grid, with columns for application, user, date,
 * description and identity, bound through a binding source. It keeps a snapshot of the designer
 * grid layout so the default design button can bring it back. It raises ClosedView when the form
 * closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RecordInfoForm : XtraForm, IBaseView
    {
        private MemoryStream defaultLayout;

        public RecordInfoForm()
        {
            InitializeComponent();
            // The snapshot is taken straight after InitializeComponent, before any saved user
            // layout is applied, so it holds the designer layout.
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(SystemResources.generallongdateFormat, new GridColumn[] { colDATE });
        }

        #region IBaseView
        public Enums.ShowTypes ShowTypes
        {
            get;
            set;
        }

        public IList<object> DataSource
        {
            get
            {
                // Whatever was assigned must be an IList<object>, or this cast throws
                // InvalidCastException.
                return (IList<object>)recordInfoBindingSource.DataSource;
            }
            set
            {
                recordInfoBindingSource.DataSource = value;
            }
        }
        #endregion

        public event Action ClosedView;

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void RecordInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void recordInfoGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, recordInfoGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stream is left at its end after saving or restoring, so it is rewound before
            // each restore.
            defaultLayout.Position = 0;
            this.recordInfoGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void RecordInfoForm_Shown(object sender, EventArgs e)
        {
            recordInfoGridControl.Focus();
            // Focus goes to the auto filter row so the user can type a filter at once. With the
            // designer layout, the first visible column is colIDENTITYINFO.
            this.recordInfoGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.recordInfoGridView.FocusedColumn = this.recordInfoGridView.VisibleColumns[0];
        }

        private void getDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            recordInfoGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
