using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using UnityObjects;

namespace Galdatix.Dralebex.Tests.Backoffice.Reports
{
    /// <summary>
    /// The Backoffice as its start leaves it for the report and label screens (RunningBackoffice.Start:
    /// behind the licence, signed in as the database's admin, the main window open). Menu items are
    /// clicked through the main window's navigation bar.
    /// </summary>
    public sealed class ReportsSession : IDisposable
    {
        public ReportsSession(DeysDatabase db)
        {
            MainForm = RunningBackoffice.Start(db);
        }

        private readonly CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;

        public MainForm MainForm { get; }

        /// <summary>Clicks a menu item of the main window (by its field name), as the user does.</summary>
        public void Click(string navBarItem)
        {
            var item = (NavBarItem)typeof(MainForm).GetField(navBarItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MainForm);
            if (!item.Visible) throw new InvalidOperationException(navBarItem + " is hidden");
            typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { new NavBarItemLink(item) });
        }

        /// <summary>Clicks a report entry that the main window added for the role's reports.</summary>
        public void ClickReport(string caption)
        {
            var item = ((NavBarControl)typeof(MainForm).GetField("leftMenuNavBarControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MainForm)).Items.Single(i => i.Caption == caption);
            typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { new NavBarItemLink(item) });
        }

        /// <summary>The open form of the type (MDI child or other).</summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>The first grid of a form, by its view: the rows it shows.</summary>
        public static GridView Grid(Control form, string name = null) =>
            (GridView)All(form).OfType<GridControl>().First(g => name == null || g.Name == name).MainView;

        /// <summary>The rows a grid view shows, in its order.</summary>
        public static List<T> Rows<T>(object view) => Enumerable.Range(0, ((GridView)view).RowCount).Select(i => (T)((GridView)view).GetRow(i)).ToList();

        /// <summary>Focuses the first row of a grid that matches, as a click on it does.</summary>
        public static void Focus<T>(GridView grid, Func<T, bool> row)
        {
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => grid.GetRow(i) is T r && row(r));
        }

        /// <summary>Ticks the rows of a marking grid (a form's MarkSelection field) that match, as a click on their mark does.</summary>
        public static void Mark<T>(object form, string selection, Func<T, bool> row)
        {
            var marks = Field(form, selection);
            var grid = (GridView)Field(marks, "gridView");
            foreach (var handle in Enumerable.Range(0, grid.RowCount).Where(i => grid.GetRow(i) is T r && row(r)).ToList())
                marks.GetType().GetMethod("selectRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(marks, new object[] { handle, true });
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Clicks a bar button of a form (by its field name), as the user does.</summary>
        public static void Press(Form form, string barItem)
        {
            var item = (BarItem)Field(form, barItem);
            typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { null });
        }

        /// <summary>Clicks a button of a form (by its field name), as the user does: the button takes the focus first.</summary>
        public static void Click(Form form, string button)
        {
            var control = (Button)Field(form, button);
            control.Focus();
            control.PerformClick();
        }

        /// <summary>Enters a value into an editor of a form (by its field name), as the user does: the editor has the focus.</summary>
        public static void Enter(Form form, string editor, object value)
        {
            var edit = (BaseEdit)Field(form, editor);
            edit.Focus();
            edit.EditValue = value;
        }

        /// <summary>A control or component of a form, by its field name.</summary>
        public static object Field(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>The rows a query gives on the DEYS database.</summary>
        public static List<object[]> Rows(DeysDatabase db, string sql)
        {
            var rows = new List<object[]>();
            using (var connection = new SqlConnection(db.ConnectionString("PRODEYS")))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>
        /// Makes a procedure of the host (the Logo side, which the DEYS database doesn't hold) as
        /// the test needs it: its parameters, and a result of the given type with the test's rows
        /// (each an object whose properties give column values; the other columns are NULL, or 0).
        /// </summary>
        public static void HostProcedure(DeysDatabase db, string name, string parameters, Type result, params object[] rows)
        {
            var columns = result.GetProperties().Where(p => sqlType(p.PropertyType) != null).ToList();
            Func<object, string> select = row => "SELECT " + string.Join(", ", columns.Select(c =>
            {
                var given = row?.GetType().GetProperty(c.Name);
                var value = given == null ? null : given.GetValue(row);
                var text = value == null ? zero(c.PropertyType) : value is string str ? "N'" + str.Replace("'", "''") + "'" : value is DateTime d ? "'" + d.ToString("yyyy-MM-ddTHH:mm:ss") + "'"
                    : value is bool b ? (b ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture);
                return $"CAST({text} AS {sqlType(c.PropertyType)}) AS [{c.Name}]";
            }));
            var body = rows.Length == 0 ? select(null) + " WHERE 1=0" : string.Join("\nUNION ALL ", rows.Select(select));
            db.RunSql($"USE PRODEYS\nGO\nCREATE PROCEDURE [dbo].[{name}] {parameters} AS\n{body}\nGO\n");
        }

        /// <summary>
        /// Makes a procedure of the host that answers from the DEYS tables the test fills: the
        /// result type's columns from the given SQL expressions (an object whose properties name
        /// them; the other columns are NULL, or 0), then the FROM clause with the procedure's parameters.
        /// </summary>
        public static void HostQuery(DeysDatabase db, string name, string parameters, Type result, object columns, string from)
        {
            var select = "SELECT " + string.Join(", ", result.GetProperties().Where(p => sqlType(p.PropertyType) != null).Select(c =>
                $"CAST({(string)columns.GetType().GetProperty(c.Name)?.GetValue(columns) ?? zero(c.PropertyType)} AS {sqlType(c.PropertyType)}) AS [{c.Name}]"));
            db.RunSql($"USE PRODEYS\nGO\nCREATE PROCEDURE [dbo].[{name}] {parameters} AS\n{select} {from}\nGO\n");
        }

        /// <summary>A column the test leaves out: NULL, or the zero of a column that is never NULL.</summary>
        private static string zero(Type type) =>
            !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? "NULL" : type == typeof(DateTime) ? "GETDATE()" : "0";

        private static string sqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(int) ? "int" : type == typeof(short) ? "smallint" : type == typeof(byte) ? "tinyint" : type == typeof(long) ? "bigint"
                : type == typeof(double) ? "float" : type == typeof(decimal) ? "decimal(28,8)" : type == typeof(bool) ? "bit" : type == typeof(DateTime) ? "datetime"
                : type == typeof(string) ? "nvarchar(200)" : type == typeof(byte[]) ? "varbinary(max)" : type == typeof(Guid) ? "uniqueidentifier" : null;
        }

        private readonly HashSet<Form> driven = new HashSet<Form>();

        /// <summary>
        /// For a modal dialog's answer: runs the steps once per dialog, queued on the dialog's own
        /// message loop (a step may open the next dialog), and leaves the dialog open.
        /// </summary>
        public DialogResult? Drive(Form form, Action steps)
        {
            if (driven.Add(form))
                form.BeginInvoke(new Action(() =>
                {
                    try { steps(); }
                    catch (Exception e) when (failure == null)
                    {
                        failure = e;
                        foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) open.DialogResult = DialogResult.Abort;
                    }
                }));
            return null;
        }

        private Exception failure;

        /// <summary>ModalDialogs.Answer, failing with the first exception of a driven dialog's steps.</summary>
        public List<string> Answer(Action action, Func<Form, DialogResult?> answer = null)
        {
            failure = null;
            var seen = new List<string>();
            // A dialog that the steps leave open is closed after a minute, and the test fails.
            var started = DateTime.Now;
            seen = ModalDialogs.Answer(action, form =>
            {
                if (DateTime.Now - started < TimeSpan.FromMinutes(1)) return answer == null ? DialogResult.OK : answer(form);
                if (failure == null) failure = new TimeoutException("still open: " + ModalDialogs.TextOf(form));
                return DialogResult.Abort;
            });
            if (failure != null) throw new InvalidOperationException("A dialog's steps failed; dialogs: " + string.Join(" | ", seen), failure);
            return seen;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != MainForm).ToList()) form.Dispose();
            MainForm.Dispose();
            ApplicationForm.MainForm = null;
            UnityApplication.SetLicenseValuesForTests(0, 0);
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = previousCulture;
        }
    }
}
