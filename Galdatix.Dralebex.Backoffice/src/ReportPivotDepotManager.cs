/*
 * Opens one MDI pivot form of total warehouse amounts, fills its warehouse picker and loads the
 * grid through a stored query. Unlike a plain listing, Show loads the grid at once for all
 * warehouses and today's date, before the layouts are applied. Here refresh rebuilds the warehouse
 * picker rather than the grid, and every grid load ends by calling it. The shared context is
 * disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class ReportPivotDepotManager
    {
        private bool isDisposing;
        private ReportPivotDepotForm listForm;
        EntityModelContainer dbcontext;

        public ReportPivotDepotManager()
        {
            dbcontext = new EntityModelContainer();

        }

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Eğer form daha önce açılmışsa tekrar açıp MDI forma child olarak eklemesini engeller.
                if (ApplicationForm.IsFormAlreadyOpen<ReportPivotDepotForm>())
                {
                    return;
                }

                listForm = ApplicationForm.ShowMdiForm<ReportPivotDepotForm>();
                subscribeEvents();
                getData();
                // Passes -1, the NR of the "all" picker entry, with today's date at midnight.
                getDataGrid(-1,DateTime.Now.Date);
                listForm.GetDefaultLayout();
         
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        void getData()
        {
            // The "all" entry with NR -1 sorts ahead of warehouse numbers that are 0 or above.
            listForm.WhouseDataSource = new List<LG_WHOUSE_VIEW> { new LG_WHOUSE_VIEW { NR = -1, NAME = FormResources.all } }.Concat(ApplicationVariables.WhouseList).OrderBy(p => p.NR).ToList();
        }

        void subscribeEvents()
        {
            listForm.RefreshData += refresh;
            listForm.GetdataGrid += getDataGrid;
            listForm.ClosedView += formClosed;
        }

        /// <summary>
        /// Takes no arguments, unlike the grid handler, and rebuilds only the warehouse list, and
        /// only while isDisposing is false.
        /// </summary>
        void refresh()
        {
            if (isDisposing)
                return;
            getData();
        }

        void getDataGrid(short pWhous, DateTime pDate)
        {
            // Queries totals for the current Lgsetref, warehouse and date, materialized into a
            // list.
            listForm.DataSource = dbcontext.REPORT_TOTAL_DEPOT_AMOUNT(GlobalVariables.Lgsetref, pWhous,pDate).ToList();
            // Each grid load thus also assigns a fresh warehouse list to the picker.
            refresh();
        }

        void formClosed()
        {
            ApplicationForm.SaveUserLayout(listForm, false);
            // The null-conditional call skips disposal when the context is null.
            dbcontext?.Dispose();
        }
    }
}
