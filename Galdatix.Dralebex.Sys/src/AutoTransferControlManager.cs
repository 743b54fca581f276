/*
 * Lets a user install, uninstall, start and stop a Windows service found by its service name, and
 * edit an interval kept in an app-settings file next to the application. The constructor looks the
 * service up once. Show builds the dialog, wires its five events to the private handlers, fills it
 * with the stored interval and the current status text, and then blocks in ShowDialog. Each
 * handler runs while that dialog is open and works through the shared serviceController field,
 * which install and uninstall look up again afterwards, then pushes fresh status text back to the
 * form.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceProcess;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Sys.Properties;

namespace Galdatix.Dralebex.Sys
{
    public class AutoTransferControlManager
    {
        /// <summary>
        /// Null means the service is not installed; every handler checks this before acting on the
        /// service.
        /// </summary>
        private ServiceController serviceController;
        /// <summary>
        /// Set only inside Show, so the handlers, which all write to it, are meant to be raised
        /// from that dialog.
        /// </summary>
        private AutoTransferControlForm form;      
        /// <summary>
        /// Fallback interval used when the stored value is missing, cannot be parsed or falls
        /// outside the accepted range.
        /// </summary>
        private readonly int defaultInterval = 15;
        /// <summary>
        /// App-settings key that getInterval reads and saveInterval writes.
        /// </summary>
        private readonly string intervalKey = "intervalInSec";
        private readonly string serviceName = "AutoTransfer";
        private readonly string serviceExeName = "Deys.LTransfer.exe";

        public AutoTransferControlManager()
        {
            try
            {
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
            }
            catch (NotImplementedException)
            {
                // Mono has no service control manager outside Windows (the services run under
                // mono-service there): no service counts as installed.
            }
        }

        public void Show()
        {
            // dlg and form point to the same instance; the using block disposes it once the modal
            // dialog returns.
            using (AutoTransferControlForm dlg = form = new AutoTransferControlForm())
            {
                form.InstallService += installService;
                form.UninstallService += uninstallService;
                form.StartService += startService;
                form.StopService += stopService;
                form.SaveInterval += saveInterval;

                form.Interval = getInterval();
                form.SetServiceStatus(getServiceStatus());

                // Modal: the event handlers below run during this call, on the UI thread.
                form.ShowDialog(); 
            }
        }

        /// <summary>
        /// Refuses to install when a service with the name is already found, then runs the managed
        /// installer on the service executable and refreshes the lookup and the status text.
        /// </summary>
        private void installService()
        {
            if (serviceController != null)
            {
                XtraMessageBox.Show(FormResources.the_service_is_already_installed, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The executable beside the application is used by default; only when it is missing
            // does the user pick a file. If the picker is cancelled, the missing default path is
            // passed on unchanged.
            string path = Path.Combine(GlobalVariables.AppPath, serviceExeName);
            if (!File.Exists(path))
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = FormResources.select_the_service_to_install;

                    DirectoryInfo pathInfo = Directory.GetParent(GlobalVariables.AppPath);
                    openFileDialog.InitialDirectory = pathInfo.FullName;

                    // A single "all files" filter entry; FilterIndex is 1-based, so 1 selects it.
                    openFileDialog.Filter = string.Format("{0} (*.*)|*.*", FormResources.all_files);
                    openFileDialog.FilterIndex = 1;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog.FileName;
                    }
                }
            }

            try
            {
                // InstallHelper runs the installer classes in the given assembly; any exception it
                // throws lands in the catch below, which shows one generic failure message.
                System.Configuration.Install.ManagedInstallerClass.InstallHelper(new string[] { path });
                // Looked up again so later start, stop and uninstall calls see the new service; if
                // nothing with serviceName was registered, the field stays null and the status
                // reads as not installed.
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
                form.SetServiceStatus(getServiceStatus());
                XtraMessageBox.Show(FormResources.service_installation_successful, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                XtraMessageBox.Show(FormResources.service_installation_failed, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mirrors installService: it needs an installed service, then runs the same installer in
        /// uninstall mode.
        /// </summary>
        private void uninstallService()
        {
            if (serviceController == null)
            {
                XtraMessageBox.Show(FormResources.service_not_found, FormResources.uninstall_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string path = Path.Combine(GlobalVariables.AppPath, serviceExeName);
            if (!File.Exists(path))
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = FormResources.select_the_service_to_be_uninstalled;

                    DirectoryInfo pathInfo = Directory.GetParent(GlobalVariables.AppPath);
                    openFileDialog.InitialDirectory = pathInfo.FullName;

                    openFileDialog.Filter = string.Format("{0} (*.*)|*.*", FormResources.all_files);
                    openFileDialog.FilterIndex = 1;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog.FileName;
                    }
                }
            }

            try
            {
                // The "/u" switch makes InstallHelper uninstall; the lookup that follows then
                // normally returns null, so the status becomes not installed.
                System.Configuration.Install.ManagedInstallerClass.InstallHelper(new string[] { "/u", path });
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
                form.SetServiceStatus(getServiceStatus());
                XtraMessageBox.Show(FormResources.service_uninstallation_successful, FormResources.uninstall_service, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                XtraMessageBox.Show(FormResources.service_uninstallation_failed, FormResources.uninstall_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void startService()
        {
            if (serviceController == null)
            {
                XtraMessageBox.Show(FormResources.service_not_found, FormResources.start_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Start only acts from Stopped; paused or pending states do nothing and show no
            // message. It then blocks this thread while the service reports StartPending.
            if (serviceController.Status == ServiceControllerStatus.Stopped)
            {
                serviceController.Start();
                // ServiceController keeps its last Status until Refresh is called, so the loop
                // below must refresh on every pass to see the state change.
                serviceController.Refresh();
                // No timeout: the loop ends as soon as the reported state is anything other than
                // StartPending, such as Running, or Stopped if the service exits while starting.
                while (serviceController.Status == ServiceControllerStatus.StartPending)
                {
                    System.Threading.Thread.Sleep(250);
                    serviceController.Refresh();
                }
                form.SetServiceStatus(getServiceStatus());
            }
        }

        private void stopService()
        {
            if (serviceController == null)
            {
                XtraMessageBox.Show(FormResources.service_not_found, FormResources.stop_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Stop acts only from Running; other states do nothing and show no message.
            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                serviceController.Stop();
                // WaitForStatus has no timeout here, so the UI thread waits until the service
                // reports Stopped.
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                form.SetServiceStatus(getServiceStatus());
            }
        }

        /// <summary>
        /// Maps the service state to localized text. A null controller gives the not-installed
        /// text, and a state outside the listed cases leaves the empty string. It reads the cached
        /// Status without calling Refresh.
        /// </summary>
        private string getServiceStatus()
        {
            if (serviceController == null)
            {
                return FormResources.not_installed;
            }

            string status = string.Empty;
            switch (serviceController.Status)
            {
                case ServiceControllerStatus.ContinuePending:
                    status = FormResources.continue_pending;
                    break;
                case ServiceControllerStatus.PausePending:
                    status = FormResources.pause_pending;
                    break;
                case ServiceControllerStatus.Paused:
                    status = FormResources.paused;
                    break;
                case ServiceControllerStatus.Running:
                    status = FormResources.running;
                    break;
                case ServiceControllerStatus.StartPending:
                    status = FormResources.start_pending;
                    break;
                case ServiceControllerStatus.StopPending:
                    status = FormResources.stop_pending;
                    break;
                case ServiceControllerStatus.Stopped:
                    status = FormResources.stopped;
                    break;
            }

            return status;
        }

        /// <summary>
        /// Reads the interval from the settings file beside the application. Any failure returns
        /// the default: a missing key is turned into an exception for that purpose, and parse
        /// errors land in the same catch. Examples: "30" gives 30, "0" or "abc" give 15.
        /// </summary>
        private int getInterval()
        {
            int intervalValue = defaultInterval;

            try
            {
                string configFile = Path.Combine(GlobalVariables.AppPath, "DeysConfiguration.config");
                ExeConfigurationFileMap map = new ExeConfigurationFileMap()
                {
                    ExeConfigFilename = configFile
                };

                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                // Used only as an existence test: the result is the key itself, or null when it is
                // absent.
                string tmpInterval = config.AppSettings.Settings.AllKeys.SingleOrDefault(k => k == intervalKey);
                if (tmpInterval == null)
                {
                    throw new SettingsPropertyNotFoundException();
                }

                intervalValue = int.Parse(config.AppSettings.Settings[intervalKey].Value);
                // Accepts 1 to 20160 inclusive; anything outside that range falls back to the
                // default, so 20161 reads as 15.
                intervalValue = intervalValue >= 1 && intervalValue <= 20160 ? intervalValue : defaultInterval;

                return intervalValue;
            }
            catch
            {
                return defaultInterval;
            }
        }

        /// <summary>
        /// Writes form.Interval to the settings file. Unlike getInterval, it requires the file to
        /// exist. Only a missing file is caught here; any other exception leaves this method.
        /// </summary>
        private void saveInterval()
        {
            try
            {
                string configFile = Path.Combine(GlobalVariables.AppPath, "DeysConfiguration.config");
                // A missing file is reported to the user with a warning instead of being opened
                // through the configuration map.
                if (!File.Exists(configFile))
                {
                    throw new FileNotFoundException();
                }

                ExeConfigurationFileMap map = new ExeConfigurationFileMap()
                {
                    ExeConfigFilename = configFile
                };

                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                if (config.AppSettings.Settings.AllKeys.Contains(intervalKey))
                {
                    // Removing the key before adding it turns the Add into a replacement, so the
                    // key is never stored with two values.
                    config.AppSettings.Settings.Remove(intervalKey);
                }

                // The value is saved without a range check; the range applies only on read, so a
                // saved 30000 is read back as 15.
                config.AppSettings.Settings.Add(intervalKey, form.Interval.ToString());
                config.Save();
            }
            catch (FileNotFoundException)
            {
                XtraMessageBox.Show(FormResources.configuration_file_not_found, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
