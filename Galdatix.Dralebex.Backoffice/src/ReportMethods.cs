/*
 * Runs a stored report definition against the database, or produces the equivalent SQL text. A
 * REPORT with CMDTYPE 2 is run as a stored procedure. Its parameters come from the language
 * setting, the filter condition, stored defaults, a ReportParameterForm dialog, or a list captured
 * by an earlier call, and then go to ApplicationDataMethods.ExecuteProcedure. Any other CMDTYPE
 * wraps the report SQL as a subquery with a WHERE condition and an optional TOP. The public
 * ExecuteQuery overloads all feed one private worker, while CreateQuery builds EXEC or SELECT text
 * instead of running anything; a null result from either means the user cancelled the parameter
 * dialog.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportMethods
    {
        /// <summary>
        /// Defaults used by the shorter overloads are: rows are returned (not an empty schema), no
        /// row limit (-1), no condition, and no stored default values.
        /// </summary>
        public static DataSet ExecuteQuery(REPORT pReport) 
        {
            return ExecuteQuery(pReport, false,-1, string.Empty, false);
        }

        public static DataSet ExecuteQuery(REPORT pReport, bool pGetEmpty)
        {
            return ExecuteQuery(pReport, pGetEmpty, -1, string.Empty, false);
        }

        public static DataSet ExecuteQuery(REPORT pReport, bool pGetEmpty, bool pUseDefaultValue)
        {
            return ExecuteQuery(pReport, pGetEmpty, -1, string.Empty, pUseDefaultValue);
        }

        public static DataSet ExecuteQuery(REPORT pReport, int pTopRow)
        {
            return ExecuteQuery(pReport, false, pTopRow, string.Empty, false);
        }

        public static DataSet ExecuteQuery(REPORT pReport, int pTopRow, bool pUseDefaultValue)
        {
            return ExecuteQuery(pReport, false, pTopRow, string.Empty, pUseDefaultValue);
        }

        public static DataSet ExecuteQuery(REPORT pReport, string condition)
        {
            return ExecuteQuery(pReport, false, -1, condition, false);
        }

        /// <summary>
        /// On return, oldParameters holds the procedure parameters just used, so passing the same
        /// list again replays them without showing the dialog; for a non-procedure report the list
        /// is left as it was.
        /// </summary>
        public static DataSet ExecuteQuery(REPORT pReport, string condition,ref List<SqlParameter> oldParameters)
        {
            return ExecuteQuery(pReport, false, -1, condition, false, ref oldParameters);
        }

        public static DataSet ExecuteQuery(REPORT pReport, string condition, bool pUseDefaultValue)
        {
            return ExecuteQuery(pReport, false, -1, condition, pUseDefaultValue);
        }

        /// <summary>
        /// Starts from an empty list, so procedure parameters are always built fresh here, and the
        /// resulting list is dropped.
        /// </summary>
        private static DataSet ExecuteQuery(REPORT pReport, bool pGetEmpty, int topRow, string condition, bool pUseDefaultValue)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            return ExecuteQuery(pReport, pGetEmpty, topRow, condition, pUseDefaultValue,ref parameters);
        }

        /// <summary>
        /// pGetEmpty swaps the default condition 1=1 for 1=0, which returns the result columns with
        /// no rows; it only applies when condition is empty.
        /// </summary>
        private static DataSet ExecuteQuery(REPORT pReport, bool pGetEmpty, int topRow, string condition, bool pUseDefaultValue, ref  List<SqlParameter> oldParameters)
        {
            if (pReport.CMDTYPE == 2)
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // A null or empty list counts as a first run, so parameters are built from the
                // report definition instead of being replayed.
                if (oldParameters == null || !oldParameters.Any())
                {
                    foreach (REPORT_PARAMETER param in pReport.REPORT_PARAMETER)
                    {
                        if (param.NAME == ApplicationVariables.LgsettingsParameterName)
                        {
                            SqlParameter var = new SqlParameter(param.NAME, Type.GetType(param.DATATYPE));
                            var.Value = GlobalVariables.Lgsetref;
                            parameters.Add(var);
                            continue;
                        }
                        else if (param.NAME == ApplicationVariables.FilterParameterName)
                        {
                            SqlParameter var = new SqlParameter(param.NAME, Type.GetType(param.DATATYPE));
                            // The procedure receives the condition text itself as a parameter
                            // value, for example "1=0" when no condition is given and pGetEmpty is
                            // true.
                            var.Value = string.IsNullOrEmpty(condition) ? (pGetEmpty ? "1=0" : "1=1") : condition;
                            parameters.Add(var);
                            continue;
                        }
                    }

                    // These are the parameters the user must supply, as opposed to the two that
                    // are filled automatically above.
                    var others = pReport.REPORT_PARAMETER.Where(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName).ToList();
                    if (others.Any())
                    {
                        bool cont = true;
                        if (pUseDefaultValue)
                        {
                            // Defaults are used only if every remaining parameter has a non-empty
                            // DEFAULTVALUE; with three parameters where one lacks a default, the
                            // dialog is shown for all three.
                            if (!others.Any(p => string.IsNullOrEmpty(p.DEFAULTVALUE)))
                            {
                                foreach (REPORT_PARAMETER param in others)
                                {
                                    SqlParameter var = new SqlParameter(param.NAME, Type.GetType(param.DATATYPE));
                                    var.Value = param.DEFAULTVALUE;
                                    parameters.Add(var);
                                }
                                cont = false;
                            }
                        }

                        if (cont)
                        {
                            using (ReportParameterForm form = new ReportParameterForm())
                            {
                                form.CreateReportParameters(pReport.REPORT_PARAMETER.Where(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName).ToList());
                                // Cancelling returns null before oldParameters is assigned, so the
                                // caller's list keeps its previous contents.
                                if (form.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                                {
                                    return null;
                                }
                                parameters.AddRange(form.Parameters);
                            }
                        }
                    }
                }
                else
                {
                    // Each old parameter is copied into a new SqlParameter, and DateTime values
                    // are parsed back from their string form so they are sent as DateTime.
                    foreach (var var in oldParameters)
                    {
                        if (var.DbType == DbType.DateTime)
                        {
                            parameters.Add(new SqlParameter(var.ParameterName, DbType.DateTime) { Value = DateTime.Parse(var.Value.ToString()) });
                        }
                        else
                        {
                            parameters.Add(new SqlParameter(var.ParameterName, var.DbType) { Value = var.Value });
                        }
                    }
                }

                // Hands the list just used back through the ref argument for later replay.
                oldParameters = parameters;
                return ApplicationDataMethods.ExecuteProcedure(pReport.SQL, parameters);
            }
            // Example: SQL "SELECT a FROM t" with an empty condition and topRow 10 gives "SELECT
            // TOP 10 * FROM (SELECT a FROM t) AS QUERY WHERE 1=1"; with topRow -1 the TOP clause
            // is omitted.
            return ApplicationDataMethods.ExecuteQuery(string.Format(@"SELECT {2} * FROM ({0}) AS QUERY WHERE {1}", pReport.SQL, string.IsNullOrEmpty(condition) ? (pGetEmpty ? "1=0" : "1=1") : condition, topRow > -1 ? string.Format("TOP {0}", topRow) : string.Empty));
        }

        /// <summary>
        /// Unlike ExecuteQuery, this has no empty-result, row-limit, default-value or replay
        /// options; the dialog is always shown when user parameters exist.
        /// </summary>
        public static string CreateQuery(REPORT pReport, string condition)
        {
            if (pReport.CMDTYPE == 2)
            {
                string par = string.Empty;
                foreach (REPORT_PARAMETER param in pReport.REPORT_PARAMETER)
                {
                    if (param.NAME == ApplicationVariables.LgsettingsParameterName)
                    {
                        // The language setting value is inserted without quotes, while the filter
                        // and dialog values below are wrapped in single quotes with embedded
                        // quotes doubled.
                        par = string.Format("{0}{1} {2}={3}", par, string.IsNullOrEmpty(par) ? string.Empty : ",", param.NAME, GlobalVariables.Lgsetref);
                        continue;
                    }
                    else if (param.NAME == ApplicationVariables.FilterParameterName)
                    {
                        // Example: condition Name='A' becomes the quoted value 'Name=''A''', so
                        // the procedure receives the original text.
                        par = string.Format("{0}{1} {2}='{3}'", par, string.IsNullOrEmpty(par) ? string.Empty : ",", param.NAME, string.IsNullOrEmpty(condition) ? "1=1" : condition.Replace("'", "''"));
                        continue;
                    }
                }

                if (pReport.REPORT_PARAMETER.Where(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName).ToList().Any())
                {
                    using (ReportParameterForm form = new ReportParameterForm())
                    {
                        form.CreateReportParameters(pReport.REPORT_PARAMETER.Where(p => p.NAME != ApplicationVariables.LgsettingsParameterName && p.NAME != ApplicationVariables.FilterParameterName).ToList());
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return null;
                        }

                        foreach (var var in form.Parameters)
                        {
                            par = string.Format("{0}{1} {2}='{3}'", par, string.IsNullOrEmpty(par) ? string.Empty : ",", var.ParameterName, Convert.ToString(var.Value).Replace("'", "''"));
                        }
                    }
                }

                // Parameters are joined with commas in report order, with the automatic ones first
                // and then those from the dialog.
                return string.Format("EXEC {0} {1}", pReport.SQL, par);
            }
            // Plain queries get no TOP clause, and an empty condition always becomes 1=1 here.
            return string.Format("SELECT * FROM ({0}) AS QUERY WHERE {1}", pReport.SQL, string.IsNullOrEmpty(condition) ? "1=1" : condition);
        }
    }
}
