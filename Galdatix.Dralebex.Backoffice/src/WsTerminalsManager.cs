/*
 * Loads workstations, terminals and stored workstation–terminal pairs through one database context
 * and shows the form modally. On `Save`, it turns the edited pair list into inserts and deletes.
 * Events are subscribed and data loaded under a splash screen before `ShowDialog`. The context is
 * disposed when the form raises `ClosedView`.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using System.Linq;

    using Common;
    using Entity;
    using DevExpress.XtraSplashScreen;

    using Galdatix.Dralebex.Backoffice.Properties;

    public class WsTerminalsManager
    {
        private WsTerminalsForm wsTerminalsForm;

        /// <summary>
        /// Shared by `getData`, `save` and `prepareData`, and disposed in `formClosed`.
        /// </summary>
        private EntityModelContainer dbcontext;

        public WsTerminalsManager()
        {
            this.dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            using (wsTerminalsForm = ApplicationForm.CreateModalForm<WsTerminalsForm>())
            {
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    this.subscribeEvents();

                    this.getData();
                }

                this.wsTerminalsForm.ShowDialog();
            }
        }

        private void subscribeEvents()
        {
            this.wsTerminalsForm.ClosedView += this.formClosed;
            this.wsTerminalsForm.Save += this.save;
        }

        private void formClosed()
        {
            if (this.dbcontext != null)
                this.dbcontext.Dispose();
        }


        private void getData()
        {
            this.wsTerminalsForm.WorkStatDataSource = dbcontext.LG_WORKSTAT_VIEW(GlobalVariables.Lgsetref, null).ToList();

            this.wsTerminalsForm.TerminalsDataSource = dbcontext.TERMINAL.ToList();

            this.wsTerminalsForm.DataSource = this.dbcontext.PPRODORD_WS_TERMINAL.ToList();
        }

        private void save()
        {
            try
            {
                this.prepareData();

                this.dbcontext.SaveChanges();

                // Closing raises `ClosedView`, which disposes the context, so this must follow
                // `SaveChanges`.
                this.wsTerminalsForm.Close();
            }
            catch
            {
                // Any exception from `prepareData` or `SaveChanges` shows an error and leaves the
                // form open.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }
        }


        private void prepareData()
        {
            var wsTerminals = this.wsTerminalsForm.DataSource;

            // If the database holds (1,2) and (1,3) and the form holds (1,2) and (1,4), then (1,2)
            // is matched and dropped from this list, and (1,4) is added. The leftover (1,3) is
            // marked `Deleted` below.
            var pprodordWsTerminals = this.dbcontext.PPRODORD_WS_TERMINAL.ToList();

            foreach (var wsTerminal in wsTerminals)
            {
                var wsTerminalEntity = pprodordWsTerminals.FirstOrDefault(p => p.WSREF == wsTerminal.WSREF && p.TERMINALREF == wsTerminal.TERMINALREF);

                if (wsTerminalEntity == null)
                {
                    this.dbcontext.PPRODORD_WS_TERMINAL.Add(wsTerminal);
                }
                else
                {
                    pprodordWsTerminals.Remove(wsTerminalEntity);
                }
            }

            foreach (var pprodordWsTerminal in pprodordWsTerminals)
            {
                this.dbcontext.Entry(pprodordWsTerminal).State = System.Data.Entity.EntityState.Deleted;
            }
        }
    }
}
