/*
 * Shows a stock-state grid for one warehouse on one date and hands data loading to whoever
 * subscribes to its events. When both the warehouse lookup and the date hold values, changing
 * either raises GetdataGrid, and the refresh button raises RefreshData, each with the warehouse NR
 * and the date. The subscriber answers by assigning DataSource, and the row-count caption follows
 * the grid's RowCountChanged. GetDefaultLayout must run before the default-design button is used,
 * because it is the only place the saved layout stream is created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using System.IO;


namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportDepotsForm : XtraForm, IBaseView
    {
        #region # Members #
        /// <summary>
        /// Snapshot of the grid layout taken by GetDefaultLayout; restored by the default-design
        /// button.
        /// </summary>
        MemoryStream defaultLayout;
        #endregion

        #region # Properties #

        public int RowCount
        {
            // Counts the rows the view currently shows, so auto-filter row entries change it.
            get { return reportGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }
        public IList<REPORT_DEPOTSTATE> DataSource
        {
            get { return (IList<REPORT_DEPOTSTATE>)reportGridBindingSource.DataSource; }
            set { reportGridBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of throwing.
        /// </summary>
        public DateTime Date_
        {
            get { return Convert.ToDateTime(startDateEdit.EditValue); }
        }
        #endregion

        #region # Events #

        public event Action Cancel;
        public event Action ClosedView;
        public event Action<short, DateTime> RefreshData;
        public event Action<short, DateTime> GetdataGrid;

        #endregion

        #region # Constructor #
        public ReportDepotsForm()
        {
            InitializeComponent();           
            // This assignment already fires startDateEdit_EditValueChanged, but no warehouse is
            // chosen yet, so that handler returns without raising GetdataGrid.
            startDateEdit.EditValue = DateTime.Now;
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion

       

        #region # Events #
        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The link prints the grid as displayed, with linkHeader adding the title block above
            // it.
            var p = new PrintableComponentLink(new PrintingSystem());
            p.Component = reportGridControl;
            p.PaperKind = PaperKind.A4;
            p.CreateReportHeaderArea += new CreateAreaEventHandler(linkHeader);
            p.ShowRibbonPreviewDialog(LookAndFeel);
        }

        void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The header is the form caption plus today's date, not the report date chosen in
            // startDateEdit.
            string reportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";

            // Specify text settings.
            
            e.Graph.StringFormat = new BrickStringFormat(
                StringAlignment.Center);

            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);

            // Spans the full printable width and is 50 units tall, so the centred text sits in the
            // middle of the page.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);

            // Print a row of text within the specified rectangular area.
            e.Graph.DrawString(reportHeader, Color.Black, rec, BorderSide.None);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void startDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Both editors must hold non-empty values before a load is requested.
            if (sourceIndexLookUpEdit.EditValue == null || startDateEdit.EditValue == null || string.IsNullOrEmpty(sourceIndexLookUpEdit.EditValue.ToString())
                || string.IsNullOrEmpty(startDateEdit.EditValue.ToString()))
                return;

            // The unboxing cast needs the lookup's NR value to be a boxed short; any other boxed
            // type throws InvalidCastException.
            ApplicationForm.RaiseEvent(GetdataGrid, (short)sourceIndexLookUpEdit.EditValue, Convert.ToDateTime(startDateEdit.EditValue));
        }

        private void sourceIndexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sourceIndexLookUpEdit.EditValue == null || startDateEdit.EditValue == null || string.IsNullOrEmpty(sourceIndexLookUpEdit.EditValue.ToString())
                || string.IsNullOrEmpty(startDateEdit.EditValue.ToString()))
                return;

            // Same guard and request as the date handler, so the grid reloads whichever parameter
            // changes last.
            ApplicationForm.RaiseEvent(GetdataGrid, (short)sourceIndexLookUpEdit.EditValue, Convert.ToDateTime(startDateEdit.EditValue));
        }
        private void ReportDepotsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
        #endregion

        #region # Helper Methods#

        private void reportGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sourceIndexLookUpEdit.EditValue == null || startDateEdit.EditValue == null || string.IsNullOrEmpty(sourceIndexLookUpEdit.EditValue.ToString())
                || string.IsNullOrEmpty(startDateEdit.EditValue.ToString()))
                return;

            // Uses the same parameters as GetdataGrid but raises RefreshData, leaving the
            // subscriber to choose how the two differ.
            ApplicationForm.RaiseEvent(RefreshData, (short)sourceIndexLookUpEdit.EditValue, Convert.ToDateTime(startDateEdit.EditValue));
        }

        #endregion

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveLayoutToStream leaves the position at the end; rewinding lets the restore read
            // the whole snapshot, and allows repeated restores.
            defaultLayout.Position = 0;
            reportGridView.RestoreLayoutFromStream(defaultLayout);
        }
        public void GetDefaultLayout()
        {
            defaultLayout = new System.IO.MemoryStream();
            reportGridView.SaveLayoutToStream(defaultLayout);
        }
    }
}
