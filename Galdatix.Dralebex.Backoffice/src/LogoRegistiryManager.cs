/*
 * Registers the Logo object server by running LOBJECTS.EXE with /REGSERVER from the folder in
 * GlobalVariables.LogoPath. Configure first checks that the executable exists and shows a warning
 * if it does not; only then is the process started.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class LogoRegistiryManager
    {
        public bool Configure()
        {
            return configure();
        }

        protected bool configure() 
        {
            try
            {
                if (!configureValidate()) return false;

                string runservice = string.Format("{0}\\LOBJECTS.EXE", Common.GlobalVariables.LogoPath);

                // The runas verb requests elevation, and it takes effect only with UseShellExecute
                // set to true.
                ProcessStartInfo startInfo = new ProcessStartInfo(runservice)
                {
                    Arguments = " /REGSERVER",
                    CreateNoWindow = true,
                    UseShellExecute = true, 
                    Verb = "runas"

                };
                // The process is started without waiting for it to exit, so true means only that
                // the launch succeeded, not that registration did.
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // Any exception, such as the user declining the elevation prompt, reaches the
                // caller as false with no message shown.
                return false;
            }
            return true;
        }

        protected bool configureValidate()
        {
            var sb = new StringBuilder();

            if (!File.Exists(string.Format("{0}\\LOBJECTS.EXE", Common.GlobalVariables.LogoPath)))
                sb.AppendLine(string.Format(Properties.MessageResources.the_lobjects_object_was_not_found_in_the_following_path_0_1, Common.GlobalVariables.LogoPath, Environment.NewLine));

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), Properties.TitleResources.save);
                return false;
            }
            return true;
        }
    }
}
