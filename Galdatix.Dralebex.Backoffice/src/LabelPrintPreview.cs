using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Preview of a label report: the report's document is built on opening and can be sent to a
    /// printer from here.
    /// </summary>
    public partial class LabelPrintPreview : XtraForm
    {
        private readonly XtraReport report;

        public LabelPrintPreview(XtraReport pReport)
        {
            InitializeComponent();
            report = pReport;
            report.CreateDocument();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            report.PrintDialog();
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
