using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Sys;
using Galdatix.Dralebex.Tests.Support;
using UnityObjects;

namespace Galdatix.Dralebex.Tests.Sys
{
    /// <summary>
    /// 010 Sys started in the test process as its Main starts it: the application folder (a
    /// temporary one here), the culture "tr" (no stored language) and SystemManager.Init. Init
    /// points the configuration at DeysConfiguration.config beside the running exe (the test host
    /// here, which has none, so DbConnection keeps what the test set; the licence path is the Logo
    /// one, as the shipped config names no licenseType). Dispose puts back the test
    /// process's configuration, application folder, culture and licence.
    /// </summary>
    public sealed class SysProgram : IDisposable
    {
        private readonly string testConfigFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        private readonly string appPath = GlobalVariables.AppPath;
        private readonly CultureInfo culture = CultureInfo.DefaultThreadCurrentCulture, uiCulture = CultureInfo.DefaultThreadCurrentUICulture;

        public SysProgram()
        {
            AppPath = Path.Combine(Path.GetTempPath(), "deys-sys-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(AppPath);
            GlobalVariables.AppPath = AppPath;
            DbConnection.ApplicationLicenseType = ApplicationLicenseTypes.Logo;
            // EF reads its connection strings once a process (here the test config's
            // EntityModelContainer, in Sys the one of DeysConfiguration.config): before Init turns
            // the configuration away from the test's.
            new EntityModelContainer().Dispose();
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("tr");
        }

        public string AppPath { get; }

        public string ConfigFile => Path.Combine(AppPath, "DeysConfiguration.config");

        /// <summary>
        /// Runs the start. Each modal dialog goes to <paramref name="answer"/> (null: closed with OK);
        /// the login is answered with the system user admin/admin; once the main window is up,
        /// <paramref name="onMainForm"/> runs in its message loop and the window is closed. Returns
        /// the texts of the dialogs in the order they opened.
        /// </summary>
        public List<string> Start(Func<Form, DialogResult?> answer = null, Action<SystemForm> onMainForm = null) =>
            Run(SystemManager.Init, answer, onMainForm);

        /// <summary>Runs one of the program's actions as <see cref="Start"/> runs the start.</summary>
        public List<string> Run(Action action, Func<Form, DialogResult?> answer = null, Action<SystemForm> onMainForm = null)
        {
            fault = null;
            ThreadExceptionEventHandler onFault = (s, e) => failed(e.Exception);
            Application.ThreadException += onFault;
            var handled = new HashSet<Form>();
            var mainWindow = new System.Windows.Forms.Timer { Interval = 50 };
            mainWindow.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<SystemForm>().FirstOrDefault(f => f.Visible);
                if (form == null || !handled.Add(form)) return;
                Queue(form, () => { try { onMainForm?.Invoke(form); } finally { form.Close(); } });
            };
            mainWindow.Start();
            try
            {
                var seen = ModalDialogs.Answer(action, form =>
                {
                    if (form is Galdatix.Dralebex.Backoffice.LoginForm login)
                    {
                        if (handled.Add(login))
                        {
                            login.UserName = "admin";
                            login.Password = "admin";
                            Queue(login, () => ((Button)Field(login, "okButton")).PerformClick());
                        }
                        return null;
                    }
                    return answer == null ? DialogResult.OK : answer(form);
                });
                if (fault != null) throw new TargetInvocationException(fault);
                return seen;
            }
            finally
            {
                Application.ThreadException -= onFault;
                mainWindow.Stop();
                mainWindow.Dispose();
            }
        }

        /// <summary>
        /// Queues a step into a window's message loop (as a person's input comes). A fault in a step,
        /// or in the program's event it raises, closes every window, so that the start returns,
        /// and fails the test.
        /// </summary>
        public void Queue(Form form, Action step) => form.BeginInvoke(new Action(() =>
        {
            try { step(); }
            catch (Exception e) { failed(e); }
        }));

        private Exception fault;

        private void failed(Exception e)
        {
            fault = fault ?? e;
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
        }

        /// <summary>Clicks a bar or ribbon item (a BarItem field) where the form shows it.</summary>
        public static void ClickItem(Form form, string item)
        {
            var barItem = (BarItem)Field(form, item);
            toolStripItems(form.Controls).First(v => (v.Tag as BarItemLink)?.Item == barItem).PerformClick();
        }

        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        private static IEnumerable<ToolStripItem> toolStripItems(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is ToolStrip strip)
                    foreach (var item in strip.Items.Cast<ToolStripItem>().SelectMany(withDropDowns)) yield return item;
                foreach (var item in toolStripItems(control.Controls)) yield return item;
            }
        }

        private static IEnumerable<ToolStripItem> withDropDowns(ToolStripItem item) =>
            new[] { item }.Concat(item is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>().SelectMany(withDropDowns) : Enumerable.Empty<ToolStripItem>());

        /// <summary>
        /// Points the process's configuration at a file, as Sys's setConfigFile does under Mono for
        /// DeysConfiguration.config beside the exe.
        /// </summary>
        public static void UseConfigFile(string path) => DbConnection.SetMonoConfigFile(path);

        public void Dispose()
        {
            UseConfigFile(testConfigFile);
            UnityApplication.SetLicenseValuesForTests(0, 0);
            GlobalVariables.AppPath = appPath;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
            try { Directory.Delete(AppPath, true); } catch (IOException) { }
        }
    }
}
