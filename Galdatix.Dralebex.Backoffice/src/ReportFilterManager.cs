/*
 * Opens the filter editor for a report's columns and turns the user's criteria into an MS SQL
 * WHERE clause, which is returned together with the filter name. One EntityModelContainer lives as
 * long as the manager. currFilter is read from that context, so saveFilter can write FILTERTEXT
 * with a plain SaveChanges. The form starts on the user's default filter for the report, and its
 * SelectFilter event swaps in another saved filter through ReportFilterListManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportFilterManager
    {
        private EntityModelContainer dbcontext = null;
        private REPORT currReport = null;
        private REPORT_FILTER currFilter = null;
        private ReportFilterForm detailForm = null;

        public ReportFilterManager(REPORT pReport)
        {
            currReport = pReport;
            dbcontext = new EntityModelContainer();
        }

        public bool Show(ref string filterName, ref string condition)
        {
            if (currReport == null)
                return false;

            List<REPORT_COLUMN> columns = dbcontext.REPORT_COLUMN
                                                       .Include("SELECTABLE_COLUMN")
                                                       .Where(c => c.REPORTREF == currReport.LOGICALREF)
                                                       .ToList();

            // With no columns, no dialog is shown and true is returned, with filterName and
            // condition left as they were passed in.
            if (columns.Any())
            {
                using (detailForm = new ReportFilterForm())
                {
                    subscribeEvents();
                    detailForm.CreateFilterColumns(columns);
                    getDefaultFilter();
                    detailForm.SetFilter(currFilter);

                    // Cancelling returns false and leaves both ref values unchanged.
                    if (detailForm.ShowDialog() != DialogResult.OK)
                        return false;

                    CriteriaOperator temp = detailForm.FilterCriteria;
                    condition = CriteriaToWhereClauseHelper.GetMsSqlWhere(temp);
                    filterName = detailForm.FilterName;
                }
            }
            return true;
        }
        

        private void subscribeEvents()
        {
            detailForm.SaveFilter += new Action(saveFilter);
            detailForm.SelectFilter += new Action(selectFilter);
        }

        private void saveFilter()
        {
            // Only an already loaded filter is updated; with none, the edited text is not stored
            // and no new record is added.
            if (currFilter == null)
                return;

            currFilter.FILTERTEXT = detailForm.FilterString;
            dbcontext.SaveChanges();
        }

        private void selectFilter()
        {
            ReportFilterListManager manager = new ReportFilterListManager(currReport);
            REPORT_FILTER selectedFilter = manager.ShowSingleSelect();

            if (selectedFilter == null)
                return;

            // The row is read again by LOGICALREF so that this context tracks it. Reload then
            // replaces any values the context had cached, so a later saveFilter writes to the
            // current record.
            currFilter = dbcontext.REPORT_FILTER.FirstOrDefault(p => p.LOGICALREF == selectedFilter.LOGICALREF);
            dbcontext.Entry(currFilter).Reload();
            detailForm.SetFilter(currFilter);
        }

        private void getDefaultFilter()
        {
            // The first filter flagged ISDEFAULT for this report and user is used; when there is
            // none, currFilter stays null.
            currFilter = dbcontext.REPORT_FILTER.FirstOrDefault(p => p.REPORTREF == currReport.LOGICALREF
                                                                  && p.USERREF == GlobalVariables.Userref
                                                                  && p.ISDEFAULT == true);
        }
    }
}
