/*
 * A generic detail screen that keeps one fiche in detailBindingSource and its lines in
 * orderLineGridView, and turns toolbar clicks, editor changes and grid events into Action events
 * through ApplicationForm.RaiseEvent. A manager subscribes to those events, fills the list data
 * sources and reads values back through the properties. A derived form calls initialForm after its
 * own designer part so the saved default grid layout includes its columns. The DataSource setter
 * uses isBinding to hold back branch and warehouse change events while binding, then raises
 * BranchWhouseChanged once. The check-all box and the terminal list update each other, and two
 * flags keep those updates from bouncing back and forth.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Layout shared by the fiche detail screens (waste, consume and production orders, counting,
    /// item transfer and demand orders): fiche number and date, branch and warehouse, the
    /// terminals the fiche is given to, and its item lines. Each screen derives from it with its
    /// own fiche and line types and adds what only it has.
    /// </summary>
    public partial class FicheDetailForm<TFiche, TLine> : XtraForm, IBaseView
        where TFiche : class
        where TLine : class
    {
        /// <summary>
        /// Backing field for ProcessType, whose setter also changes toolbar and control state.
        /// </summary>
        private ProcessTypes _processType;
        private IList<TLine> _lineDataSource;
        /// <summary>
        /// While the check-all handler checks or unchecks every item, this flag makes the per-item
        /// handler return so it does not reset the check-all box.
        /// </summary>
        private bool isCheckAllClicked;
        /// <summary>
        /// While the per-item handler sets the check-all box, this flag makes the check-all handler
        /// return so it does not re-check the whole list.
        /// </summary>
        private bool isTerminalCheckClicked;
        /// <summary>
        /// True only while the fiche is assigned to the binding source, so editor change events
        /// raised during binding are ignored.
        /// </summary>
        private bool isBinding;
        /// <summary>
        /// Filled only by initialForm; the default-design button rewinds and reuses this same
        /// stream each time.
        /// </summary>
        private MemoryStream defaultLayout;

        public FicheDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Derived forms call this once their own designer part has added its columns, so the
        /// default design holds every column.
        /// </summary>
        protected void initialForm()
        {
            // The stream is kept for the form's lifetime, because each later restore reads from
            // it.
            defaultLayout = new MemoryStream();
            orderLineGridView.SaveLayoutToStream(defaultLayout);
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The editors take the fiche's values one by one; the branch and warehouse change is
        /// raised once both are shown (raised in between, a manager that keeps the pair on the
        /// fiche would read the warehouse as not yet chosen).
        /// </summary>
        public TFiche DataSource
        {
            get { return (TFiche)detailBindingSource.DataSource; }
            set
            {
                // The finally clears the flag even if binding throws, so later user edits still
                // raise the change event.
                isBinding = true;
                try { detailBindingSource.DataSource = value; }
                finally { isBinding = false; }
                // Raised once after binding, with both values already in their editors.
                branchWhouseLookUpEdit_EditValueChanged(this, EventArgs.Empty);
            }
        }

        public virtual IList<TLine> LineDataSource
        {
            get { return _lineDataSource; }
            set
            {
                // The list is kept here so the getter returns the same instance the grid is bound
                // to.
                _lineDataSource = value;
                detailLineBindingSource.DataSource = value;
                orderLineGridView.RefreshData();
            }
        }

        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            get { return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
            set { branchBindingSource.DataSource = value; }
        }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }

        public IList<TERMINAL> TerminalDataSource
        {
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
            set { terminalBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Filled by a UnitListRequested subscriber; the grid editor reads it right after raising
        /// that event.
        /// </summary>
        public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

        /// <summary>
        /// The getter gives the positions of the checked terminals; the setter takes terminal
        /// LOGICALREF values and only adds checks.
        /// </summary>
        public IList<int> SelectedTerminals
        {
            // Example: terminals with LOGICALREF 10, 20 and 30, with the second and third checked,
            // give [1, 2]. These are list positions, not keys.
            get { return ((System.Collections.ICollection)terminalCheckedListBoxControl.CheckedIndices).Cast<int>().ToArray(); }
            set
            {
                foreach (var terminalref in value)
                {
                    // An index of -1 means no list item matches the key, and that key is skipped.
                    var itemIndex = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == terminalref));
                    if (itemIndex != -1)
                        terminalCheckedListBoxControl.SetItemChecked(itemIndex, true);
                }
            }
        }

        public TLine SelectedLine
        {
            // Null when no row has focus, which the unit editor handler checks for.
            get { return (TLine)orderLineGridView.GetFocusedRow(); }
        }

        public TLine SelectedChildLine { get; set; }

        public int RowCount
        {
            get { return orderLineGridView.RowCount; }
        }

        /// <summary>
        /// View and Transfer make the form read-only; only Transfer shows the Logo transfer button.
        /// </summary>
        public virtual ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                // Set on every assignment, so any type other than Transfer hides the button again.
                logoTransferBarButtonItem.Visibility = _processType == ProcessTypes.Transfer ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Only these two types change the controls here; other types leave them as they
                // are.
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    itemsBarButtonItem.Enabled = false;
                    detailLineDeleteBarButtonItem.Enabled = false;
                    detailLineResetLineBarButtonItem.Enabled = false;
                    detailLinePasteBarButtonItem.Enabled = false;
                }
            }
        }

        #endregion

        #region Events

        public event Action Save;
        public event Action ClosedView;
        public event Action RefreshData;
        public event Action LogoTransfer;
        public event Action CreateFicheNo;
        public event Action DeleteLine;
        public event Action BarcodeListRequested;
        public event Action UnitListRequested;
        public event Action ResetLine;
        public event Action ItemsPaste;
        public event Action<bool> LineSelection;
        public event Action<string> UnitChanged;
        public event Action<short?, short?> BranchWhouseChanged;

        #endregion

        /// <summary>
        /// In New and Modify, a fiche with lines keeps its warehouse, and lines that are already
        /// being processed can be neither added nor deleted.
        /// </summary>
        protected void lockByLine(bool pHasLines, bool pLinesProcessed)
        {
            // Copy, View and Transfer return here, so their control state is not touched.
            if (ProcessType != ProcessTypes.New && ProcessType != ProcessTypes.Modify)
                return;

            // Example: lockByLine(true, false) makes the warehouse group read-only but keeps the
            // line group editable and the add and delete buttons enabled.
            ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, pHasLines);
            ApplicationForm.ReadOnlyControl(detailLineGroupControl, pLinesProcessed);
            itemsBarButtonItem.Enabled = !pLinesProcessed;
            detailLineDeleteBarButtonItem.Enabled = !pLinesProcessed;
        }

        #region Handlers

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits the editor being typed in before the save reads the fiche.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void logoTransferBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LogoTransfer);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FicheDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void ficheNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            // The CreateFicheNo handler writes the number on the fiche. Resetting the bindings
            // makes the editor show it; false means values only, not a schema change.
            detailBindingSource.ResetBindings(false);
        }

        private void branchWhouseLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isBinding)
                return;
            // as short? gives null when an editor holds nothing or holds a value that is not a
            // short.
            ApplicationForm.RaiseEvent(BranchWhouseChanged, branchLookUpEdit.EditValue as short?, sourceindexLookUpEdit.EditValue as short?);
        }

        private void itemsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // false opens line selection for adding; the view button passes true.
            ApplicationForm.RaiseEvent(LineSelection, false);
        }

        private void itemsViewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LineSelection, true);
        }

        private void detailLineDeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteLine);
        }

        private void detailLineResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ResetLine);
        }

        private void detailLineBarcodesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(BarcodeListRequested);
        }

        private void detailLinePasteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ItemsPaste);
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinding is needed because saving, or an earlier restore, leaves the position at
            // the end of the stream.
            defaultLayout.Position = 0;
            orderLineGridView.RestoreLayoutFromStream(defaultLayout);
        }

        /// <summary>
        /// The unit column edits through a look-up filled for the focused line.
        /// </summary>
        protected virtual void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Other columns, and a grid with no focused line, keep their default editor.
            if (SelectedLine == null || e.Column != colUNITCODE)
                return;

            // A subscriber must fill UnitDataSource before this call returns, because the next
            // line reads it.
            ApplicationForm.RaiseEvent(UnitListRequested);
            unitRepositoryItemLookUpEdit.DataSource = UnitDataSource;
            // Setting RepositoryItem swaps the editor only for this edit of this cell.
            e.RepositoryItem = unitRepositoryItemLookUpEdit;
        }

        /// <summary>
        /// Lets derived forms request the unit list outside the grid editor.
        /// </summary>
        protected void raiseUnitListRequested()
        {
            ApplicationForm.RaiseEvent(UnitListRequested);
        }

        private void unitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Raised while the value is still changing, so the handler sees the new unit code
            // before the grid commits it.
            ApplicationForm.RaiseEvent(UnitChanged, Convert.ToString(e.NewValue));
        }

        private void orderLineGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on each row count change, so the caption follows adds, deletes and filtering.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when the change came from the per-item handler syncing the box.
            if (isTerminalCheckClicked) return;

            isCheckAllClicked = true;
            if (checkAllTerminalsCheckEdit.Checked)
                terminalCheckedListBoxControl.CheckAll();
            else
                terminalCheckedListBoxControl.UnCheckAll();
            // Cleared afterwards, so later clicks on single items update the box again.
            isCheckAllClicked = false;
        }

        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isCheckAllClicked) return;

            isTerminalCheckClicked = true;
            // Example with five terminals: none checked gives Unchecked, all five gives Checked,
            // and two gives Indeterminate.
            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            else if (terminalCheckedListBoxControl.CheckedIndices.Count == terminalCheckedListBoxControl.ItemCount)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            else
                checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;
            isTerminalCheckClicked = false;
        }

        #endregion
    }
}
