using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer.Base;

namespace Galdatix.Dralebex.Backoffice
{
    public static class Program
    {
        private const string CONFIGFILENAME = "DeysConfiguration.config";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The Logo folder (LOBJECTS.EXE) is the parent of this one.
            GlobalVariables.AppPath = Application.StartupPath;

            setConfigFile();
            DbConnection.ReadConnectionString();

            Start();
        }

        /// <summary>
        /// The start after the configuration is read: storage, skin, culture, licence, login, main window.
        /// </summary>
        public static void Start()
        {
            ApplicationMethods.ReadStorage();
            UserLookAndFeel.Default.SetSkinStyle(ApplicationVariables.SkinName);

            var culture = new CultureInfo(ApplicationVariables.LanguageName ?? "tr");
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            if (!readLicense())
            {
                XtraMessageBox.Show(string.Format(FormResources.your_license_information_could_not_be_found_0_deys_system_will_be_close, Environment.NewLine), TitleResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!new LoginManager().ShowModal())
                return;

            var mainForm = new MainForm();
            ApplicationForm.MainForm = mainForm;
            // The Logo item of the status bar is offered only to users allowed to connect.
            mainForm.IsLgLogin((int)(ApplicationVariables.ErpConnect ? ApplicationVariables.LogoConnect.LogoLogout : ApplicationVariables.LogoConnect.Empty));
            // The user's "connect to Logo at start".
            if (ApplicationVariables.ErpConnect && TransferDataManager.GetUser().LGONSTART)
                ApplicationMethods.LoginErp();

            Application.Run(mainForm);

            ApplicationMethods.WriteStorage();
            TransferManager.Logout();
        }

        /// <summary>
        /// Reads the licence as the Sys program does: the calmevia activation when the config names
        /// that licence, otherwise the Logo licence value (0: no licence). The licence decides the
        /// edition (GlobalVariables.ApplicationType) that gates the menus.
        /// </summary>
        private static bool readLicense()
        {
            if (DbConnection.ApplicationLicenseType == ApplicationLicenseTypes.CalmeviaKey)
            {
                if (!calmevia.License.IsLicensed(DbConnection.ConnectionString, DbConnection.DatabaseName, "Deys", "DYS", GlobalVariables.VersionShort, "Galdatix Yazılım", LicenseTypes.ProspektusDYS))
                    return false;

                ApplicationVariables.LicenseType = (int)LicenseTypes.ProspektusDYS;
                ApplicationVariables.DeviceCount = (int)DeviceCounts.OneDevice;
            }
            else
            {
                TransferManager.GetLicenses(out ApplicationVariables.LicenseType, out ApplicationVariables.DeviceCount);

                if (ApplicationVariables.LicenseType == 0)
                    return false;
            }

            GlobalVariables.ApplicationType = getApplicationType((LicenseTypes)ApplicationVariables.LicenseType);
            return true;
        }

        /// <summary>
        /// Edition of a licence, by the names: the Go line is GoPlus, the Tiger line TigerPlus, an
        /// Enterprise licence TigerEnt, Netsis Netsis; Edge T-Series by its tier (Basic GoPlus,
        /// Standard TigerPlus, Enterprise TigerEnt); the calmevia licence (Prospektus DYS) is the
        /// full product, TigerEnt. Any other value gives no edition, so no menu.
        /// </summary>
        private static ApplicationTypes getApplicationType(LicenseTypes pLicenseType)
        {
            switch (pLicenseType)
            {
                case LicenseTypes.DeysForGoPlus:
                case LicenseTypes.DeysForGoWings:
                case LicenseTypes.DeysForEdgeTSeriesBasic:
                    return ApplicationTypes.GoPlus;
                case LicenseTypes.DeysForTigerPlus:
                case LicenseTypes.DeysForTigerWings:
                case LicenseTypes.DeysForEdgeTSeriesStandard:
                    return ApplicationTypes.TigerPlus;
                case LicenseTypes.DeysForTigerEnterprise:
                case LicenseTypes.DeysForTigerWingsEnterprise:
                case LicenseTypes.DeysForEdgeTSeriesEnterprise:
                case LicenseTypes.ProspektusDYS:
                    return ApplicationTypes.TigerEnt;
                case LicenseTypes.DeysForNetsis:
                    return ApplicationTypes.Netsis;
                default:
                    return default(ApplicationTypes);
            }
        }

        /// <summary>
        /// Points the configuration at DeysConfiguration.config beside the program, as the Sys
        /// program does; DbConnection.ReadConnectionString reads it.
        /// </summary>
        private static void setConfigFile()
        {
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", Path.Combine(Application.StartupPath, CONFIGFILENAME));

            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(Path.Combine(Application.StartupPath, CONFIGFILENAME)))
                return;

            Type configManagerType = typeof(ConfigurationManager);
            configManagerType.GetField("s_initState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            configManagerType.GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths").First()
                .GetField("s_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
