/*
 * Lists the report filters that belong to one report and the logged-in user, and opens a
 * ReportFilterDetailManager to add, copy, edit or view one of them. The Constraint set in the
 * constructor limits the rows by report and user. Add, copy and modify hook the detail manager's
 * SomethingChanged event to listForm_Refresh, so the list reloads after a change; view does not,
 * because it changes nothing. ShowSingleSelect opens the same list as a modal single-selection
 * dialog and returns the chosen filter.
 */
using System;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Transfer;
using System.Linq.Expressions;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportFilterListManager : DefinitionListManager<REPORT_FILTER, ReportFilterListForm, ReportFilterDetailManager>
    {
        private REPORT currReport = null;

        public ReportFilterListManager(REPORT pReport) : base(Modules.Rapor)
        {
            currReport = pReport;
            // The lambda reads the currReport field each time it is evaluated, so it filters by
            // the report given to this constructor and by the current GlobalVariables.Userref.
            Constraint = p => p.REPORTREF == currReport.LOGICALREF && p.USERREF == GlobalVariables.Userref;
        }

        protected override void copy()
        {
            // currentData fills currEntity from the list, and nothing is copied when no row is
            // selected.
            currentData();
            if (currEntity == null)
                return;

            ReportFilterDetailManager manager = new ReportFilterDetailManager(currReport);
            manager.SomethingChanged += new Action(listForm_Refresh);
            manager.Copy(currEntity.RecordId);
        }



        public override REPORT_FILTER ShowSingleSelect()
        {
            REPORT_FILTER selectedEntity = null;

            // Without a report there is no list to choose from, so null is returned at once.
            if (currReport == null)
                return selectedEntity;

            using (listForm = ApplicationForm.CreateModalForm<ReportFilterListForm>())
            {
                listForm.StartPosition = FormStartPosition.CenterScreen;
                listForm.SelectionTypes = SelectionTypes.Single;
                listForm.Text = string.Format("{0} - {1}", FormResources.report_filter, (string.IsNullOrEmpty(currReport.NAME)) ? FormResources.new_report : currReport.NAME);

                ApplicationForm.ReadUserLayout(listForm);

                subscribeEvents();
                subscribeModal();
                // The data is loaded before ShowDialog, so the grid is already filled when the
                // dialog appears; the using block disposes the form afterwards.
                getData();

                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result reads the current row; cancelling leaves the result null.
                    currentData();
                    selectedEntity = currEntity;
                }
            }
            return selectedEntity;
        }


        protected override void listForm_AddNew()
        {
            ReportFilterDetailManager manager = new ReportFilterDetailManager(currReport);
            manager.SomethingChanged += new Action(listForm_Refresh);
            manager.New();
        }


        protected override void listForm_Modify()
        {
            currentData();
            if (currEntity == null)
                return;

            ReportFilterDetailManager manager = new ReportFilterDetailManager(currReport);
            manager.SomethingChanged += new Action(listForm_Refresh);
            manager.Modify(currEntity.RecordId);
        }


        protected override void listForm_View()
        {
            currentData();
            if (currEntity == null)
                return;

            ReportFilterDetailManager manager = new ReportFilterDetailManager(currReport);
            manager.View(currEntity.RecordId);
        }
    }
}
