/*
 * Drives the report-definition detail screen. It loads, creates, copies, validates and saves a
 * REPORT together with one REPORT_DESIGN, and lets the user set the report's SQL text or stored
 * procedure and edit its layout. currentData, newData or copyData set currEntity and
 * currReportDesign. getData then reads both to fill the form, so it depends on one of them having
 * run. The event handlers wired in subscribeEvents change currEntity.SQL, REPORT_PARAMETER and
 * currReportDesign.CONTEXT. CONTEXT holds layout bytes from a paper, grid or pivot designer, and
 * the one used is picked by SHOWTYPE.
 */
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraSplashScreen;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportDetailManager : DefinitionDetailManager<ReportDetailForm, REPORT>
    {
        /// <summary>
        /// The open procedure and SQL dialogs are kept in fields so that their Accept, Cancel and
        /// GetParameters handlers can reach the dialog that raised them.
        /// </summary>
        ReportProcedureForm reportDesignProcedureForm;
        ReportSqlForm reportDesignSqlForm;
        /// <summary>
        /// The one design row of currEntity. Its CONTEXT bytes are read and written by import,
        /// export, the designers and detailForm_ShowTypeChanged.
        /// </summary>
        REPORT_DESIGN currReportDesign;

        protected override int ModuleId { get { return 500; } }

        protected override void subscribeEvents()
        {
            // Calls the base first, then attaches this screen's own toolbar handlers.
            base.subscribeEvents();
            detailForm.Import += import;
            detailForm.Export += export;
            detailForm.Design += design;
            detailForm.Sql += showSql;
            detailForm.FilterColumn += showFilterColumn;
            detailForm.DisplayTypeChanged += detailForm_ShowTypeChanged;
        }

        protected override void getData()
        {
            detailForm.HasContext = currReportDesign.CONTEXT != null;
            detailForm.HasSql = !string.IsNullOrEmpty(currEntity.SQL);
            // For a stored procedure, filtering is offered only when a procedure is chosen and it
            // has a parameter named FilterParameterName. For any other command type, any non-empty
            // SQL is enough. For example, with CMDTYPE Sql and SQL "SELECT 1", the flag is true.
            detailForm.HasFilterParameter = currEntity.CMDTYPE == (short)CmdTypes.StoredProcedure ? !string.IsNullOrEmpty(currEntity.SQL) && currEntity.REPORT_PARAMETER.Any(p => p.NAME == ApplicationVariables.FilterParameterName) : !string.IsNullOrEmpty(currEntity.SQL);

            detailForm.DataSource = currEntity;
            // Turns each enum name into a { Text, Value } pair. Text comes from the member's
            // description and Value from its numeric value, and these pairs feed the combo boxes.
            detailForm.DisplayTypesDataSource = Enum.GetNames(typeof(ReportDisplayTypes)).Select(p => new { Text = ((ReportDisplayTypes)Enum.Parse(typeof(ReportDisplayTypes), p)).GetEnumDescription(), Value = (int)Enum.Parse(typeof(ReportDisplayTypes), p) }).ToList();
            detailForm.CmdTypeDataSource = Enum.GetNames(typeof(CmdTypes)).Select(p => new { Text = ((CmdTypes)Enum.Parse(typeof(CmdTypes), p)).GetEnumDescription(), Value = (int)Enum.Parse(typeof(CmdTypes), p) }).ToList();

            // Replaces the column collection with a fresh query that eagerly includes
            // REPORT_INPUT_TYPE. This collection is what detailForm_Save later compares against
            // the stored rows.
            currEntity.REPORT_COLUMN = dbcontext.REPORT_COLUMN.Include("REPORT_INPUT_TYPE").Where(p => p.REPORTREF == currEntity.LOGICALREF).ToList();
        }

        protected override void newData()
        {
            // The design is created first so that the same object is both currReportDesign and the
            // single item in the new report's REPORT_DESIGN list. Adding the report then also adds
            // the design.
            currReportDesign = new REPORT_DESIGN();
            currEntity = new REPORT()
            {
                ISACTIVE = true,
                CMDTYPE = (short)Enums.CmdTypes.Sql,
                REPORT_COLUMN = new List<REPORT_COLUMN>(),
                REPORT_DESIGN = new List<REPORT_DESIGN>() { currReportDesign }
            };
            dbcontext.REPORT.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Parameters are loaded eagerly because getData and showSql check them by name.
            currEntity = dbcontext.REPORT.Include("REPORT_PARAMETER").FirstOrDefault(p => p.LOGICALREF == pRecordId);
            currReportDesign = dbcontext.REPORT_DESIGN.FirstOrDefault(p => p.REPORTREF == pRecordId);

            // When a report has no design row yet, a new one is attached to the report's
            // collection. The designers then always have a currReportDesign to write into.
            if (currReportDesign == null)
            {
                currReportDesign = new REPORT_DESIGN();
                currEntity.REPORT_DESIGN = new List<REPORT_DESIGN>() { currReportDesign };
            }
        }

        protected override void copyData(int pRecordId)
        {
            // Loads the source untracked and resets its key to 0, so that Add below makes Entity
            // Framework treat it as a new report rather than the existing row. If the id is not
            // found, nothing changes.
            var report = dbcontext.REPORT.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);

            if (report == null)
                return;

            report.LOGICALREF = 0;
            currEntity = report;

            // The source's design is loaded the same way. When there is none, an empty design is
            // attached, so the copy ends up with exactly one design either way.
            var reportDesign = dbcontext.REPORT_DESIGN.AsNoTracking().FirstOrDefault(p => p.REPORTREF == pRecordId);
            if (reportDesign == null)
            {
                currReportDesign = new REPORT_DESIGN();
            }
            else
            {
                currReportDesign = reportDesign;
            }
            currEntity.REPORT_DESIGN = new List<REPORT_DESIGN>() { currReportDesign };
            dbcontext.REPORT.Add(currEntity);
        }

        protected override bool validate()
        {
            // Collects every failed check first, so the user sees all problems in one warning. It
            // returns false to stop the save.
            StringBuilder errorList = new StringBuilder();

            // No command type chosen (0, the value before one is picked).
            if (currEntity.CMDTYPE == (short)default(CmdTypes))
                errorList.AppendLine(Backoffice.Properties.MessageResources.query_type_must_be_selected);

            if (string.IsNullOrEmpty(currEntity.NAME))
                errorList.AppendLine(Backoffice.Properties.MessageResources.report_name_cannot_be_empty);

            if (errorList.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorList.ToString(), Backoffice.Properties.TitleResources.save);
                return false;
            }

            return true;
        }

        protected override void detailForm_Save()
        {
            /*eski kayit delete yapildiktan sonra yeni kayitlar eklensin */
            var storedColumns = dbcontext.REPORT_COLUMN.Where(p => p.REPORTREF == currEntity.LOGICALREF).ToList();

            // Each column still held by currEntity is taken off the stored list by LOGICALREF. Any
            // left over have been dropped in the form and are marked Deleted. For example, with
            // stored 1, 2 and 3 and current 1, 3 and a new 0, only 2 is deleted.
            foreach (REPORT_COLUMN reportColumn in currEntity.REPORT_COLUMN)
            {
                var row = storedColumns.FirstOrDefault(p => p.LOGICALREF == reportColumn.LOGICALREF);
                if (row != null)
                    storedColumns.Remove(row);
            }

            storedColumns.ForEach(p => dbcontext.Entry(p).State = System.Data.Entity.EntityState.Deleted);
            /*eski kayit delete */

            base.detailForm_Save();
        }

        void showFilterColumn()
        {
            // Opens the filter-column list for the current report entity.
            FilterColumnListManager fcm = new FilterColumnListManager(currEntity);
            fcm.Show();
        }

        void showSql()
        {
            // Validates the focused control first, so a pending edit is committed before CMDTYPE
            // is read.
            detailForm.Validate();
            if (currEntity.CMDTYPE == (short)CmdTypes.StoredProcedure)
            {
                // The dialog is kept in the field while open and disposed by using after
                // ShowDialog returns.
                using (reportDesignProcedureForm = new ReportProcedureForm())
                {
                    reportDesignProcedureForm.ProceduresDataSource = dbcontext.PRO_REPORTPROCEDURES_VIEW().ToList();
                    // Preselects the procedure whose name equals the saved SQL. Only in that case
                    // are the report's stored parameters loaded into the dialog.
                    var currProcedure = reportDesignProcedureForm.ProceduresDataSource.FirstOrDefault(p => p.NAME == currEntity.SQL);
                    if (currProcedure != null)
                    {
                        reportDesignProcedureForm.DefaultProcedure = currProcedure;
                        reportDesignProcedureForm.ParametersDataSource = dbcontext.PRO_REPORTDESIGNPARAMETERS_VIEW(currEntity.LOGICALREF).ToList();
                    }

                    reportDesignProcedureForm.GetParameters += getParameters;
                    reportDesignProcedureForm.Accept += procedureAccept;
                    reportDesignProcedureForm.Cancel += procedureCancel;
                    reportDesignProcedureForm.GetParameters += getParameters;

                    // OK is set only by procedureAccept. Cancel or an early return there leaves
                    // SQL and the flags unchanged.
                    if (reportDesignProcedureForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        currEntity.SQL = reportDesignProcedureForm.CurrProcedure.NAME;
                        detailForm.HasSql = !string.IsNullOrEmpty(currEntity.SQL);
                        // Same rule as getData's stored-procedure case, recomputed for the newly
                        // chosen procedure.
                        detailForm.HasFilterParameter = !string.IsNullOrEmpty(currEntity.SQL) && currEntity.REPORT_PARAMETER.Any(p => p.NAME == ApplicationVariables.FilterParameterName);
                    }
                }
            }
            else
            {
                using (reportDesignSqlForm = new ReportSqlForm())
                {
                    reportDesignSqlForm.Accept += sqlAccept;
                    reportDesignSqlForm.Cancel += sqlCancel;
                    // The current text is loaded into the editor. It is copied back only when
                    // sqlAccept closes the dialog with OK.
                    reportDesignSqlForm.SqlQuery = currEntity.SQL;

                    if (reportDesignSqlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        currEntity.SQL = reportDesignSqlForm.SqlQuery;
                        detailForm.HasSql = !string.IsNullOrEmpty(currEntity.SQL);
                        detailForm.HasFilterParameter = !string.IsNullOrEmpty(currEntity.SQL);
                    }
                }
            }
        }

        void procedureCancel()
        {
            // Setting DialogResult on the modal dialog closes it.
            reportDesignProcedureForm.DialogResult = DialogResult.Cancel;
        }

        void procedureAccept()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            var procParameters = reportDesignProcedureForm.ParametersDataSource;
            // With no procedure parameter list, the dialog stays open and nothing is changed.
            if (procParameters == null)
                return;

            // Report parameters whose names are not among the procedure's parameters are marked
            // Deleted.
            for (int i = 0; i < currEntity.REPORT_PARAMETER.Count; i++)
            {
                REPORT_PARAMETER reportCol = currEntity.REPORT_PARAMETER.ToList()[i];

                if (!procParameters.Any(p => p.NAME == reportCol.NAME))
                    dbcontext.Entry(reportCol).State = System.Data.Entity.EntityState.Deleted;
            }

            // Adds or updates one report parameter per procedure parameter, matched by name,
            // copying name, display name and type.
            foreach (var item in procParameters)
            {
                var parameter = currEntity.REPORT_PARAMETER.FirstOrDefault(p => p.NAME == item.NAME);
                if (parameter == null)
                {
                    parameter = new REPORT_PARAMETER();
                    currEntity.REPORT_PARAMETER.Add(parameter);
                }
                parameter.NAME = item.NAME;
                parameter.DISPLAYNAME = item.DISPLAYNAME;
                parameter.DATATYPE = item.DATATYPE;
                // The settings parameter gets GlobalVariables.Lgsetref. The filter parameter gets
                // "1=1", a condition that is always true and so filters nothing.
                if (item.NAME == ApplicationVariables.LgsettingsParameterName)
                    parameters.Add(new SqlParameter(item.NAME, Type.GetType(item.DATATYPE)) { Value = GlobalVariables.Lgsetref });
                else if (item.NAME == ApplicationVariables.FilterParameterName)
                    parameters.Add(new SqlParameter(item.NAME, Type.GetType(item.DATATYPE)) { Value = "1=1" });

            }

            // Only parameters other than those two need user input. When there are none, the
            // procedure runs at once with just the automatic values.
            if (currEntity.REPORT_PARAMETER.Any(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName))
            {
                using (ReportParameterForm f = new ReportParameterForm())
                {
                    f.Text = Backoffice.Properties.FormResources.default_parameters;
                    f.CreateReportParameters(currEntity.REPORT_PARAMETER.Where(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName).ToList());
                    // Cancelling the values form returns early, leaving the procedure dialog open.
                    if (f.ShowDialog() == DialogResult.Cancel)
                        return;

                    parameters.AddRange(f.Parameters);

                    // Every gathered value, including the two automatic ones, is stored as the
                    // parameter's DEFAULTVALUE string. Datetime values are reformatted with the
                    // short date format. For example, the filter parameter's default becomes
                    // "1=1".
                    foreach (SqlParameter parameter in parameters)
                    {
                        var reportParam = currEntity.REPORT_PARAMETER.FirstOrDefault(p => p.NAME == parameter.ParameterName);
                        if (reportParam != null)
                        {
                            if (reportParam.DATATYPE == "datetime")
                                reportParam.DEFAULTVALUE = parameter.Value == null ? null : DateTime.Parse(parameter.Value.ToString()).ToString(SystemResources.shortdateFormat);
                            else
                                reportParam.DEFAULTVALUE = parameter.Value == null ? null : parameter.Value.ToString();
                        }
                    }
                }
            }

            // The chosen procedure is executed with the gathered values before the dialog is
            // closed with OK. If this call throws, OK is never set.
            ApplicationDataMethods.ExecuteProcedure(reportDesignProcedureForm.CurrProcedure.NAME, parameters);

            reportDesignProcedureForm.DialogResult = DialogResult.OK;
        }

        void sqlCancel()
        {
            reportDesignSqlForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Accepts the query only if the database can run it. An empty query keeps the dialog open.
        /// </summary>
        void sqlAccept()
        {
            if (string.IsNullOrEmpty(reportDesignSqlForm.SqlQuery))
                return;

            // Wraps the query as a derived table with a false condition, so the server checks it
            // and returns its columns but no rows. For example, "SELECT A FROM T" becomes "SELECT
            // * FROM (SELECT A FROM T) AS QUERY WHERE 1=0". A query that cannot stand as a derived
            // table fails this check.
            var data = ApplicationDataMethods.ExecuteQuery(string.Format("SELECT * FROM ({0}) AS QUERY WHERE 1=0", reportDesignSqlForm.SqlQuery));
            if (data != null)
            {
                reportDesignSqlForm.DialogResult = DialogResult.OK;
            }
        }

        void getParameters()
        {
            // Refills the parameter grid from the database for the procedure currently selected in
            // the dialog.
            reportDesignProcedureForm.ParametersDataSource = dbcontext.PRO_REPORTPARAMETERS_VIEW(reportDesignProcedureForm.CurrProcedure.NAME).ToList();
        }

        void import()
        {
            if (currEntity == null)
                return;

            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file),
                FilterIndex = 0
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The file is loaded into a report and saved back to a stream, so CONTEXT holds
                // the layout as the report writes it. Cancelling the file dialog keeps the old
                // bytes.
                XtraReport currReport = new XtraReport();
                currReport.LoadLayout(ofd.FileName);
                if (currReport.Report != null)
                {
                    MemoryStream ms = new MemoryStream();
                    currReport.SaveLayout(ms);
                    currReportDesign.CONTEXT = ms.ToArray();
                }
            }

            // Runs even when the dialog is cancelled, refreshing the flag from whatever CONTEXT
            // now holds.
            detailForm.HasContext = currReportDesign.CONTEXT != null;
        }

        void export()
        {
            if (currEntity == null)
                return;

            MemoryStream ms = new MemoryStream(currReportDesign.CONTEXT);

            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file),
                FilterIndex = 0
            };

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // The stored bytes are loaded into a report and written to the chosen file as a .repx
            // layout.
            XtraReport currReport = new XtraReport();
            currReport.LoadLayout(ms);
            currReport.SaveLayout(sfd.FileName);
        }

        void design()
        {
            if (currEntity == null)
                return;

            // SHOWTYPE picks the designer. A value matching none of the three cases opens nothing.
            switch ((ReportShowTypes)currEntity.SHOWTYPE)
            {
                case ReportShowTypes.Paper:
                    designPaper();
                    break;
                case ReportShowTypes.Grid:
                    designGrid();
                    break;
                case ReportShowTypes.Pivot:
                    designPivot();
                    break;
            }
        }

        void designPaper()
        {
            XtraReport currReport = new XtraReport();

            // Starts from the stored layout, or from the embedded template when the report has
            // none yet.
            MemoryStream ms = currReportDesign.CONTEXT != null ? new MemoryStream(currReportDesign.CONTEXT) : new MemoryStream(Backoffice.Properties.Resources.reportTemplate);
            currReport.LoadLayout(ms);
            // The report name has its spaces removed, falling back to the new-report text when the
            // name is empty.
            currReport.Name = string.IsNullOrEmpty(currEntity.NAME) ? FormResources.new_report : currEntity.NAME.Replace(" ", "");
            // Sample data for the designer comes from running the report's query, with the
            // arguments 10 and true.
            currReport.DataSource = ReportMethods.ExecuteQuery(currEntity, 10, true);
            XRDesignRibbonFormEx f = new XRDesignRibbonFormEx();
            ms = new MemoryStream();


            // The wait form covers opening the designer and is closed before the modal dialog
            // shows.
            SplashScreenManager.ShowForm(typeof(PleaseWaitForm));

            // The custom save handler is what sets the designer's ReportState to Saved.
            f.DesignPanel.AddCommandHandler(new SaveCommandHandler(f.DesignPanel));
            f.OpenReport(currReport);
            f.Icon = ApplicationForm.MainForm.Icon;
            SplashScreenManager.CloseForm();
            f.ShowDialog(detailForm);

            // Only a Saved state copies the layout back. Otherwise the state is reset and CONTEXT
            // keeps its previous bytes.
            if (f.DesignPanel.ReportState != ReportState.Saved)
            {
                f.DesignPanel.ReportState = ReportState.None;
                return;
            }

            f.DesignPanel.Report.SaveLayout(ms);
            currReportDesign.CONTEXT = ms.ToArray();
            detailForm.HasContext = currReportDesign.CONTEXT != null;
        }


        void designGrid()
        {
            ReportGridDesignForm gridDesigner = new ReportGridDesignForm();
            gridDesigner.DataSource = ReportMethods.ExecuteQuery(currEntity, 10, true);

            // A stored grid layout is restored if possible. A failed restore is ignored, and the
            // designer opens with the default layout.
            if (currReportDesign.CONTEXT != null)
            {
                try
                {
                    MemoryStream ms = new MemoryStream(currReportDesign.CONTEXT);
                    gridDesigner.GridView.RestoreLayoutFromStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
                catch { }
            }

            // New and Save are handled by the shared handlers, which tell grid and pivot designers
            // apart by the sender's type name.
            gridDesigner.New += gridDesigner_New;
            gridDesigner.Save += gridDesigner_Save;

            gridDesigner.ShowDialog();
        }

        void designPivot()
        {
            ReportPivotGridDesignForm pivotDesigner = new ReportPivotGridDesignForm();
            DataSet dataSource = new DataSet();
            dataSource = ReportMethods.ExecuteQuery(currEntity, 10, true);
            // Fields are retrieved before the stored layout is restored or the default fields are
            // built.
            pivotDesigner.PivotGridControl.RetrieveFields();

            if (currReportDesign.CONTEXT != null)
            {
                try
                {
                    MemoryStream ms = new MemoryStream(currReportDesign.CONTEXT);
                    pivotDesigner.PivotGridControl.RestoreLayoutFromStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
                catch { }
            }
            else
            {
                // Without a stored layout, each result column becomes a row-area field named pgf1,
                // pgf2 and so on. For example, columns A and B give pgf1 captioned A and pgf2
                // captioned B.
                int i = 1;
                foreach (DataColumn column in dataSource.Tables[0].Columns)
                {
                    PivotGridField field = new PivotGridField();
                    field.Name = "pgf" + i.ToString();
                    field.FieldName = column.ColumnName;
                    field.Caption = column.ColumnName;
                    field.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    pivotDesigner.PivotGridControl.Fields.Add(field);
                    i++;
                }
            }
            pivotDesigner.DataSource = dataSource;
            pivotDesigner.New += gridDesigner_New;
            pivotDesigner.Save += gridDesigner_Save;

            pivotDesigner.ShowDialog();
        }

        void gridDesigner_Save(object sender)
        {
            // Both designers raise Save through this handler. Each branch writes that control's
            // full layout into CONTEXT and closes the designer.
            if (sender.GetType().Name == "ReportGridDesignForm")
            {
                ReportGridDesignForm currentForm = sender as ReportGridDesignForm;
                MemoryStream ms = new MemoryStream();
                currentForm.GridView.SaveLayoutToStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                currReportDesign.CONTEXT = ms.ToArray();
                detailForm.HasContext = currReportDesign.CONTEXT != null;
                currentForm.Close();
            }
            else if (sender.GetType().Name == "ReportPivotGridDesignForm")
            {
                ReportPivotGridDesignForm currentForm = sender as ReportPivotGridDesignForm;
                MemoryStream ms = new MemoryStream();
                currentForm.PivotGridControl.SaveLayoutToStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                currReportDesign.CONTEXT = ms.ToArray();
                detailForm.HasContext = currReportDesign.CONTEXT != null;
                currentForm.Close();
            }
        }

        void gridDesigner_New(object sender)
        {
            // New closes and disposes the current designer and opens a fresh one with no stored
            // layout. Its handlers are attached again so that New and Save keep working. Each new
            // designer is shown as a modal dialog from within the previous handler.
            if (sender.GetType().Name == "ReportGridDesignForm")
            {
                ReportGridDesignForm currentForm = sender as ReportGridDesignForm;
                currentForm.Close();
                currentForm.Dispose();

                ReportGridDesignForm form = new ReportGridDesignForm();
                form.DataSource = ReportMethods.ExecuteQuery(currEntity, 10, true);
                form.New += gridDesigner_New;
                form.Save += gridDesigner_Save;
                form.ShowDialog();
            }
            else if (sender.GetType().Name == "ReportPivotGridDesignForm")
            {
                ReportPivotGridDesignForm currentForm = sender as ReportPivotGridDesignForm;
                currentForm.Close();
                currentForm.Dispose();

                ReportPivotGridDesignForm pivotDesigner = new ReportPivotGridDesignForm();
                DataSet dataSource = new DataSet();
                dataSource = ReportMethods.ExecuteQuery(currEntity, 10, true);

                // Builds the same default pivot fields as designPivot's no-layout branch.
                int i = 1;
                foreach (DataColumn column in dataSource.Tables[0].Columns)
                {
                    PivotGridField field = new PivotGridField();
                    field.Name = "pgf" + i.ToString();
                    field.FieldName = column.ColumnName;
                    field.Caption = column.ColumnName;
                    field.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    pivotDesigner.PivotGridControl.Fields.Add(field);
                    i++;
                }

                pivotDesigner.DataSource = dataSource;
                pivotDesigner.New += gridDesigner_New;
                pivotDesigner.Save += gridDesigner_Save;
                pivotDesigner.ShowDialog();
            }
        }

        void detailForm_ShowTypeChanged()
        {
            // Layout bytes from one display type do not apply to the others, so changing the type
            // drops the stored design.
            currReportDesign.CONTEXT = null;
            detailForm.HasContext = currReportDesign.CONTEXT != null;
        }
    }
}
