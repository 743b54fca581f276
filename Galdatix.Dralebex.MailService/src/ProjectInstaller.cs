/*
 * Registers MailService for installation. It runs as LocalSystem with no user credentials, starts
 * automatically, and uses the service name that MailService sets for itself.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Galdatix.Dralebex.MailService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller;
        private ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();

            this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;

            this.serviceInstaller.Description = "Deysde oluşturulan raporları mail olarak gönderen servis.";
            this.serviceInstaller.DisplayName = "MailService";
            this.serviceInstaller.ServiceName = "MailService";
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;

            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller,
                this.serviceInstaller});
        }
    }
}
