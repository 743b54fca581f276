/*
 * Static helpers that run query text through ApplicationDataMethods, print a form with its default
 * design, and open the design list. Print opens its own context, finds the default FORMPRINT for
 * the form name, loads its stored layout, binds the query result and shows the print dialog. A
 * missing record or layout ends it silently, and any exception shows an error message instead.
 * ShowDesignList hands the form name and command to FormPrintListManager.Show.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System.Data;
using System.Linq;
using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public class FormPrintMethods
    {
        public static DataSet ExecuteQuery(string pSql)
        {
           return ApplicationDataMethods.ExecuteQuery($"{pSql}");
        }

        public static void Print(string pFormName,string pCmd)
        {
            // The context belongs to this call and is disposed when printing ends.
            using (var _dbcontext = new EntityModelContainer())
            {
                try
                {
                    // If several rows are flagged as default, the first one returned is used.
                    FORMPRINT currEntity = _dbcontext.FORMPRINT.Where(p => p.FORMNAME == pFormName
                                                                        && p.ISDEFAULT).FirstOrDefault();
                    if (currEntity == null)
                        return;

                    FORMPRINT_DESIGN currDesign = _dbcontext.FORMPRINT_DESIGN.Where(p => p.FORMPRINTREF == currEntity.LOGICALREF).FirstOrDefault();

                    if (currDesign == null || currDesign.CONTEXT == null)
                        return;

                    XtraReport xtraFormPrint = new XtraReport();
                    MemoryStream stream = new MemoryStream(currDesign.CONTEXT);
                    xtraFormPrint.LoadLayout(stream);

                    DataSet data = ExecuteQuery(pCmd);
                    xtraFormPrint.DataSource = data;

                    xtraFormPrint.PrinterName = xtraFormPrint.PaperName = xtraFormPrint.Name = xtraFormPrint.Report.Name = "FormPrint";
                    xtraFormPrint.PrintDialog();
                }
                catch {
                    ApplicationForm.ShowErrorMessage(MessageResources.the_print_operation_could_not_be_performed);
                }
            }
        }

        public static void ShowDesignList(string pFormName,string pCmd)
        {
            new FormPrintListManager().Show(pFormName, pCmd);
        }
    }
}
