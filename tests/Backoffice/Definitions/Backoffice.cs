using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using UnityObjects;

namespace Galdatix.Dralebex.Tests.Backoffice.Definitions
{
    /// <summary>
    /// The Backoffice as its start leaves it, for the definition screens: the Logo licence value set
    /// by the test and read by the program's own licence read, the login (by default the system
    /// user admin, role 1) in a period made here, and the main window. Screens are opened by clicking
    /// their menu item and driven through their buttons; modal dialogs are answered by the caller.
    /// </summary>
    public sealed class Backoffice : IDisposable
    {
        public Backoffice(DeysDatabase db, string userName = "admin", string password = "admin")
        {
            MainForm = RunningBackoffice.Start(db, userName, password);
            Period = Read(ctx => ctx.LG_SETTING.First(p => p.ISDEFAULT));
        }

        public MainForm MainForm { get; }

        /// <summary>The default period, in which the user logged in.</summary>
        public LG_SETTING Period { get; }

        /// <summary>The login dialog (LoginManager) answered with a user name and password; true when it let the user in.</summary>
        public static bool Login(string userName, string password) => RunningBackoffice.Login(userName, password);

        /// <summary>Clicks a menu item of the main window (it must be shown) and returns the list form it opened.</summary>
        public TForm Open<TForm>(string navItem) where TForm : Form
        {
            var nav = (NavBarControl)field(MainForm, "leftMenuNavBarControl");
            var item = (NavBarItem)field(MainForm, navItem);
            var group = nav.Groups.Single(g => g.ItemLinks.Any(l => l.Item == item));
            group.Expanded = true;
            var label = all(nav).OfType<LinkLabel>().Single(l => ((NavBarItemLink)l.Tag).Item == item);
            var before = MainForm.MdiChildren;
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
            return MainForm.MdiChildren.Except(before).OfType<TForm>().Single();
        }

        /// <summary>
        /// Runs an action that opens modal forms: each detail form is handed once to fill (queued on
        /// its own message loop, as a person's input), and closed with Cancel once fill has returned
        /// and it is still open; message boxes are closed with answer. Returns the texts seen.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> fill = null, DialogResult answer = DialogResult.Yes)
        {
            var filled = new HashSet<Form>();
            var done = new HashSet<Form>();
            Exception failed = null;
            var seen = ModalDialogs.Answer(action, form =>
            {
                if (form.GetType().DeclaringType == typeof(MessageBox) || fill == null) return answer;
                if (filled.Add(form))
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        try { fill(form); }
                        catch (Exception e) { failed = failed ?? e; }
                        finally { done.Add(form); }
                    }));
                    return null;
                }
                return done.Contains(form) ? DialogResult.Cancel : (DialogResult?)null;
            });
            if (failed != null) throw new InvalidOperationException("filling a dialog failed", failed);
            return seen;
        }

        /// <summary>Puts a value into an editor of a form as a person does: the editor gets the focus, then the value.</summary>
        public static void Type(Form form, string editor, object value)
        {
            var edit = (DevExpress.XtraEditors.BaseEdit)field(form, editor);
            edit.Focus();
            // The focus moves (and the editor left is validated) when its message is handled.
            Application.DoEvents();
            edit.EditValue = value;
        }

        /// <summary>Whether the main window offers a menu item (its role and edition allow it).</summary>
        public bool Offers(string navItem) => ((NavBarItem)field(MainForm, navItem)).Visible;

        /// <summary>Whether a bar button of a form is shown.</summary>
        public static bool Shown(Form form, string barItem) => ((BarItem)field(form, barItem)).Visibility == BarItemVisibility.Always;

        /// <summary>Clicks a bar button of a form where a person sees it; false when no shown button of it can be clicked.</summary>
        public static bool Click(Form form, string barItem)
        {
            var item = (BarItem)field(form, barItem);
            var view = ((IEnumerable<ToolStripItem>)typeof(BarItem).GetProperty("Views", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item))
                .FirstOrDefault(v => v.Visible && v.Enabled && seen(v));
            if (view == null) return false;
            view.PerformClick();
            return true;
        }

        /// <summary>The rows a list form shows.</summary>
        public static IList<T> Rows<T>(Form listForm) where T : class, ISelectableEntity => ((IBaseListView<T>)listForm).DataSource;

        /// <summary>The texts of message boxes among the dialogs seen (without their captions).</summary>
        public static string[] Texts(IEnumerable<string> seen) => seen.Where(t => t.Contains(": ")).Select(t => t.Substring(t.IndexOf(": ") + 2)).ToArray();

        /// <summary>A message of the Backoffice's resources, as the program shows it.</summary>
        public static string Message(string key) => messages.GetString(key);

        private static readonly ResourceManager messages = new ResourceManager("Galdatix.Dralebex.Backoffice.Properties.MessageResources", typeof(Program).Assembly);

        /// <summary>Saves rows into the DEYS database as the programs' own entities, and returns the first.</summary>
        public static T Add<T>(params T[] rows) where T : class
        {
            using (var ctx = new EntityModelContainer())
            {
                ctx.Set<T>().AddRange(rows);
                ctx.SaveChanges();
            }
            return rows[0];
        }

        /// <summary>Runs a script on a database once (the tests of a class share their database).</summary>
        public static void Prepare(DeysDatabase db, string script)
        {
            lock (prepared)
            {
                if (prepared.Add(Tuple.Create(db.DataFolder, script))) db.RunSql(script);
            }
        }

        private static readonly HashSet<Tuple<string, string>> prepared = new HashSet<Tuple<string, string>>();

        /// <summary>Reads the DEYS database.</summary>
        public static TResult Read<TResult>(Func<EntityModelContainer, TResult> query)
        {
            using (var ctx = new EntityModelContainer()) return query(ctx);
        }

        /// <summary>
        /// Whether some of a tool strip item lies inside each control that holds it, up to its form
        /// (a person sees it, scrolling the main window's document area where a form is larger).
        /// </summary>
        private static bool seen(ToolStripItem item)
        {
            var area = item.Owner.RectangleToScreen(item.Bounds);
            for (Control c = item.Owner; c != null && !(c.Parent is MdiClient); c = c.Parent)
                area = Rectangle.Intersect(area, c.RectangleToScreen(c.ClientRectangle));
            return area.Width > 0 && area.Height > 0;
        }

        /// <summary>Focuses the grid row of the record in a list form.</summary>
        public static void Focus(Form listForm, int recordId)
        {
            foreach (var view in listForm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(listForm)).OfType<GridView>())
            {
                for (int h = 0; h < view.RowCount; h++)
                {
                    if (view.GetRow(h) is ISelectableEntity e && e.RecordId == recordId)
                    {
                        view.FocusedRowHandle = h;
                        return;
                    }
                }
            }
            throw new InvalidOperationException($"record {recordId} is not listed");
        }

        public static object field(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));

        public void Dispose()
        {
            foreach (var child in MainForm.MdiChildren) child.Close();
            MainForm.Dispose();
            ApplicationForm.MainForm = null;
            UnityApplication.SetLicenseValuesForTests(0, 0);
        }
    }
}
