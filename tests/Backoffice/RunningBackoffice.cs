using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Tests.Support;
using UnityObjects;

namespace Galdatix.Dralebex.Tests.Backoffice
{
    /// <summary>
    /// The Backoffice as Program.Main starts it, behind the licence: the test's own Logo licence
    /// value read by the program's licence read, the login form answered with the system user, the
    /// main window as ApplicationForm.MainForm. Dispose closes the windows and takes the licence away.
    /// </summary>
    public sealed class RunningBackoffice : IDisposable
    {
        private static readonly BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        private readonly CultureInfo culture, uiCulture;

        public MainForm MainForm { get; }

        public RunningBackoffice(DeysDatabase db)
        {
            culture = CultureInfo.DefaultThreadCurrentCulture;
            uiCulture = CultureInfo.DefaultThreadCurrentUICulture;
            MainForm = Start(db);
        }

        /// <summary>
        /// Program.Start's path, behind the licence: the stored settings (none here: their
        /// defaults) and the culture (the stored language, else Turkish: Turkish), the test's own Logo
        /// licence value read by the program's licence read, the login (a default period made when
        /// there is none), then the main window as ApplicationForm.MainForm, shown.
        /// </summary>
        public static MainForm Start(DeysDatabase db, string userName = "admin", string password = "admin")
        {
            db.Use();
            db.RunSql(@"USE PRODEYS
IF NOT EXISTS (SELECT 1 FROM LG_SETTING WHERE ISDEFAULT=1) INSERT INTO LG_SETTING(NAME,DATABASE_,COMPANY,PERIOD,YEAR_,ISDEFAULT,ISACTIVE) VALUES('Logo','LOGO','1','1',2024,1,1)");

            ApplicationMethods.ReadStorage();
            var culture = new CultureInfo("tr");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;

            UnityApplication.SetLicenseValuesForTests((int)LicenseTypes.DeysForTigerEnterprise, 10);
            if (!(bool)typeof(Program).GetMethod("readLicense", Private).Invoke(null, null))
                throw new InvalidOperationException("licence refused");

            if (!Login(userName, password)) throw new InvalidOperationException("login refused");

            var mainForm = new MainForm();
            ApplicationForm.MainForm = mainForm;
            mainForm.Show();
            Application.DoEvents();
            return mainForm;
        }

        /// <summary>
        /// The login form (LoginManager) answered as a person does, once: a refused login leaves the
        /// form open, and it is then cancelled. True when it let the user in.
        /// </summary>
        public static bool Login(string userName, string password)
        {
            bool loggedIn = false;
            var typed = new HashSet<Form>();
            var done = new HashSet<Form>();
            ModalDialogs.Answer(() => loggedIn = new LoginManager().ShowModal(), form =>
            {
                if (!(form is LoginForm login)) return DialogResult.OK;
                if (typed.Add(login))
                {
                    login.BeginInvoke(new Action(() =>
                    {
                        login.UserName = userName;
                        login.Password = password;
                        ((Button)typeof(LoginForm).GetField("okButton", Private).GetValue(login)).PerformClick();
                        done.Add(login);
                    }));
                    return null;
                }
                return done.Contains(login) ? DialogResult.Cancel : (DialogResult?)null;
            });
            return loggedIn;
        }

        /// <summary>Clicks the menu's link of the named item, as the user does (it must be shown).</summary>
        public void Click(string navBarItem)
        {
            var item = (NavBarItem)typeof(MainForm).GetField(navBarItem, Private).GetValue(MainForm);
            var link = AllControls(MainForm).OfType<LinkLabel>().Single(l => (l.Tag as NavBarItemLink)?.Item == item);
            typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that opens modal dialogs: a form the answer knows is handed to it once, on
        /// its own message loop as a person's input (it closes the form itself, through its buttons),
        /// every other dialog (a message box) is closed with the given result. Returns the texts seen.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> answer = null, DialogResult messages = DialogResult.OK)
        {
            var handed = new HashSet<Form>();
            Exception failed = null;
            var seen = ModalDialogs.Answer(action, form =>
            {
                if (form.GetType().DeclaringType == typeof(MessageBox) || answer == null) return messages;
                if (handed.Add(form))
                    form.BeginInvoke(new Action(() => { try { answer(form); } catch (Exception e) { failed = failed ?? e; form.DialogResult = DialogResult.Cancel; } }));
                return null;
            });
            if (failed != null) throw new InvalidOperationException("answering a dialog failed", failed);
            return seen;
        }

        /// <summary>The open list window of the type (an MDI child of the main window).</summary>
        public TForm List<TForm>() where TForm : Form => MainForm.MdiChildren.OfType<TForm>().Single();

        /// <summary>Clicks a bar button of a form, as the user does (it must be shown and enabled).</summary>
        public static void Press(Form form, string barItem)
        {
            var item = (BarItem)Field(form, barItem);
            if (!item.Enabled || item.Visibility == BarItemVisibility.Never) throw new InvalidOperationException(barItem + " is not offered");
            typeof(BarItem).GetMethod("OnClick", Private).Invoke(item, new object[] { null });
            Application.DoEvents();
        }

        /// <summary>The records of the form's list (its first tree list, else its first grid's main view).</summary>
        public static IList<T> Rows<T>(Form form)
        {
            var tree = AllControls(form).OfType<TreeList>().FirstOrDefault();
            if (tree != null) return AllNodes(tree).Select(n => tree.GetDataRecordByNode(n)).OfType<T>().ToList();
            var view = View<T>(form);
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>Focuses the list's row of the record, as a click on it does.</summary>
        public static void Focus<T>(Form form, Func<T, bool> record)
        {
            var tree = AllControls(form).OfType<TreeList>().FirstOrDefault();
            if (tree != null)
                tree.FocusedNode = AllNodes(tree).First(n => tree.GetDataRecordByNode(n) is T r && record(r));
            else
            {
                var view = View<T>(form);
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) is T r && record(r));
            }
            Application.DoEvents();
        }

        /// <summary>Puts a value into an editor of a form as a person does: into the focused editor, then on to the next control (which writes it to its binding).</summary>
        public static void Type(Form form, string editor, object value)
        {
            var edit = (BaseEdit)Field(form, editor);
            edit.Focus();
            Application.DoEvents();
            edit.EditValue = value;
            form.SelectNextControl(edit, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>Clicks the (first) button of a button editor of a form.</summary>
        public static void ClickButton(Form form, string editor)
        {
            var edit = (ButtonEdit)Field(form, editor);
            typeof(ButtonEdit).GetMethod("PerformClick", Private).Invoke(edit, new object[] { edit.Properties.Buttons[0] });
            Application.DoEvents();
        }

        /// <summary>The grid view of the form that lists records of the type (its main grid's, else the first).</summary>
        private static GridView View<T>(Form form)
        {
            var views = AllControls(form).OfType<GridControl>().Select(g => g.MainView).OfType<GridView>().ToList();
            return views.FirstOrDefault(v => v.RowCount > 0 && v.GetRow(0) is T) ?? views.First();
        }

        /// <summary>Marks the rows of a picker (its first grid) as a person does: each focused, then Space.</summary>
        public static void Mark<T>(Form form, Func<T, bool> record)
        {
            var view = View<T>(form);
            var rows = AllControls(view.GridControl).OfType<DataGridView>().First();
            foreach (int handle in Enumerable.Range(0, view.RowCount).Where(i => view.GetRow(i) is T r && record(r)).ToList())
            {
                view.FocusedRowHandle = handle;
                typeof(Control).GetMethod("OnKeyDown", Private).Invoke(rows, new object[] { new KeyEventArgs(Keys.Space) });
            }
        }

        private static List<TreeListNode> AllNodes(TreeList tree)
        {
            var nodes = new Nodes();
            tree.NodesIterator.DoOperation(nodes);
            return nodes.All;
        }

        private class Nodes : TreeListOperation
        {
            public readonly List<TreeListNode> All = new List<TreeListNode>();
            public override void Execute(TreeListNode node) => All.Add(node);
        }

        /// <summary>A message of the Backoffice's resources, as the program shows it.</summary>
        public static string Message(string key) => Messages.GetString(key);

        /// <summary>A message box's text as ModalDialogs reads it: its title (Backoffice's TitleResources), then the text.</summary>
        public static string Box(string title, string message) => Titles.GetString(title) + ": " + message;

        private static readonly ResourceManager Messages = new ResourceManager("Galdatix.Dralebex.Backoffice.Properties.MessageResources", typeof(Program).Assembly);
        private static readonly ResourceManager Titles = new ResourceManager("Galdatix.Dralebex.Backoffice.Properties.TitleResources", typeof(Program).Assembly);

        /// <summary>A field of a form (its controls), declared on the form or a base.</summary>
        public static object Field(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Private);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        public void Dispose()
        {
            ModalDialogs.Answer(() =>
            {
                foreach (Form form in MainForm.MdiChildren) form.Close();
                MainForm.Close();
            });
            MainForm.Dispose();
            ApplicationForm.MainForm = null;
            UnityApplication.SetLicenseValuesForTests(0, 0);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
            Thread.CurrentThread.CurrentCulture = culture ?? CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = uiCulture ?? CultureInfo.InvariantCulture;
        }
    }
}
