/*
 * Shows production order rows in a read-only grid bound through a binding source, closing with OK
 * only when a row is focused, whether by the accept button, a double-click or Enter. The caller
 * sets DataSource, calls GetDefaultLayout before applying any user layout, then reads SelectedItem
 * after the dialog returns. On closing it raises ClosedView through ApplicationForm.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ProdordItemSelectionForm : XtraForm, IBaseView
    {
        #region Properties

        private MemoryStream defaultLayout;

        public ShowTypes ShowTypes { get; set; }

        public IList<LABEL_PRODORD_VIEW> DataSource
        {
            // Yields null when the bound source is not an IList of these rows, as before a list is
            // assigned, when the designer type is still bound.
            get { return this.selectionListBindingSource.DataSource as IList<LABEL_PRODORD_VIEW>; }
            set { this.selectionListBindingSource.DataSource = value; }
        }

        public LABEL_PRODORD_VIEW SelectedItem
        {
            // No focused data row gives null, which blocks every OK path below.
            get { return this.selectionListGridView.GetFocusedRow() as LABEL_PRODORD_VIEW; }
        }

        #endregion

        public ProdordItemSelectionForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        public void GetDefaultLayout()
        {
            // Captures the grid layout as it stands, so when called before ReadUserLayout the
            // stream holds the designer layout.
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.SelectedItem != null)
                this.DialogResult = DialogResult.OK;
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void selectionListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (this.SelectedItem != null)
                this.DialogResult = DialogResult.OK;
        }

        private void selectionListGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.SelectedItem != null)
            {
                // Marking the key handled keeps Enter from reaching the grid once the dialog
                // result is set.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            this.recordCountLabelControl.Text = string.Format(FormResources.record_count_, this.selectionListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void ProdordItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Focus starts in the auto-filter row under the item code column, so typing filters at
            // once.
            this.selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.selectionListGridView.FocusedColumn = colITEMCODE;
        }
        private void ProdordItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }
        public event Action ClosedView;
    }
}
