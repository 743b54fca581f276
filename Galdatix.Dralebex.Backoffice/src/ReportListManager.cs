/*
 * Lists report definitions and adds two actions to the list form: deleting a report with its
 * dependent rows, and opening the selected report. Both actions start with currentData() to fill
 * currEntity and stop when no row is selected. The report's SHOWTYPE decides how it opens. Paper
 * reports first ask for a filter, then load a stored layout, run the report query with the chosen
 * condition and show a print preview. Grid and pivot reports open in their own forms, and a report
 * that is already open in that form is not opened again.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Raporları listeleyen manager
    /// </summary>
    public class ReportListManager : DefinitionListManager<REPORT, ReportListForm, ReportDetailManager>
    {

        public ReportListManager()
            : base(Modules.Rapor)
        {
            // Each report's REPORT_PARAMETER navigation is handed to the base class as an include
            // path, so it can be loaded along with the report.
            Includes = new System.Linq.Expressions.Expression<Func<REPORT, object>>[] { g => g.REPORT_PARAMETER };
        }

        protected override void subscribeEvents()
        {
            // The base subscriptions come first, then ShowReport from the list form is wired to
            // the paper, grid or pivot dispatch below.
            base.subscribeEvents();
            listForm.ShowReport += new Action(showReport);
        }

        #region Delete Reports

        protected override void listForm_Delete()
        {
            // currentData() fills currEntity from the list's focused row, and a null currEntity
            // means there is nothing to delete.
            currentData();
            if (currEntity == null)
                return;
            try
            {
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    if (currEntity != null)
                    {
                        // A report that any ROLE_REPORT row still points to is kept, and the user
                        // sees the role-authorization message instead. For example, a count of 2
                        // skips the removal block and falls through to that message.
                        int roleReportCount = dbcontext.ROLE_REPORT.Where(reportRole => reportRole.REPORTREF == currEntity.LOGICALREF).Count();

                        if (roleReportCount == 0)
                        {
                            //rapor kolonları deleted
                            foreach (var deleteColomun in dbcontext.REPORT_COLUMN.Where(deleteColomun => deleteColomun.REPORTREF == currEntity.LOGICALREF).ToList())
                            {
                                // Columns, designs, filters and parameters that refer to the
                                // report are all marked for removal before the report row itself,
                                // and the single SaveChanges below commits them together.
                                dbcontext.REPORT_COLUMN.Remove(deleteColomun);
                            }
                            //Rapor Design deleted
                            foreach (var deleteDesign in dbcontext.REPORT_DESIGN.Where(deleteDesign => deleteDesign.REPORTREF == currEntity.LOGICALREF).ToList())
                            {
                                dbcontext.REPORT_DESIGN.Remove(deleteDesign);
                            }
                            //Rapor filter deleted
                            foreach (var deleteFilter in dbcontext.REPORT_FILTER.Where(deleteFilter => deleteFilter.REPORTREF == currEntity.LOGICALREF).ToList())
                            {
                                dbcontext.REPORT_FILTER.Remove(deleteFilter);
                            }
                            //Rapor Parametre deleted
                            foreach (var deleteParametr in dbcontext.REPORT_PARAMETER.Where(deleteParametr => deleteParametr.REPORTREF == currEntity.LOGICALREF).ToList())
                            {
                                dbcontext.REPORT_PARAMETER.Remove(deleteParametr);
                            }
                            //Rapor deleted
                            foreach (var deleteRep in dbcontext.REPORT.Where(deleteRep => deleteRep.LOGICALREF == currEntity.LOGICALREF).ToList())
                            {
                                dbcontext.REPORT.Remove(deleteRep);
                            }
                            dbcontext.SaveChanges();
                            // Reloads the list so the deleted report no longer appears. The return
                            // skips the role-authorization message below.
                            getData();

                            return;
                        }
                    }
                    ApplicationForm.ShowInformationMessage(MessageResources.this_report_cannot_be_deleted_as_it_has_been_given_a_role_authorization, TitleResources.warning);
                }
            }
            catch (Exception)
            {
                // Any exception from validation, the queries or SaveChanges ends up here as a
                // generic deletion-failed message.
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
        }
        #endregion

        #region ShowReport

        private void showReport()
        {
            currentData();
            if (currEntity == null)
                return;

            // SHOWTYPE is cast straight to ReportShowTypes. A value that matches none of Paper,
            // Grid or Pivot falls through the switch and nothing opens.
            var showType = (ReportShowTypes)currEntity.SHOWTYPE;

            switch (showType)
            {
                case ReportShowTypes.Paper:

                    string filterName = string.Empty;
                    string filtercondition = string.Empty;

                    var reportFilter=new ReportFilterManager(currEntity);

                    // Show returns true only when the user confirms the filter dialog, and it
                    // fills filterName and filtercondition through the ref arguments. If the
                    // dialog is cancelled, no report is shown.
                    if (reportFilter.Show(ref filterName, ref filtercondition))
                    {

                        using (new GaldatixSplashScreen<PleaseWaitForm>())
                        {
                            using (var entityModel = new EntityModelContainer())
                            {
                                // Only the first REPORT_DESIGN row for the report is used. Its
                                // CONTEXT bytes hold the saved layout.
                                var report_design = entityModel.REPORT_DESIGN.FirstOrDefault(p => p.REPORTREF==currEntity.LOGICALREF);


                                // A missing design, empty layout bytes or an empty SQL text ends
                                // the call silently, with no message to the user.
                                if (currEntity == null || report_design == null || report_design.CONTEXT == null || string.IsNullOrEmpty(currEntity.SQL))
                                    return;

                                 DevExpress.XtraReports.UI.XtraReport  xtraReport = new DevExpress.XtraReports.UI.XtraReport();
                                System.IO.MemoryStream reportMemoryStream = new System.IO.MemoryStream(report_design.CONTEXT);
                                // The design bytes are loaded into a new XtraReport, and
                                // showPaperReport then supplies the data.
                                xtraReport.LoadLayout(reportMemoryStream);

                                showPaperReport(currEntity, filterName, filtercondition, xtraReport);
                                 break;
                        }
                    }
                    }
                    break;

                case ReportShowTypes.Grid:
                    showGridReport(currEntity);
                    break;

                case ReportShowTypes.Pivot:
                    showPivotGridReport(currEntity);
                    break;
            }
        }

        private void showPaperReport(REPORT currReport, string filterName, string condition,DevExpress.XtraReports.UI.XtraReport xtraReport)
        {
            getData();
            // Runs the report's query with the filter condition from the dialog. A null result
            // means no data table was produced, and then no preview opens.
            var dt = ReportMethods.ExecuteQuery(currReport, condition);


            if (dt == null)
                return;

            xtraReport.DataSource = dt;
            // The printer, paper, report and inner report names are all set to the same literal
            // "Report".
            xtraReport.PrinterName = xtraReport.PaperName= xtraReport.Name=xtraReport.Report.Name ="Report";

            // The filter name is passed in only when the layout's first parameter is named
            // "Filter", so layouts without it still work.
            if (xtraReport.Parameters.Count > 0 && xtraReport.Parameters[0].Name == "Filter")
            {
                xtraReport.Parameters[0].Value = filterName;
            }

            xtraReport.ShowRibbonPreview();
        }

        private void showGridReport(REPORT currReport)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // When this report is already open in a ReportGridForm, a second copy is not
                // opened.
                if (ApplicationForm.IsReportAlreadyOpen<ReportGridForm>(currReport))
                    return;

                // The new form gets the report through its Report property after it has been
                // shown.
                ApplicationForm.ShowReportForm<ReportGridForm>().Report = currReport;
            }
        }

        private void showPivotGridReport(REPORT currReport)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // This works the same as the grid case, but checks for and opens a
                // ReportPivotGridForm instead.
                if (ApplicationForm.IsReportAlreadyOpen<ReportPivotGridForm>(currReport))
                    return;

                ApplicationForm.ShowReportForm<ReportPivotGridForm>().Report = currReport;
            }
        }

        #endregion
    }
}
