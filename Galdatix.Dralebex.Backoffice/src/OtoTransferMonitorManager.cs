/*
 * Opens the auto-transfer monitor as an MDI child form, fills it from the LG_AUTOTRANSFER_VIEW
 * query and reloads it when the form raises RefreshData. Show must run first, because it creates
 * the form that getData and the handlers use. One context serves every load and is disposed when
 * the form closes.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class OtoTransferMonitorManager
    {
        private EntityModelContainer dbcontext;
        private OtoTransferMonitorForm otoTransferMonitorForm;
        public OtoTransferMonitorManager()
        {
            dbcontext = new EntityModelContainer();
        }
        public void Show()
        {
            // If the form is already open, this returns before subscribing or loading, so no
            // second form or duplicate handlers appear.
            if (ApplicationForm.IsFormAlreadyOpen<OtoTransferMonitorForm>())
            {
                return;
            }
            otoTransferMonitorForm = ApplicationForm.ShowMdiForm<OtoTransferMonitorForm>();
            ApplicationForm.ReadUserLayout(otoTransferMonitorForm);
            otoTransferMonitorForm.DateTime_ = DateTime.Now.Date; //bugünün tarihi atandı
            otoTransferMonitorForm.EndDateTime_ = DateTime.Now.Date.AddDays(1);  //bugünün tarihinde 1 ekledik başlangıçta

            subscribeEvents();
            getData();
        }
        void getData()
        {
            // The query is limited to the Lgsetref value and the form's date window. It also takes
            // the default culture name. ToList runs the query immediately, so the form gets a
            // fixed list.
            otoTransferMonitorForm.DataSource = dbcontext.LG_AUTOTRANSFER_VIEW(GlobalVariables.Lgsetref, 
                otoTransferMonitorForm.DateTime_,
                  otoTransferMonitorForm.EndDateTime_, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }
        void subscribeEvents()
        {
            otoTransferMonitorForm.ClosedView += formClosed;
            otoTransferMonitorForm.RefreshData += refresh;
        }
        void refresh()
        {
            getData();
        }
        void formClosed()
        {
            // The layout is saved first, and then the shared context is disposed.
            ApplicationForm.SaveUserLayout(otoTransferMonitorForm, false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
    }
}
