/*
 * Lets the user assign terminals to workstations: the grid lists workstations, the checked list
 * lists terminals, and checking or clearing a box adds or removes a workstation–terminal pair in
 * the in-memory `_wsTerminals` list. Focusing a workstation row redraws the check marks from that
 * list. A flag stops that redraw from being recorded as user edits. Save validates pending edits
 * and raises `Save`, and closing raises `ClosedView`, so the owner that set the data sources does
 * the saving and cleanup.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;

    using Entity;
    using Common.Enums;

    using Galdatix.Dralebex.Backoffice.Properties;

    public partial class WsTerminalsForm : XtraForm, IBaseView
    {
        private IList<PPRODORD_WS_TERMINAL> _wsTerminals;

        /// <summary>
        /// While true, `ItemChecking` leaves the pair list untouched. It starts true and becomes
        /// false only at the end of `FocusedRowChanged`.
        /// </summary>
        private bool stopItemChecking = true;

        public ShowTypes ShowTypes { get; set; }

        public IList<PPRODORD_WS_TERMINAL> DataSource { get => _wsTerminals; set => _wsTerminals = value; }

        public IList<LG_WORKSTAT_VIEW> WorkStatDataSource { get => (IList<LG_WORKSTAT_VIEW>)wsBindingSource.DataSource; set => wsBindingSource.DataSource = value; }

        public IList<TERMINAL> TerminalsDataSource { get => (IList<TERMINAL>)terminalsBindingSource.DataSource; set => terminalsBindingSource.DataSource = value; }

        public event System.Action Save;

        public event System.Action ClosedView;

        public WsTerminalsForm()
        {
            this.InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the value of any control still being edited before the `Save` handlers read
            // the data.
            this.Validate();

            ApplicationForm.RaiseEvent(this.Save);
        }

        private void WsTerminalsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void terminalsCheckedListBoxControl_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // Set during `FocusedRowChanged` so that the `UnCheckAll` and `SetItemChecked` calls
            // made there are not recorded as user edits.
            if (stopItemChecking)
                return;

            var focusedWs = (LG_WORKSTAT_VIEW)this.wsListGridView.GetFocusedRow();
            var terminal = (TERMINAL)this.terminalsCheckedListBoxControl.GetItem(e.Index);

            if (focusedWs == null || terminal == null)
            {
                // With no focused workstation or no terminal item, the change is cancelled and the
                // box keeps its state.
                e.Cancel = true;
                return;
            }

            // With workstation 5 and terminal 9, checking adds the pair (5, 9) if it is missing,
            // and unchecking removes it if present. Checking an existing pair or unchecking a
            // missing one changes nothing.
            var wsTerminal = this._wsTerminals.FirstOrDefault(p => p.WSREF == focusedWs.LOGICALREF && p.TERMINALREF == terminal.LOGICALREF);

            if (wsTerminal == null && e.NewValue == CheckState.Checked)
            {
                this._wsTerminals.Add(new PPRODORD_WS_TERMINAL()
                {
                    WSREF = focusedWs.LOGICALREF,
                    TERMINALREF = terminal.LOGICALREF
                });
            }
            else if (wsTerminal != null && e.NewValue == CheckState.Unchecked)
            {
                this._wsTerminals.Remove(wsTerminal);
            }
        }

        private void wsListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.stopItemChecking = true;

            // Boxes are cleared first so only the newly focused workstation's terminals end up
            // checked. With no focused row, all boxes stay cleared.
            this.terminalsCheckedListBoxControl.UnCheckAll();

            var focusedWs = (LG_WORKSTAT_VIEW)wsListGridView.GetFocusedRow();

            if (focusedWs != null)
            {
                foreach (var wsTerminal in this._wsTerminals.Where(p => p.WSREF == focusedWs.LOGICALREF).ToList())
                {
                    // A pair whose terminal is not in `TerminalsDataSource` stays in the list but
                    // shows no check.
                    var terminal = this.TerminalsDataSource.FirstOrDefault(p => p.LOGICALREF == wsTerminal.TERMINALREF);

                    if (terminal != null)
                    {
                        var rowIndex = this.terminalsCheckedListBoxControl.FindItem(terminal);

                        this.terminalsCheckedListBoxControl.SetItemChecked(rowIndex, true);
                    }
                }
            }

            this.stopItemChecking = false;
        }
    }
}
