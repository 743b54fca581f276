using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Galdatix.Dralebex.PrintService
{
    /// <summary>
    /// RunInstaller(true) lets installutil (and 010's InstallHelper) find this class.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller;
        private ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ServiceName must equal the one set in PrintService.InitializeComponent. The service
        /// starts automatically under LocalSystem.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();

            this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;

            this.serviceInstaller.DisplayName = "PrintService";
            this.serviceInstaller.ServiceName = "PrintService";
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;

            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller,
                this.serviceInstaller});
        }
    }
}
