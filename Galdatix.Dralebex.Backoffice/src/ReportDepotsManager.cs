/*
 * Opens one MDI report form of warehouse state, fills its warehouse picker and reruns a stored
 * query whenever the form asks. Show opens the form behind a wait screen, wires the form's events,
 * fills the picker, then applies the default layout and the user's saved layout. The context
 * created in the constructor serves every query and is disposed when the form closes, after which
 * refreshes are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportDepotsManager
    {
        /// <summary>
        /// Set when the form closes so that a late refresh does not query the disposed context.
        /// </summary>
        private bool isDisposing;
        private ReportDepotsForm listForm;
        EntityModelContainer dbcontext;

        public ReportDepotsManager()
        {
            dbcontext = new EntityModelContainer();
          
        }

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Eğer form daha önce açılmışsa tekrar açıp MDI forma child olarak eklemesini engeller.
                if (ApplicationForm.IsFormAlreadyOpen<ReportDepotsForm>())
                {
                    // Returning here leaves listForm unset, so this instance wires no events.
                    return;
                }

                listForm = ApplicationForm.ShowMdiForm<ReportDepotsForm>();
                subscribeEvents();
                getData();
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        void getData()
        {
            // Prepends an "all" entry with NR -1; ordering by NR puts it first when real numbers
            // are 0 or above, e.g. 1, 3 becomes -1, 1, 3.
            listForm.WhouseDataSource = new List<LG_WHOUSE_VIEW> { new LG_WHOUSE_VIEW { NR = -1, NAME = FormResources.all } }.Concat(ApplicationVariables.WhouseList).OrderBy(p => p.NR).ToList();
        }

        void subscribeEvents()
        {
            listForm.RefreshData += refresh;
            listForm.GetdataGrid += getDataGrid;
            listForm.ClosedView += formClosed;
        }

        void refresh(short pWhous, DateTime pDate)
        {
            if (isDisposing)
                return;
              // Both the refresh and GetdataGrid events end here; only the refresh path checks
              // isDisposing.
              getDataGrid(pWhous, pDate);
        }

        void getDataGrid(short pWhous, DateTime pDate)
        {
            // Runs the stored query for the current Lgsetref, warehouse and date, and materializes
            // it into a list for the grid.
            listForm.DataSource = dbcontext.REPORT_DEPOTSTATE(GlobalVariables.Lgsetref, pWhous , pDate ).ToList();
        }

        void formClosed()
        {
            isDisposing = true;
            ApplicationForm.SaveUserLayout(listForm, false);
            dbcontext?.Dispose();
        }
    }
}
