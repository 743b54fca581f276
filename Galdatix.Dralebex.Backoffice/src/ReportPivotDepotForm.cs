/*
 * Shows warehouse stock amounts in a pivot grid and passes user actions on as events. Once both a
 * warehouse and a date are chosen, any change to either raises GetdataGrid with the warehouse's NR
 * and the date; whoever handles it sets DataSource, and the pivot grid redraws through
 * reportGridBindingSource. Refresh, close and print are handled the same way, by raising
 * RefreshData or ClosedView or by building a print preview of the grid.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Transfer;
namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportPivotDepotForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Created empty by GetDefaultLayout. The default-design button only rewinds it, so
        /// GetDefaultLayout has to run before that button is clicked.
        /// </summary>
        private MemoryStream defaultLayout;
        public ReportPivotDepotForm()
        {
            InitializeComponent();
            // Replaces the designer's fixed date with today. This fires
            // startDateEdit_EditValueChanged, which returns early because no warehouse is chosen
            // yet.
            startDateEdit.EditValue = DateTime.Now;
            LocalizationManager.LocalizateForm(this, "tr");
        }
        public int RowCount
        {
            // Fixed at 1, so reportGridView_RowCountChanged puts 1 in the status caption whatever
            // the grid holds.
            get { return 1; }
        }
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Feeds the warehouse lookup, which shows NAME and takes NR as its EditValue.
        /// </summary>
        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Assigning a list here rebinds the pivot grid, which regroups AMOUNT by item code and
        /// name against unit code.
        /// </summary>
        public IList<REPORT_TOTAL_DEPOT_AMOUNT> DataSource
        {
            get { return (IList<REPORT_TOTAL_DEPOT_AMOUNT>)reportGridBindingSource.DataSource; }
            set { reportGridBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue when the editor holds null.
        /// </summary>
        public DateTime Date_ => Convert.ToDateTime(startDateEdit.EditValue);
        public string selectedItemCode { get { return string.Empty; } }

        public event Action Cancel;

        public event Action ClosedView;
        public event Action RefreshData;
        /// <summary>
        /// Arguments are the selected warehouse NR and the chosen date, in that order.
        /// </summary>
        public event Action<short, DateTime> GetdataGrid;

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wraps the pivot grid as a printable A4 component. The preview dialog uses the form's
            // LookAndFeel.
            var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem())
            {
                Component = depotPivotGridControl,
                PaperKind = PaperKind.A4
            };
            link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(linkHeader);
            link.ShowRibbonPreviewDialog(LookAndFeel);
        }

        private void linkHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // Header text is the form's current Text, followed by today's short date in
            // parentheses. ShowHitInfo can overwrite Text, and the header then carries that value.
            string a = Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);

            // A band 50 units high spanning the full printable width, with the text centred in it.
            RectangleF tr = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(a, Color.Black, tr, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void startDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Both editors must hold non-empty values. The (short) cast unboxes, so it succeeds
            // only when the lookup's NR values are boxed as short.
            if (sourceIndexLookUpEdit.EditValue == null || startDateEdit.EditValue == null || string.IsNullOrEmpty(sourceIndexLookUpEdit.EditValue.ToString()) || string.IsNullOrEmpty(startDateEdit.EditValue.ToString())) return;
            ApplicationForm.RaiseEvent(GetdataGrid, (short)sourceIndexLookUpEdit.EditValue, Convert.ToDateTime(startDateEdit.EditValue));
        }

        private void sourceIndexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Same guard as the date handler, so a change to either filter reloads the data once
            // both are set.
            if (sourceIndexLookUpEdit.EditValue == null || startDateEdit.EditValue == null || string.IsNullOrEmpty(sourceIndexLookUpEdit.EditValue.ToString()) || string.IsNullOrEmpty(startDateEdit.EditValue.ToString())) return;
            ApplicationForm.RaiseEvent(GetdataGrid, (short)sourceIndexLookUpEdit.EditValue, Convert.ToDateTime(startDateEdit.EditValue));
        }
        private void ReportDepotsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void reportGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Formats RowCount with the shared integer format into the record-count caption.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Carries no arguments; the subscriber decides what to reload.
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout.Position = 0;
        }
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
        } private void pivotGridControl1_Click(object sender, EventArgs e)
        {
            
        }

        private void depotPivotGridControl_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            

        }

        private void pivotGridControl1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pivotGridControl1_MouseLeave(object sender, EventArgs e)
        {
            // The point (-1, -1) lies outside the grid, so the hit information describes the area
            // outside any cell.
            ShowHitInfo(depotPivotGridControl.CalcHitInfo(new Point(-1, -1)));
        }

        private void ShowHitInfo(PivotGridHitInfo info)
        {
            PivotCellEventArgs cell = info.CellInfo;
            if (info == null) return;
            Text = info.HitTest.ToString();
            if (cell != null)
            {
                PivotGridCellItem item = depotPivotGridControl.Cells.FocusedCell;
            }
        }

        private void depotPivotGridControl_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            if (e.DataField != null && e.DataField == AMOUNTField && e.ColumnIndex >0)
            {
                var currentValue = e.RowIndex;
            }
            // Null or negative amounts are highlighted pink; for example, -3 turns pink while 0
            // does not. The cast unboxes, so AMOUNT values must arrive as decimal.
            if (e.DataField != null && e.DataField == AMOUNTField)
            {
                if (e.Value == null || (decimal)e.Value < 0)
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }else if (e.DataField != null && e.DataField == MAINUNITField)
            {
                MAINUNITField.ToString();
            }

            // Runs after the amount check, so a grand-total row with a negative amount ends up
            // yellow rather than pink.
            if (e.RowValueType == PivotGridValueType.GrandTotal)
            {
                e.Appearance.BackColor = Color.LightGoldenrodYellow;
            }
        }
    }
}
