/*
 * Opens the record info form modally for a module and record id. The manager owns a database
 * context that it disposes when the form closes. Show shows a wait splash, then subscribes to the
 * close event, loads the data, applies the user layout and closes the splash, in that order,
 * before the dialog opens.
 */
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System.Data.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RecordInfoManager
    {
        private int recordId;
        private int moduleref;
        private EntityModelContainer dbcontext;
        private RecordInfoForm recordInfoForm;

        public RecordInfoManager(int pModuleref, int pRecordId)
        {
            this.moduleref = pModuleref;
            this.recordId = pRecordId;
            this.dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            using (GaldatixSplashScreen<PleaseWaitForm> splashScreen = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                using (RecordInfoForm recordInfoForm = ApplicationForm.CreateModalForm<RecordInfoForm>())
                {
                    this.recordInfoForm = recordInfoForm;
                    subscribeEvents();
                    getData();
                    ApplicationForm.ReadUserLayout(recordInfoForm);
                    // The splash is closed before ShowDialog so it does not stay up behind the
                    // modal dialog. The using block disposes it again afterwards.
                    splashScreen.Dispose();
                    recordInfoForm.ShowDialog();
                }
            }
        }

        private void subscribeEvents()
        {
            recordInfoForm.ClosedView += formClosed;
        }

        private void formClosed()
        {
            // The grid layout is saved on close, and ReadUserLayout restores it the next time Show
            // runs.
            ApplicationForm.SaveUserLayout(recordInfoForm, false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }
    }
}
