/*
 * Runs a modal dialog for managing a Windows service named PrintService and its per-machine print
 * settings. The constructor points configuration at DeysConfiguration.config, reads the connection
 * string, builds the single dbcontext and looks up the service. Show then loads or creates the
 * FORMPRINT_SERVICE record for this machine and wires the form's buttons to the install,
 * uninstall, start, stop and save handlers. The service handlers share serviceController, which is
 * null whenever the service isn't found, and they update the form's status text after they act.
 * Save reconciles the form's printer list with the record's printer collection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Install;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Sys.Properties;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Sys
{
    public class AutoPrintManager
    {
		#region membervariables
		/// <summary>
		/// Must equal the name the installer registers, because every lookup below matches
		/// ServiceController.ServiceName against it exactly.
		/// </summary>
		private const string ServiceName    = "PrintService";
        /// <summary>
        /// Looked for in GlobalVariables.AppPath; when it is not there, install and uninstall ask
        /// the user for the file.
        /// </summary>
        private const string ServiceExeName = "Galdatix.Dralebex.PrintService.exe";
        private AutoPrintForm form;
        /// <summary>
        /// Null when no service named ServiceName is registered or the lookup isn't supported, and
        /// every handler checks for that before using it.
        /// </summary>
        private ServiceController serviceController;
        /// <summary>
        /// Set by getData, either to the row for this machine or to a new, unsaved record.
        /// </summary>
        private FORMPRINT_SERVICE currService;
        private EntityModelContainer dbcontext;
		#endregion membervariables

		public AutoPrintManager()
        {
            // This must run before ReadConnectionString and before the context is built, so that
            // any configuration read from here on comes from DeysConfiguration.config.
            setConfigFile();
            DbConnection.ReadConnectionString();
            dbcontext = new EntityModelContainer();
            try
            {
                // FirstOrDefault leaves the field null when the service is not installed.
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == ServiceName);
            }
            catch (NotImplementedException)
            {
                // Mono has no service control manager outside Windows (the services run under
                // mono-service there): no service counts as installed.
            }
        }

        public void Show()
        {
            // Kept in a field so the handlers can reach the form while ShowDialog runs; the using
            // block disposes it when the dialog closes.
            using (form = new AutoPrintForm())
            {
                // Data
                getData();

                // Event bindings
                form.InstallService += installService;
                form.UninstallService += uninstallService;
                form.StartService += startService;
                form.StopService += stopService;
                form.Save += save;

                // Uses the service found by the constructor.
                form.SetServiceStatus(GetServiceStatus());

                // Blocks until the dialog closes, and the bound handlers run on this thread during
                // the call.
                form.ShowDialog();
            }
        }

        private void setConfigFile()
        {
            // Application.StartupPath is the executable's directory, so the config file must sit
            // next to the executable.
            var s = Path.Combine(Application.StartupPath, "DeysConfiguration.config");
            // The APP_CONFIG_FILE key selects the AppDomain's config file, but
            // ConfigurationManager keeps its first load, so the reset below is still needed.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", s);

            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(s))
                return;

            // Clearing these private static fields of ConfigurationManager makes the next
            // configuration read load the file set in APP_CONFIG_FILE instead of the executable's
            // own config. The field names belong to .NET Framework internals.
            typeof(ConfigurationManager).GetField("s_initState", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            typeof(ConfigurationManager).GetField("s_configSystem", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // First throws if the assembly has no type with this name, and the constructor does
            // not catch that.
            typeof(ConfigurationManager).Assembly.GetTypes().Where(x => x.FullName == "System.Configuration.ClientConfigPaths").First().GetField("s_current", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        private void installService()
        {
            // Only one installation is allowed, and the guard relies on the lookup made earlier.
            if (serviceController != null)
            {
                XtraMessageBox.Show(FormResources.the_service_is_already_installed, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var filePath = Path.Combine(GlobalVariables.AppPath, ServiceExeName);

            // If the user cancels the dialog, filePath keeps the default path that was just found
            // to be missing.
            if (!File.Exists(filePath))
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = FormResources.select_the_service_to_install;
                    // The dialog opens in the parent of the application directory.
                    dlg.InitialDirectory = Directory.GetParent(GlobalVariables.AppPath).FullName;
                    dlg.Filter = String.Format("{0} (*.*)|*.*", FormResources.all_files);
                    dlg.FilterIndex = 1;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        filePath = dlg.FileName;
                    }
                }
            }

            try
            {
                // Runs the installers in the given assembly, as installutil does, and throws if
                // installation fails.
                ManagedInstallerClass.InstallHelper(new[] { filePath });
                // The lookup is repeated so that later start, stop and uninstall calls see the new
                // service. It stays null if the installer registered a different name.
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == ServiceName);
                form.SetServiceStatus(GetServiceStatus());
                XtraMessageBox.Show(FormResources.service_installation_successful, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                XtraMessageBox.Show(FormResources.service_installation_failed, FormResources.install_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void uninstallService()
        {
            if (serviceController == null)
            {
                XtraMessageBox.Show(FormResources.service_not_found, FormResources.uninstall_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var filePath = Path.Combine(GlobalVariables.AppPath, ServiceExeName);

            if (!File.Exists(filePath))
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = FormResources.select_the_service_to_be_uninstalled;
                    dlg.InitialDirectory = Directory.GetParent(GlobalVariables.AppPath).FullName;
                    dlg.Filter = String.Format("{0} (*.*)|*.*", FormResources.all_files);
                    dlg.FilterIndex = 1;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        filePath = dlg.FileName;
                    }
                }
            }

            try
            {
                // The /u switch makes the same helper uninstall instead of install.
                ManagedInstallerClass.InstallHelper(new[] { "/u", filePath });
                // After a successful uninstall this lookup is expected to find nothing, so the
                // status changes to not installed.
                serviceController = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == ServiceName);
                form.SetServiceStatus(GetServiceStatus());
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

            // Starts only from Stopped, and only when the machine's record has a positive
            // LOGICALREF. When any condition fails, the method returns without a message.
            if (serviceController.Status == ServiceControllerStatus.Stopped && currService != null && currService.LOGICALREF > 0)
            {
                serviceController.Start();
                // The dialog blocks while the service reports StartPending, and stops waiting once
                // it reports Running or has fallen back to Stopped.
                serviceController.Refresh();
                while (serviceController.Status == ServiceControllerStatus.StartPending)
                {
                    // Polls every 250 ms without a timeout, so the UI freezes for as long as the
                    // service stays in StartPending.
                    System.Threading.Thread.Sleep(250);
                    serviceController.Refresh();
                }
                form.SetServiceStatus(GetServiceStatus());
            }
        }

        private void stopService()
        {
            if (serviceController == null)
            {
                XtraMessageBox.Show(FormResources.service_not_found, FormResources.stop_service, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                // WaitForStatus has no timeout here, so a service that never stops keeps the
                // dialog blocked.
                serviceController.Stop();
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                form.SetServiceStatus(GetServiceStatus());
            }
        }

        private string GetServiceStatus()
        {
            if (serviceController == null)
                return FormResources.not_installed;

            string res = string.Empty;
            // Maps each status to localized text; any value not listed leaves res as the empty
            // string.
            switch (serviceController.Status)
            {
                case ServiceControllerStatus.ContinuePending:
                    {
                        res = FormResources.continue_pending;
                        break;
                    }

                case ServiceControllerStatus.PausePending:
                    {
                        res = FormResources.pause_pending;
                        break;
                    }

                case ServiceControllerStatus.Paused:
                    {
                        res = FormResources.paused;
                        break;
                    }

                case ServiceControllerStatus.Running:
                    {
                        res = FormResources.running;
                        break;
                    }

                case ServiceControllerStatus.StartPending:
                    {
                        res = FormResources.start_pending;
                        break;
                    }

                case ServiceControllerStatus.StopPending:
                    {
                        res = FormResources.stop_pending;
                        break;
                    }

                case ServiceControllerStatus.Stopped:
                    {
                        res = FormResources.stopped;
                        break;
                    }
            }

            return res;
        }

        private void getData()
        {
            try
            {
                // Include loads the printer rows in the same query. If several rows share this
                // machine name, the first one returned is used.
                currService = dbcontext.FORMPRINT_SERVICE.Include("FORMPRINT_SERVICE_PRINTER")
                                                          .FirstOrDefault(p => p.SERVERNAME == Environment.MachineName);

                if (currService == null)
                {
                    // A machine with no row gets a new record with FREQUENCY 1 and no printers.
                    // Adding it to the context means the next successful save inserts it.
                    currService = new FORMPRINT_SERVICE()
                    {
                        FORMPRINT_SERVICE_PRINTER = new List<FORMPRINT_SERVICE_PRINTER>(),
                        SERVERNAME = Environment.MachineName,
                        FREQUENCY = 1
                    };

                    dbcontext.FORMPRINT_SERVICE.Add(currService);
                }

                form.DataSource = currService;
                // The form works on a separate list, and save compares that list with the record's
                // collection to find additions and removals.
                form.PrintersDataSource = currService.FORMPRINT_SERVICE_PRINTER.ToList();
            }
            catch
            {
                XtraMessageBox.Show(FormResources.the_record_could_not_be_read, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void save()
        {
            try
            {
                var printers = form.PrintersDataSource.ToList();
                foreach (var printer in printers)
                {
                    // Printers in the form's list that are not yet in the collection are added, so
                    // SaveChanges inserts them.
                    if (!currService.FORMPRINT_SERVICE_PRINTER.Any(p => p == printer))
                    {
                        currService.FORMPRINT_SERVICE_PRINTER.Add(printer);
                    }
                }

                // Printers that are no longer in the form's list are marked Deleted. ToList copies
                // the matches first, so the collection can change while the entries are marked.
                foreach (var printer in currService.FORMPRINT_SERVICE_PRINTER.Where(p => !printers.Contains(p)).ToList())
                {
                    dbcontext.Entry(printer).State = EntityState.Deleted;
                }

                // SaveChanges returns the number of entries written; for example, removing one
                // printer and adding another writes 2. With nothing to write it returns 0 and no
                // message is shown.
                if (dbcontext.SaveChanges() > 0)
                {
                    XtraMessageBox.Show(FormResources.the_changes_have_been_saved, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                XtraMessageBox.Show(FormResources.save_failed, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
