/*
 * Shows a report's query results in a read-only grid and lets the user filter, refresh, print,
 * save or email them. Setting Report drives the flow: it opens a database context, restores the
 * grid layout saved for that report, then asks for a filter and loads the data. The filter
 * condition is kept in a field, so Refresh reruns the same query without asking again. Save
 * exports go to a path the user picks. Send exports go to a generated path under the user's
 * application data folder and are then handed to the email sender.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Galdatix.Dralebex.Entity;
using DevExpress.XtraBars.Ribbon;

using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;


namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportGridForm : XtraForm, IBaseReportView
    {
        #region Fields

        /// <summary>
        /// Filter text from the filter dialog, passed to the query. It stays empty until a filter
        /// is confirmed. A cancelled dialog keeps the previous value.
        /// </summary>
        string condition = string.Empty;

        /// <summary>
        /// Starts null and is passed by ref to ReportMethods.ExecuteQuery, so any value that call
        /// assigns is reused on later refreshes.
        /// </summary>
        List<SqlParameter> parameters;

        REPORT _report;

        EntityModelContainer dbcontext;

        #endregion

        public ReportGridForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the controls it localizes already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public REPORT Report
        {
            get { return _report; }
            set
            {
                _report = value;

                // Must be created before setLayout, which reads the saved design through this
                // context.
                dbcontext = new EntityModelContainer();

                // Restores the layout before showFilterForm binds data, so the first rows appear
                // in the saved layout.
                setLayout();


                showFilterForm();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns an empty string when the dialog is cancelled; callers test for that and skip the
        /// export.
        /// </summary>
        string showSaveFileDialog(string pFilter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = pFilter;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a new file path and creates the folder if needed. For report "Daily Sales" with
        /// extension "pdf", the file is
        /// "&lt;AppData&gt;\&lt;ProductName&gt;\Daily_Sales_&lt;user&gt;_&lt;timestamp&gt;.pdf",
        /// with spaces in the user name also replaced by underscores.
        /// </summary>
        string createFileName(string pExtension)
        {
            string folderPath = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), Application.ProductName);

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            return string.Format("{0}\\{1}_{2}_{3}.{4}", folderPath, _report.NAME.Replace(" ", "_"), ApplicationVariables.UserName.Replace(" ", "_"), DateTime.Now.ToString(Properties.SystemResources.filedateFormat), pExtension);
        }

        void setLayout()
        {
            // Uses the first design row linked to this report; with no row or no stored bytes, the
            // grid keeps its designer defaults.
            REPORT_DESIGN design = dbcontext.REPORT_DESIGN.FirstOrDefault(p => p.REPORTREF == _report.LOGICALREF);

            if (design == null || design.CONTEXT == null)
            {
                return;
            }

            MemoryStream stream = new MemoryStream(design.CONTEXT);

            ReportGridView.RestoreLayoutFromStream(stream, DevExpress.Utils.OptionsLayoutBase.FullLayout);



        }

        void getData()
        {
            // When no DataSet or no table comes back, the binding source keeps whatever data it
            // showed before.
            DataSet ds = ReportMethods.ExecuteQuery(_report, condition, ref parameters);

            if (ds != null && ds.Tables.Count > 0)
            {
                ReportBindingSource.DataSource = ds.Tables[0];
            }
        }

        void showFilterForm()
        {
            string args = string.Empty;
            string filter = string.Empty;

            ReportFilterManager reportFilter = new ReportFilterManager(_report);

            // Show returns false on cancel; condition is then left as it was, and the title and
            // data below are still refreshed with it.
            if (reportFilter.Show(ref filter, ref args))
            {
                condition = args;
            }

            // With name "Sales", a non-empty condition and filter text "2024", the title becomes
            // "Sales - Filtrelendi 2024". With an empty condition, it is just "Sales".
            this.Text = string.Format("{0}{1}", _report.NAME, string.IsNullOrEmpty(condition) ? string.Empty : string.Format(" - Filtrelendi{0}", string.IsNullOrEmpty(filter) ? string.Empty : string.Format(" {0}", filter)));

            getData();
        }

        #endregion

        #region Event Handlers

        private void DesignGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Fired by the view when its row count changes, including after auto filter row
            // changes, so the status bar shows the visible row count.
            recordCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_,
                ReportGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        #region Toolbar

        private void PrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportGridView.PrintDialog();
        }

        private void QuickPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportGridView.Print();
        }

        private void ExportPDFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = showSaveFileDialog("PDF Dosyası (*.pdf) |*.pdf");

            if (!string.IsNullOrEmpty(fileName))
            {
                ReportGridView.ExportToPdf(fileName);
            }
        }

        private void ExportXLSBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = showSaveFileDialog("XLS Dosyası (*.xls) |*.xls");

            if (!string.IsNullOrEmpty(fileName))
            {
                ReportGridView.ExportToXls(fileName);
            }
        }

        private void ExportXLSXBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = showSaveFileDialog("XLSX Dosyası (*.xlsx) |*.xlsx");

            if (!string.IsNullOrEmpty(fileName))
            {
                ReportGridView.ExportToXlsx(fileName);
            }
        }

        private void ExportHTMLBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = showSaveFileDialog("HTML Dossyası (*.html) |*.html");

            if (!string.IsNullOrEmpty(fileName))
            {
                ReportGridView.ExportToHtml(fileName);
            }
        }

        private void SendPDFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = createFileName("pdf");

            // Send handlers export the whole GridControl to a generated path with no dialog, then
            // attach that file to an email whose subject is the report name.
            ReportGridControl.ExportToPdf(fileName);

            EmailSender emailSender = new EmailSender(ReportGridControl);

            emailSender.Send(new string[] { fileName }, new EmailOptions() { Subject = _report.NAME });
        }

        private void SendXLSBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = createFileName("xls");

            ReportGridControl.ExportToXls(fileName);

            EmailSender emailSender = new EmailSender(ReportGridControl);

            emailSender.Send(new string[] { fileName }, new EmailOptions() { Subject = _report.NAME });
        }

        private void SendXLSXBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = createFileName("xlsx");

            ReportGridControl.ExportToXlsx(fileName);

            EmailSender emailSender = new EmailSender(ReportGridControl);

            emailSender.Send(new string[] { fileName }, new EmailOptions() { Subject = _report.NAME });
        }

        private void SendHTMLBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fileName = createFileName("html");

            ReportGridControl.ExportToHtml(fileName);

            EmailSender emailSender = new EmailSender(ReportGridControl);

            emailSender.Send(new string[] { fileName }, new EmailOptions() { Subject = _report.NAME });
        }

        private void ShowFilterBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lets the user pick a new filter. The query then runs again with the result.
            showFilterForm();
        }

        private void RefreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reruns the query with the current condition and does not open the filter dialog.
            getData();
        }

        private void closeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion
    }
}
