using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Tests.Support;
using static Galdatix.Dralebex.Tests.Backoffice.RunningBackoffice;

namespace Galdatix.Dralebex.Tests.Backoffice.Orders
{
    /// <summary>
    /// What a person does on the buying, sales, return, picking and depot transfer order screens:
    /// picks a row in a selection dialog, presses an editor's button, types into an editor, ticks a
    /// terminal; and the host's client card, which the client pickers and the detail screens read
    /// (LG_CLIENTS_VIEW, the escrow clients' LG_ESCROW_ORDER_CLIENTS_VIEW, LG_CLIENT_SHIPINFO_VIEW).
    /// </summary>
    public static class OrderForms
    {
        public const int Client = 7;

        public static void HostClient(this DeysDatabase db)
        {
            db.HostProcedure("LG_CLIENTS_VIEW", "", "LOGICALREF=7", "CODE='120.01'", "DEFINITION_='Tedarikçi A.Ş.'");
            db.HostProcedure("LG_ESCROW_ORDER_CLIENTS_VIEW", "", "LOGICALREF=7", "CODE='120.01'", "DEFINITION_='Tedarikçi A.Ş.'");
            db.HostProcedure("LG_CLIENT_SHIPINFO_VIEW", "WHERE @CLIENTREF=7", "LOGICALREF=7", "CODE='120.01'", "DEFINITION_='Tedarikçi A.Ş.'");
        }

        /// <summary>
        /// An answer for Dialogs: in a selection dialog, focuses the first row the choice takes and
        /// accepts it as a person does (its accept button, or Enter on the grid where it has none).
        /// </summary>
        public static Action<Form> Pick<T>(Func<T, bool> choice) where T : class, ISelectableEntity => form =>
        {
            var view = (GridView)AllControls(form).OfType<GridControl>().First().MainView;
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) is T row && choice(row));
            var accept = form.GetType().GetField("acceptBarButtonItem", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as BarItem;
            if (accept != null && accept.Visibility != BarItemVisibility.Never)
                Press(form, "acceptBarButtonItem");
            else
                typeof(GridView).GetMethod("OnGridKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Enter) });
        };

        /// <summary>Presses the button of a button editor, as a click on it does.</summary>
        public static void PressButton(Form form, string buttonEdit)
        {
            var edit = (ButtonEdit)Field(form, buttonEdit);
            typeof(ButtonEdit).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { edit.Properties.Buttons[0] });
        }

        /// <summary>Picks the host's client on a detail screen through its client button.</summary>
        public static void PickClient(Form detail) =>
            Dialogs(() => PressButton(detail, "clientCodeButtonEdit"), Pick<LG_CLIENTS_VIEW>(c => c.LOGICALREF == Client));

        /// <summary>Ticks the first terminal offered on a detail screen.</summary>
        public static void TickTerminal(Form detail) => ((CheckedListBoxControl)Field(detail, "terminalCheckedListBoxControl")).SetItemChecked(0, true);

        /// <summary>
        /// Prints the detail's line labels as ERP serial barcodes and gives the barcodes sent to the
        /// host's LG_BARCODE_INSERT, in order.
        /// </summary>
        public static List<string> ErpSerialBarcodesPrinted(Form detail) =>
            ProcedureCalls(() => Dialogs(() => Press(detail, "detailLineLabelPrintBarButtonItem"), form =>
            {
                ((RadioGroup)Field(form, "barcodeKindRadioGroup")).EditValue = (short)Galdatix.Dralebex.Common.Enums.BarcodeKinds.ErpSerial;
                Application.DoEvents();
                Press(form, "printBarButtonItem");
                Press(form, "exitBarButtonItem");
            })).Where(c => c.StartsWith("LG_BARCODE_INSERT(")).Select(c => c.Split(',')[4].Trim()).ToList();

        /// <summary>
        /// The procedures an action calls, each as "NAME(value, value, ...)" with its parameters in
        /// the order sent (null as "null"), as the database receives them.
        /// </summary>
        public static List<string> ProcedureCalls(Action action)
        {
            var calls = new Calls();
            DbInterception.Add(calls);
            try { action(); }
            finally { DbInterception.Remove(calls); }
            return calls.Seen;
        }

        /// <summary>
        /// Runs an action that fails at a procedure of the host the DEYS database does not hold
        /// (SQL Server's error 2812, uncaught by the program); returns that last call.
        /// </summary>
        public static string StopsAtTheHost(Action action)
        {
            Exception error = null;
            var calls = ProcedureCalls(() => { try { action(); } catch (Exception e) { error = e; } });
            Xunit.Assert.Equal(2812, Xunit.Assert.IsType<System.Data.SqlClient.SqlException>(error?.GetBaseException()).Number);
            return calls.Last();
        }

        private sealed class Calls : IDbCommandInterceptor
        {
            public readonly List<string> Seen = new List<string>();

            private void add(DbCommand command)
            {
                if (command.CommandType != System.Data.CommandType.StoredProcedure) return;
                Seen.Add(command.CommandText.Replace("[dbo].", "").Trim('[', ']') + "(" + string.Join(", ", command.Parameters.Cast<DbParameter>()
                    .Select(p => p.Value == null || p.Value is DBNull ? "null" : Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))) + ")");
            }

            public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => add(command);
            public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) => add(command);
            public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => add(command);
            public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
            public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
            public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
        }

        /// <summary>Puts a value into an editor as a person does: the editor gets the focus, then the value.</summary>
        public static void Type(Form form, string editor, object value)
        {
            var edit = (BaseEdit)Field(form, editor);
            edit.Focus();
            Application.DoEvents();
            edit.EditValue = value;
        }
    }
}
