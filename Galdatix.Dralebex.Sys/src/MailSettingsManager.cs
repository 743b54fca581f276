/*
 * Opens the settings form modally, fills it from a mapped config file and writes it back when the
 * form raises Save. Show must set the form field, subscribe save and call getSettings before
 * ShowDialog, because both handlers work on that field. Saving can run any number of times while
 * the dialog is open. Each step reports failure in a message box rather than throwing.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Sys.Properties;

namespace Galdatix.Dralebex.Sys
{
    /// <summary>
    /// Keeps the SMTP settings that the mail service reads (MailAccount, MailPassword,
    /// DisplayName, SmtpAddress, SmtpPort, MailInterval, EnableSSL) in DeysConfiguration.config
    /// under the application path.
    /// </summary>
    public class MailSettingsManager
    {
        /// <summary>
        /// Shared by Show, getSettings and save, and only usable while Show's using block is
        /// running.
        /// </summary>
        private MailSettingsForm form;

        public void Show()
        {
            using (form = new MailSettingsForm())
            {
                // Subscribed before ShowDialog, which blocks until the form closes, so save runs
                // inside the dialog's lifetime.
                form.Save += save;

                // Must come after the form exists and before ShowDialog, otherwise the dialog
                // would open empty.
                getSettings();

                form.ShowDialog();
            }
        }

        /// <summary>
        /// Both reading and writing go through this, so they always target the same file under
        /// GlobalVariables.AppPath.
        /// </summary>
        private static Configuration openConfiguration()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap()
            {
                ExeConfigFilename = Path.Combine(GlobalVariables.AppPath, "DeysConfiguration.config")
            };

            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// A missing key or file leaves the editor at its default.
        /// </summary>
        private void getSettings()
        {
            try
            {
                // The indexer gives null for a missing key, hence the ?. on each read below.
                KeyValueConfigurationCollection settings = openConfiguration().AppSettings.Settings;

                form.MailAccount = settings["MailAccount"]?.Value;
                form.MailPassword = settings["MailPassword"]?.Value;
                form.DisplayName = settings["DisplayName"]?.Value;
                form.SmtpAddress = settings["SmtpAddress"]?.Value;
                // TryParse returns false for null or non-numeric text, leaving the editor as it
                // was; for example, "587" sets the port to 587, while "abc" changes nothing.
                if (int.TryParse(settings["SmtpPort"]?.Value, out int smtpPort))
                {
                    form.SmtpPort = smtpPort;
                }
                if (int.TryParse(settings["MailInterval"]?.Value, out int mailInterval))
                {
                    form.MailInterval = mailInterval;
                }
                // bool.TryParse accepts "True" or "False" in any case, which matches what save
                // writes with ToString.
                if (bool.TryParse(settings["EnableSSL"]?.Value, out bool enableSsl))
                {
                    form.EnableSSL = enableSsl;
                }
            }
            catch
            {
                // Fields assigned before the failure keep their new values; the rest stay
                // unchanged.
                XtraMessageBox.Show(FormResources.the_record_could_not_be_read, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes all seven keys into the existing config file, each old entry removed first. The
        /// mail service reads them by position, so none may be missing.
        /// </summary>
        private void save()
        {
            try
            {
                // Checked first so a missing file ends in the dedicated catch below with its own
                // message.
                if (!File.Exists(Path.Combine(GlobalVariables.AppPath, "DeysConfiguration.config")))
                {
                    throw new FileNotFoundException();
                }

                // Numbers and the flag are stored as text; EnableSSL becomes "True" or "False".
                var values = new Dictionary<string, string>()
                {
                    { "MailAccount", form.MailAccount },
                    { "MailPassword", form.MailPassword },
                    { "DisplayName", form.DisplayName },
                    { "SmtpAddress", form.SmtpAddress },
                    { "SmtpPort", form.SmtpPort.ToString() },
                    { "MailInterval", form.MailInterval.ToString() },
                    { "EnableSSL", form.EnableSSL.ToString() }
                };

                Configuration config = openConfiguration();
                foreach (var value in values)
                {
                    // Removing first leaves each key with exactly one entry holding only the new
                    // value.
                    if (config.AppSettings.Settings.AllKeys.Contains(value.Key))
                    {
                        config.AppSettings.Settings.Remove(value.Key);
                    }

                    config.AppSettings.Settings.Add(value.Key, value.Value);
                }
                // The success message is shown only when this write completes.
                config.Save();

                XtraMessageBox.Show(FormResources.the_changes_have_been_saved, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FileNotFoundException)
            {
                XtraMessageBox.Show(FormResources.configuration_file_not_found, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                // Any other failure leaves the file as it was and the dialog open, so the user can
                // retry.
                XtraMessageBox.Show(FormResources.save_failed, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
