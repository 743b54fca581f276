/*
 * Provides the editing window for one LOCATION_CARD and for the lists that belong to it: feeding
 * sources, workstations and terminals. The caller fills the form by setting the DataSource
 * properties, and designer data bindings tie the editors to the card's fields. User actions are
 * sent back to the caller as events: saving, opening the item, location or workstation pickers,
 * closing, and changing the branch or warehouse. The form also keeps its own UI state consistent.
 * The multi-location checkbox switches between the range generator fields and the single-code
 * fields. Two flags stop the "check all" box and the terminal list from re-triggering each other's
 * handlers.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Implements the detail view contract for LOCATION_CARD on a DevExpress form. Most of its
    /// state lives in the bound controls rather than in fields.
    /// </summary>
    public class LocationDefinitionDetailForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<LOCATION_CARD>
    {
        #region Private Variables

        /// <summary>
        /// Backing field for ProcessType, so the getter can report the mode that was last assigned.
        /// </summary>
        private ProcessTypes _processType;

        /// <summary>
        /// True while the "check all" handler is checking or unchecking the whole list.
        /// terminalCheckedListBoxControl_ItemCheck reads it and ignores the per-item events this
        /// causes.
        /// </summary>
        private bool isCheckAllClicked;
        /// <summary>
        /// True while the ItemCheck handler is updating the "check all" box.
        /// checkAllTerminalsCheckEdit_CheckedChanged reads it so that updating the box does not
        /// re-check or clear the whole list.
        /// </summary>
        private bool isTerminalCheckClicked;

        #endregion

        #region Constructors

        /// <summary>
        /// The localization step depends on the designer controls, so it must run after
        /// InitializeComponent.
        /// </summary>
        public LocationDefinitionDetailForm()
        {
            InitializeComponent();

            // Applies Turkish localization to the form's controls, replacing the designer captions
            // where the localization manager has entries.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Start index for multi-location generation. It comes from a NumericUpDown limited to 0
        /// through 9999, so Convert.ToInt32 receives a whole number in that range.
        /// </summary>
        public int startValue
        {
            get { return Convert.ToInt32(startNumericUpDown.Value); }
        }

        /// <summary>
        /// End index for generation. Its control is limited to 1 through 9999 and starts at 1.
        /// </summary>
        public int finishValue
        {
            get { return Convert.ToInt32(finishNumericUpDown.Value); }
        }

        /// <summary>
        /// Prefix text for generated locations. The editor caps it at 4 characters, and it is
        /// enabled only in multi-mode.
        /// </summary>
        public string startText
        {
            get { return startTextTextEdit.Text; }
        }

        public bool IsMultiMode
        {
            get { return multiModeCheckEdit.Checked; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Only View changes the UI here: it makes the whole form read-only and hides the save
        /// button so the Save event cannot be raised. Any other value is only stored.
        /// </summary>
        public ProcessTypes ProcessType
        {
            set
            {
                _processType = value;

                if (_processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);

                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            get
            {
                return _processType;
            }
        }

        /// <summary>
        /// The getter casts the binding source's current DataSource. The designer initially sets
        /// that to typeof(LOCATION_CARD), so reading this before a card is assigned throws
        /// InvalidCastException.
        /// </summary>
        public LOCATION_CARD DataSource
        {
            set { detailBindingSource.DataSource = value; }
            get { return (LOCATION_CARD)detailBindingSource.DataSource; }
        }

        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            set { branchBindingSource.DataSource = value; }
            get { return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
        }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            set { whouseBindingSource.DataSource = value; }
            get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
        }

        /// <summary>
        /// Setting true makes the warehouse lookup read-only; setting false makes it editable
        /// again.
        /// </summary>
        public bool WhouseLock
        {
            set { ApplicationForm.ReadOnlyControl(sourceindexLookUpEdit, value); }
        }

        public bool BranchLock
        {
            set { ApplicationForm.ReadOnlyControl(branchLookUpEdit, value); }
        }

        /// <summary>
        /// Rows for the read-only feeding source grid. Like DataSource, its binding source starts
        /// as typeof(LOCATION_CARD), so only read it after a list has been assigned.
        /// </summary>
        public IList<PRO_LOCATION_FEED_VIEW> LocationFeedingSourceInfosDataSource
        {
            set { locationFeedingSourceInfoBindingSource.DataSource = value; }
            get { return (IList<PRO_LOCATION_FEED_VIEW>)locationFeedingSourceInfoBindingSource.DataSource; }
        }

        public bool AddLocationFeedBarSubItemEnable
        {
            set { addLocationFeedBarSubItem.Enabled = value; }
        }

        /// <summary>
        /// Stored for the caller only; nothing in this form reads it.
        /// </summary>
        public bool HasLocationFeedingSourceInfos { set; get; }

        public IList<TERMINAL> TerminalDataSource
        {
            set { terminalBindingSource.DataSource = value; }
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
        }

        /// <summary>
        /// The setter and getter use different units. The setter takes terminal LOGICALREF values,
        /// while the getter returns positions in the checked list. Example: with terminals A (ref
        /// 7) and B (ref 9), setting {9} checks B, and reading then returns {1}.
        /// </summary>
        public IList<int> SelectedTerminals
        {
            set
            {
                // Only adds checks and never unchecks, so items that were already checked stay
                // checked. TerminalDataSource must be assigned first, because each ref is looked
                // up in it.
                foreach (var terminalRef in value)
                {
                    // Maps the ref to its TERMINAL object and then to that object's position in
                    // the checked list.
                    var index = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == terminalRef));

                    // Skips a ref whose item is not found in the list.
                    if (index != -1)
                    {
                        terminalCheckedListBoxControl.SetItemChecked(index, true);
                    }
                }
            }
            get
            {
                // CheckedIndices are the zero-based positions of the checked items, copied into an
                // array.
                return terminalCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
            }
        }

        public IList<PRO_LOCATION_WORKSTATION_VIEW> LocationWorkstationsDataSource
        {
            set { locationWorkstationBindingSource.DataSource = value; }
            get { return (IList<PRO_LOCATION_WORKSTATION_VIEW>)locationWorkstationBindingSource.DataSource; }
        }

        public bool AddLocationWorkstationBarSubItemEnable
        {
            set { addLocationWorkstationBarSubItem.Enabled = value; }
        }

        public bool HasLocationWorkstations { set; get; }

        #endregion

        #region Public Events

        /// <summary>
        /// Raised by the save button or F2, after Validate has pushed the focused editor's value
        /// into the bound card.
        /// </summary>
        public event Action Save;

        /// <summary>
        /// The three selection events below are raised with false by their menu buttons; the caller
        /// decides what the flag means.
        /// </summary>
        public event Action<bool> ItemSelection;

        public event Action<bool> LocationSelection;

        public event Action<bool> WorkstationSelection;

        /// <summary>
        /// Raised from FormClosed, so it fires however the form is closed, including through the
        /// exit button.
        /// </summary>
        public event Action ClosedView;

        /// <summary>
        /// Carries the branch value first and the warehouse value second. It is raised only when
        /// both lookups have a non-empty value.
        /// </summary>
        public event Action<short, short> ExtensiveBranchWhouseChanged;

        #endregion

        #region Public Methods

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns true when either lookup's EditValue is null or converts to an empty string. Both
        /// handlers use it so the event never receives a partial pair.
        /// </summary>
        private bool isNullOrEmptyLookUpEditValue()
        {
            if (branchLookUpEdit.EditValue == null || sourceindexLookUpEdit.EditValue == null ||
               string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) || string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
                return true;

            return false;
        }

        #endregion

        #region Overridden Methods

        #endregion

        #region Event Handlers

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validates the active control so its pending edit is written through its binding to
            // the LOCATION_CARD before the caller reads the card.
            Validate();

            ApplicationForm.RaiseEvent(Save);
        }

        private void addItemsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ItemSelection, false);
        }

        private void addLocationsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LocationSelection, false);
        }

        private void addLocationWorkstationBarSubItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(WorkstationSelection, false);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void LocationDefinitionDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Multi-mode enables the prefix and the start and finish indexes, and disables code,
        /// barcode and queue number. Unchecking reverses all six settings.
        /// </summary>
        private void isMultiModeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            startNumericUpDown.Enabled= multiModeCheckEdit.Checked;
            startTextTextEdit.Enabled = multiModeCheckEdit.Checked;
            finishNumericUpDown.Enabled = multiModeCheckEdit.Checked;
            locationCodeTextEdit.Enabled = !multiModeCheckEdit.Checked;
            barcodeTextEdit.Enabled = !multiModeCheckEdit.Checked;
            queuenrTextEdit.Enabled = !multiModeCheckEdit.Checked;
        }

        /// <summary>
        /// Branch and warehouse use the same handler body, so a change in either reports the pair.
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;

            // The (short) casts are unboxing casts, so each EditValue must hold a boxed short; a
            // boxed int here would throw InvalidCastException.
            if (ExtensiveBranchWhouseChanged != null)
                ExtensiveBranchWhouseChanged((short)branchLookUpEdit.EditValue, (short)sourceindexLookUpEdit.EditValue);
            
        }

        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (isNullOrEmptyLookUpEditValue())
                return;

            if (ExtensiveBranchWhouseChanged != null)
                ExtensiveBranchWhouseChanged((short)branchLookUpEdit.EditValue, (short)sourceindexLookUpEdit.EditValue);

        }

        /// <summary>
        /// Applies the box's state to every terminal. It does nothing when the change came from
        /// terminalCheckedListBoxControl_ItemCheck setting the box.
        /// </summary>
        private void checkAllTerminalsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (isTerminalCheckClicked)
                return;

            // Set before CheckAll or UnCheckAll so the ItemCheck events they raise do not
            // recompute the box's state mid-operation.
            isCheckAllClicked = true;

            if (checkAllTerminalsCheckEdit.Checked)
                terminalCheckedListBoxControl.CheckAll();
            else
                terminalCheckedListBoxControl.UnCheckAll();

            isCheckAllClicked = false;
        }

        /// <summary>
        /// Recomputes the tri-state "check all" box from the list. Example with 5 terminals: 5
        /// checked gives Checked, 2 checked gives Indeterminate, and 0 checked while the box is not
        /// already Unchecked gives Unchecked.
        /// </summary>
        private void terminalCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isCheckAllClicked)
                return;

            // Setting CheckState below raises CheckedChanged. This flag makes that handler return
            // early so it does not overwrite the user's individual choices.
            isTerminalCheckClicked = true;

            if (terminalCheckedListBoxControl.CheckedIndices.Count == 0 && checkAllTerminalsCheckEdit.CheckState != CheckState.Unchecked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Unchecked;
            else
            if (terminalCheckedListBoxControl.ItemCount == terminalCheckedListBoxControl.CheckedIndices.Count && checkAllTerminalsCheckEdit.CheckState != CheckState.Checked)
                checkAllTerminalsCheckEdit.CheckState = CheckState.Checked;
            else
                checkAllTerminalsCheckEdit.CheckState = CheckState.Indeterminate;

            isTerminalCheckClicked = false;
        }

        public void LockByLine()
        {
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the binding sources and bar managers
            // registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets the bindings. Each detail editor binds EditValue to one
        /// LOCATION_CARD field through detailBindingSource. Both lookups take their value from the
        /// NR column of their list and display NAME. The handlers used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.locationDefinitionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.locationWorkstationGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.locationWorkstationGridControl = new DevExpress.XtraGrid.GridControl();
            this.locationWorkstationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.locationWorkstationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWORKSTATIONCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWORKSTATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.locationFeedingSourceInfoBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.addLocationFeedBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.addItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addLocationsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.locationFeedingSourceInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.locationFeedingSourceInfosGridControl = new DevExpress.XtraGrid.GridControl();
            this.locationFeedingSourceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.locationFeedingSourceInfosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFEEDLOCATIONCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFEEDLOCATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFEEDLOCATIONBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuNewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuViewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.autoTransferBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.detailLineViewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineRresetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.locationWorkstationBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.addLocationWorkstationBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.terminalGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.startTextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.multiModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.finishNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.startNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.barcodeReservationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.feedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.shippingAreaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isMixedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.queuenrTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.locationCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.itemTypeInfoDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGroupControl)).BeginInit();
            this.locationWorkstationGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfoBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGroupControl)).BeginInit();
            this.locationFeedingSourceInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).BeginInit();
            this.terminalGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startTextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAreaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isMixedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queuenrTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeInfoDetailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // locationDefinitionRibbonControl
            // 
            this.locationDefinitionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Purple;
            this.locationDefinitionRibbonControl.ExpandCollapseItem.Id = 0;
            this.locationDefinitionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.locationDefinitionRibbonControl.ExpandCollapseItem,
            this.locationDefinitionRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.locationDefinitionRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.locationDefinitionRibbonControl.MaxItemId = 3;
            this.locationDefinitionRibbonControl.Name = "locationDefinitionRibbonControl";
            this.locationDefinitionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.locationDefinitionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.locationDefinitionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.locationDefinitionRibbonControl.Size = new System.Drawing.Size(1022, 95);
            this.locationDefinitionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.locationWorkstationGroupControl);
            this.detailPanelControl.Controls.Add(this.terminalGroupControl);
            this.detailPanelControl.Controls.Add(this.locationFeedingSourceInfosGroupControl);
            this.detailPanelControl.Controls.Add(this.groupControl3);
            this.detailPanelControl.Controls.Add(this.groupControl2);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(1022, 573);
            this.detailPanelControl.TabIndex = 0;
            // 
            // locationWorkstationGroupControl
            // 
            this.locationWorkstationGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locationWorkstationGroupControl.Controls.Add(this.locationWorkstationGridControl);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl5);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl6);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl7);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl8);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl3);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl4);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl2);
            this.locationWorkstationGroupControl.Controls.Add(this.barDockControl1);
            this.locationWorkstationGroupControl.Location = new System.Drawing.Point(514, 232);
            this.locationWorkstationGroupControl.Name = "locationWorkstationGroupControl";
            this.locationWorkstationGroupControl.Size = new System.Drawing.Size(500, 239);
            this.locationWorkstationGroupControl.TabIndex = 4;
            this.locationWorkstationGroupControl.Text = "Lokasyon İş İstasyonları";
            // 
            // locationWorkstationGridControl
            // 
            this.locationWorkstationGridControl.DataSource = this.locationWorkstationBindingSource;
            this.locationWorkstationGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationWorkstationGridControl.Location = new System.Drawing.Point(2, 52);
            this.locationWorkstationGridControl.MainView = this.locationWorkstationGridView;
            this.locationWorkstationGridControl.Name = "locationWorkstationGridControl";
            this.locationWorkstationGridControl.Size = new System.Drawing.Size(496, 185);
            this.locationWorkstationGridControl.TabIndex = 0;
            this.locationWorkstationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationWorkstationGridView});
            // 
            // locationWorkstationBindingSource
            // 
            this.locationWorkstationBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCATION_CARD);
            // 
            // locationWorkstationGridView
            // 
            this.locationWorkstationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWORKSTATIONCODE,
            this.colWORKSTATIONNAME});
            this.locationWorkstationGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.locationWorkstationGridView.GridControl = this.locationWorkstationGridControl;
            this.locationWorkstationGridView.Name = "locationWorkstationGridView";
            this.locationWorkstationGridView.OptionsBehavior.Editable = false;
            this.locationWorkstationGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationWorkstationGridView.OptionsView.ShowAutoFilterRow = true;
            this.locationWorkstationGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colWORKSTATIONCODE
            // 
            this.colWORKSTATIONCODE.Caption = "İş İstasyonu Kodu";
            this.colWORKSTATIONCODE.FieldName = "WORKSTATIONCODE";
            this.colWORKSTATIONCODE.Name = "colWORKSTATIONCODE";
            this.colWORKSTATIONCODE.Visible = true;
            this.colWORKSTATIONCODE.VisibleIndex = 0;
            this.colWORKSTATIONCODE.Width = 95;
            // 
            // colWORKSTATIONNAME
            // 
            this.colWORKSTATIONNAME.Caption = "İş İstasyonu Adı";
            this.colWORKSTATIONNAME.FieldName = "WORKSTATIONNAME";
            this.colWORKSTATIONNAME.Name = "colWORKSTATIONNAME";
            this.colWORKSTATIONNAME.Visible = true;
            this.colWORKSTATIONNAME.VisibleIndex = 1;
            this.colWORKSTATIONNAME.Width = 95;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl5.Location = new System.Drawing.Point(2, 52);
            this.barDockControl5.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControl5.Size = new System.Drawing.Size(0, 185);
            // 
            // locationFeedingSourceInfoBarManager
            // 
            this.locationFeedingSourceInfoBarManager.AllowCustomization = false;
            this.locationFeedingSourceInfoBarManager.AllowItemAnimatedHighlighting = false;
            this.locationFeedingSourceInfoBarManager.AllowMoveBarOnToolbar = false;
            this.locationFeedingSourceInfoBarManager.AllowQuickCustomization = false;
            this.locationFeedingSourceInfoBarManager.AllowShowToolbarsPopup = false;
            this.locationFeedingSourceInfoBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.locationFeedingSourceInfoBarManager.CloseButtonAffectAllTabs = false;
            this.locationFeedingSourceInfoBarManager.DockControls.Add(this.barDockControlTop);
            this.locationFeedingSourceInfoBarManager.DockControls.Add(this.barDockControlBottom);
            this.locationFeedingSourceInfoBarManager.DockControls.Add(this.barDockControlLeft);
            this.locationFeedingSourceInfoBarManager.DockControls.Add(this.barDockControlRight);
            this.locationFeedingSourceInfoBarManager.Form = this.locationFeedingSourceInfosGroupControl;
            this.locationFeedingSourceInfoBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.barButtonItem1,
            this.detailLineMenuNewBarButtonItem,
            this.detailLineMenuDeleteBarButtonItem,
            this.detailLineMenuViewButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.addLocationFeedBarSubItem,
            this.detailLineViewOrderItemsBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.detailLineMenuNewOrderItemsBarButtonItem,
            this.detailLineMenuNewItemsBarButtonItem,
            this.addItemsBarButtonItem,
            this.detailLineViewItemsBarButtonItem,
            this.detailLineMenuViewBarSubItem,
            this.detailLineMenuViewOrderItemsBarButtonItem,
            this.detailLineMenuViewItemsBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.printDesignListBarButtonItem,
            this.autoTransferBarCheckItem,
            this.detailLineViewOfferItemsBarButtonItem,
            this.detailLineMenuNewOfferItemsBarButtonItem,
            this.detailLineMenuViewOfferItemsBarButtonItem,
            this.detailLineRresetLineBarButtonItem,
            this.addLocationsBarButtonItem});
            this.locationFeedingSourceInfoBarManager.MainMenu = this.bar2;
            this.locationFeedingSourceInfoBarManager.MaxItemId = 40;
            this.locationFeedingSourceInfoBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addLocationFeedBarSubItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // addLocationFeedBarSubItem
            // 
            this.addLocationFeedBarSubItem.Caption = "Yeni";
            this.addLocationFeedBarSubItem.Id = 10;
            this.addLocationFeedBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addLocationFeedBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addLocationFeedBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addLocationsBarButtonItem)});
            this.addLocationFeedBarSubItem.Name = "addLocationFeedBarSubItem";
            this.addLocationFeedBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addLocationFeedBarSubItem.Tag = "new";
            // 
            // addItemsBarButtonItem
            // 
            this.addItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.addItemsBarButtonItem.Id = 20;
            this.addItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.addItemsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.addItemsBarButtonItem.Name = "addItemsBarButtonItem";
            this.addItemsBarButtonItem.Tag = "item_list";
            this.addItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemsBarButtonItem_ItemClick);
            // 
            // addLocationsBarButtonItem
            // 
            this.addLocationsBarButtonItem.Caption = "Lokasyon Listesi";
            this.addLocationsBarButtonItem.Id = 39;
            this.addLocationsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.addLocationsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift))));
            this.addLocationsBarButtonItem.Name = "addLocationsBarButtonItem";
            this.addLocationsBarButtonItem.Tag = "location_list";
            this.addLocationsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addLocationsBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(496, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 237);
            this.barDockControlBottom.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(496, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 52);
            this.barDockControlLeft.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 185);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(498, 52);
            this.barDockControlRight.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 185);
            // 
            // locationFeedingSourceInfosGroupControl
            // 
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.locationFeedingSourceInfosGridControl);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControlLeft);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControlRight);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControlBottom);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControlTop);
            this.locationFeedingSourceInfosGroupControl.Location = new System.Drawing.Point(8, 232);
            this.locationFeedingSourceInfosGroupControl.Name = "locationFeedingSourceInfosGroupControl";
            this.locationFeedingSourceInfosGroupControl.Size = new System.Drawing.Size(500, 239);
            this.locationFeedingSourceInfosGroupControl.TabIndex = 3;
            this.locationFeedingSourceInfosGroupControl.Text = "Lokasyon Besleme Kaynak Bilgileri";
            // 
            // locationFeedingSourceInfosGridControl
            // 
            this.locationFeedingSourceInfosGridControl.DataSource = this.locationFeedingSourceInfoBindingSource;
            this.locationFeedingSourceInfosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationFeedingSourceInfosGridControl.Location = new System.Drawing.Point(2, 52);
            this.locationFeedingSourceInfosGridControl.MainView = this.locationFeedingSourceInfosGridView;
            this.locationFeedingSourceInfosGridControl.Name = "locationFeedingSourceInfosGridControl";
            this.locationFeedingSourceInfosGridControl.Size = new System.Drawing.Size(496, 185);
            this.locationFeedingSourceInfosGridControl.TabIndex = 0;
            this.locationFeedingSourceInfosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationFeedingSourceInfosGridView});
            // 
            // locationFeedingSourceInfoBindingSource
            // 
            this.locationFeedingSourceInfoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCATION_CARD);
            // 
            // locationFeedingSourceInfosGridView
            // 
            this.locationFeedingSourceInfosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFEEDLOCATIONCODE,
            this.colFEEDLOCATIONNAME,
            this.colFEEDLOCATIONBARCODE,
            this.colITEMCODE,
            this.colITEMNAME});
            this.locationFeedingSourceInfosGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.locationFeedingSourceInfosGridView.GridControl = this.locationFeedingSourceInfosGridControl;
            this.locationFeedingSourceInfosGridView.Name = "locationFeedingSourceInfosGridView";
            this.locationFeedingSourceInfosGridView.OptionsBehavior.Editable = false;
            this.locationFeedingSourceInfosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationFeedingSourceInfosGridView.OptionsView.ShowAutoFilterRow = true;
            this.locationFeedingSourceInfosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colFEEDLOCATIONCODE
            // 
            this.colFEEDLOCATIONCODE.Caption = "Lokasyon Kodu";
            this.colFEEDLOCATIONCODE.FieldName = "FEEDLOCATIONCODE";
            this.colFEEDLOCATIONCODE.Name = "colFEEDLOCATIONCODE";
            this.colFEEDLOCATIONCODE.Visible = true;
            this.colFEEDLOCATIONCODE.VisibleIndex = 0;
            this.colFEEDLOCATIONCODE.Width = 95;
            // 
            // colFEEDLOCATIONNAME
            // 
            this.colFEEDLOCATIONNAME.Caption = "Lokasyon Adı";
            this.colFEEDLOCATIONNAME.FieldName = "FEEDLOCATIONNAME";
            this.colFEEDLOCATIONNAME.Name = "colFEEDLOCATIONNAME";
            this.colFEEDLOCATIONNAME.Visible = true;
            this.colFEEDLOCATIONNAME.VisibleIndex = 1;
            this.colFEEDLOCATIONNAME.Width = 95;
            // 
            // colFEEDLOCATIONBARCODE
            // 
            this.colFEEDLOCATIONBARCODE.Caption = "Lokasyon Barkodu";
            this.colFEEDLOCATIONBARCODE.FieldName = "FEEDLOCATIONBARCODE";
            this.colFEEDLOCATIONBARCODE.Name = "colFEEDLOCATIONBARCODE";
            this.colFEEDLOCATIONBARCODE.Visible = true;
            this.colFEEDLOCATIONBARCODE.VisibleIndex = 2;
            this.colFEEDLOCATIONBARCODE.Width = 95;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 3;
            this.colITEMCODE.Width = 95;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 4;
            this.colITEMNAME.Width = 223;
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 2;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // detailLineMenuNewBarButtonItem
            // 
            this.detailLineMenuNewBarButtonItem.Caption = "Yeni";
            this.detailLineMenuNewBarButtonItem.Id = 5;
            this.detailLineMenuNewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarButtonItem.Name = "detailLineMenuNewBarButtonItem";
            // 
            // detailLineMenuDeleteBarButtonItem
            // 
            this.detailLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.detailLineMenuDeleteBarButtonItem.Id = 6;
            this.detailLineMenuDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.detailLineMenuDeleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift))));
            this.detailLineMenuDeleteBarButtonItem.Name = "detailLineMenuDeleteBarButtonItem";
            // 
            // detailLineMenuViewButtonItem
            // 
            this.detailLineMenuViewButtonItem.Caption = "İncele";
            this.detailLineMenuViewButtonItem.Id = 7;
            this.detailLineMenuViewButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewButtonItem.Name = "detailLineMenuViewButtonItem";
            // 
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 9;
            this.detailLineMenuBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.detailLineMenuBarcodesBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control))));
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            // 
            // detailLineViewOrderItemsBarButtonItem
            // 
            this.detailLineViewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineViewOrderItemsBarButtonItem.Id = 15;
            this.detailLineViewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOrderItemsBarButtonItem.Name = "detailLineViewOrderItemsBarButtonItem";
            this.detailLineViewOrderItemsBarButtonItem.Tag = "order_item_list";
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 17;
            this.detailLineMenuNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOrderItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOfferItemsBarButtonItem)});
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            // 
            // detailLineMenuNewOrderItemsBarButtonItem
            // 
            this.detailLineMenuNewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuNewOrderItemsBarButtonItem.Id = 18;
            this.detailLineMenuNewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewOrderItemsBarButtonItem.Name = "detailLineMenuNewOrderItemsBarButtonItem";
            // 
            // detailLineMenuNewItemsBarButtonItem
            // 
            this.detailLineMenuNewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuNewItemsBarButtonItem.Id = 19;
            this.detailLineMenuNewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewItemsBarButtonItem.Name = "detailLineMenuNewItemsBarButtonItem";
            // 
            // detailLineMenuNewOfferItemsBarButtonItem
            // 
            this.detailLineMenuNewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineMenuNewOfferItemsBarButtonItem.Id = 35;
            this.detailLineMenuNewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewOfferItemsBarButtonItem.Name = "detailLineMenuNewOfferItemsBarButtonItem";
            // 
            // detailLineViewItemsBarButtonItem
            // 
            this.detailLineViewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineViewItemsBarButtonItem.Id = 21;
            this.detailLineViewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewItemsBarButtonItem.Name = "detailLineViewItemsBarButtonItem";
            this.detailLineViewItemsBarButtonItem.Tag = "item_list";
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 23;
            this.detailLineMenuViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOrderItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOfferItemsBarButtonItem)});
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            // 
            // detailLineMenuViewOrderItemsBarButtonItem
            // 
            this.detailLineMenuViewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuViewOrderItemsBarButtonItem.Id = 24;
            this.detailLineMenuViewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewOrderItemsBarButtonItem.Name = "detailLineMenuViewOrderItemsBarButtonItem";
            // 
            // detailLineMenuViewItemsBarButtonItem
            // 
            this.detailLineMenuViewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuViewItemsBarButtonItem.Id = 25;
            this.detailLineMenuViewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewItemsBarButtonItem.Name = "detailLineMenuViewItemsBarButtonItem";
            // 
            // detailLineMenuViewOfferItemsBarButtonItem
            // 
            this.detailLineMenuViewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineMenuViewOfferItemsBarButtonItem.Id = 36;
            this.detailLineMenuViewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewOfferItemsBarButtonItem.Name = "detailLineMenuViewOfferItemsBarButtonItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.doDefaultDesignBarButtonItem.Id = 26;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem3.Text = "Varsayılan Tasarım";
            superToolTip3.Items.Add(toolTipItem3);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip3;
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Tasarım Listesi";
            this.printDesignListBarButtonItem.Id = 27;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            // 
            // autoTransferBarCheckItem
            // 
            this.autoTransferBarCheckItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.autoTransferBarCheckItem.Caption = "Otomatik Transfer";
            this.autoTransferBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.autoTransferBarCheckItem.Id = 28;
            this.autoTransferBarCheckItem.Name = "autoTransferBarCheckItem";
            // 
            // detailLineViewOfferItemsBarButtonItem
            // 
            this.detailLineViewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineViewOfferItemsBarButtonItem.Id = 34;
            this.detailLineViewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOfferItemsBarButtonItem.Name = "detailLineViewOfferItemsBarButtonItem";
            this.detailLineViewOfferItemsBarButtonItem.Tag = "contract_item_list";
            // 
            // detailLineRresetLineBarButtonItem
            // 
            this.detailLineRresetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.detailLineRresetLineBarButtonItem.Id = 38;
            this.detailLineRresetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.detailLineRresetLineBarButtonItem.Name = "detailLineRresetLineBarButtonItem";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl6.Location = new System.Drawing.Point(498, 52);
            this.barDockControl6.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControl6.Size = new System.Drawing.Size(0, 185);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl7.Location = new System.Drawing.Point(2, 237);
            this.barDockControl7.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControl7.Size = new System.Drawing.Size(496, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl8.Location = new System.Drawing.Point(2, 52);
            this.barDockControl8.Manager = this.locationFeedingSourceInfoBarManager;
            this.barDockControl8.Size = new System.Drawing.Size(496, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(2, 52);
            this.barDockControl3.Manager = this.locationWorkstationBarManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 185);
            // 
            // locationWorkstationBarManager
            // 
            this.locationWorkstationBarManager.AllowCustomization = false;
            this.locationWorkstationBarManager.AllowItemAnimatedHighlighting = false;
            this.locationWorkstationBarManager.AllowMoveBarOnToolbar = false;
            this.locationWorkstationBarManager.AllowQuickCustomization = false;
            this.locationWorkstationBarManager.AllowShowToolbarsPopup = false;
            this.locationWorkstationBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.locationWorkstationBarManager.CloseButtonAffectAllTabs = false;
            this.locationWorkstationBarManager.DockControls.Add(this.barDockControl1);
            this.locationWorkstationBarManager.DockControls.Add(this.barDockControl2);
            this.locationWorkstationBarManager.DockControls.Add(this.barDockControl3);
            this.locationWorkstationBarManager.DockControls.Add(this.barDockControl4);
            this.locationWorkstationBarManager.Form = this.locationWorkstationGroupControl;
            this.locationWorkstationBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barSubItem1,
            this.barButtonItem9,
            this.addLocationWorkstationBarSubItem,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem2,
            this.barButtonItem13,
            this.barSubItem3,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barCheckItem1,
            this.barButtonItem19,
            this.barButtonItem12,
            this.barButtonItem16,
            this.barButtonItem20,
            this.barButtonItem3});
            this.locationWorkstationBarManager.MainMenu = this.bar1;
            this.locationWorkstationBarManager.MaxItemId = 40;
            this.locationWorkstationBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addLocationWorkstationBarSubItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // addLocationWorkstationBarSubItem
            // 
            this.addLocationWorkstationBarSubItem.Caption = "Yeni";
            this.addLocationWorkstationBarSubItem.Id = 17;
            this.addLocationWorkstationBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addLocationWorkstationBarSubItem.Name = "addLocationWorkstationBarSubItem";
            this.addLocationWorkstationBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addLocationWorkstationBarSubItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addLocationWorkstationBarSubItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(2, 20);
            this.barDockControl1.Manager = this.locationWorkstationBarManager;
            this.barDockControl1.Size = new System.Drawing.Size(496, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(2, 237);
            this.barDockControl2.Manager = this.locationWorkstationBarManager;
            this.barDockControl2.Size = new System.Drawing.Size(496, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(498, 52);
            this.barDockControl4.Manager = this.locationWorkstationBarManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 185);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Kayıt Sayısı : ";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem1";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Yeni";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Sil";
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.barButtonItem6.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift))));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "İncele";
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Barkodlar";
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.barButtonItem8.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control))));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Yeni";
            this.barSubItem1.Id = 10;
            this.barSubItem1.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.barSubItem1.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSubItem1.Tag = "new";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Malzeme Listesi";
            this.barButtonItem2.Id = 20;
            this.barButtonItem2.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "item_list";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Lokasyon Listesi";
            this.barButtonItem3.Id = 39;
            this.barButtonItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift))));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "location_list";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem9.Id = 15;
            this.barButtonItem9.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Tag = "order_item_list";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem10.Id = 18;
            this.barButtonItem10.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Malzeme Listesi";
            this.barButtonItem11.Id = 19;
            this.barButtonItem11.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Malzeme Listesi";
            this.barButtonItem13.Id = 21;
            this.barButtonItem13.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "item_list";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "İncele";
            this.barSubItem3.Id = 23;
            this.barSubItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem14.Id = 24;
            this.barButtonItem14.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Malzeme Listesi";
            this.barButtonItem15.Id = 25;
            this.barButtonItem15.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem16.Id = 36;
            this.barButtonItem16.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.barButtonItem17.Id = 26;
            this.barButtonItem17.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.barButtonItem17.Name = "barButtonItem17";
            toolTipItem4.Text = "Varsayılan Tasarım";
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItem17.SuperTip = superToolTip4;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Tasarım Listesi";
            this.barButtonItem18.Id = 27;
            this.barButtonItem18.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.barCheckItem1.Caption = "Otomatik Transfer";
            this.barCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItem1.Id = 28;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem19.Id = 34;
            this.barButtonItem19.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Tag = "contract_item_list";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem12.Id = 35;
            this.barButtonItem12.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Barkod Sıfırla";
            this.barButtonItem20.Id = 38;
            this.barButtonItem20.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // terminalGroupControl
            // 
            this.terminalGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalGroupControl.Location = new System.Drawing.Point(739, 8);
            this.terminalGroupControl.Name = "terminalGroupControl";
            this.terminalGroupControl.Size = new System.Drawing.Size(275, 217);
            this.terminalGroupControl.TabIndex = 2;
            this.terminalGroupControl.Tag = "_terminals";
            this.terminalGroupControl.Text = "      Terminaller";
            // 
            // checkAllTerminalsCheckEdit
            // 
            this.checkAllTerminalsCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkAllTerminalsCheckEdit.Location = new System.Drawing.Point(8, 1);
            this.checkAllTerminalsCheckEdit.Name = "checkAllTerminalsCheckEdit";
            this.checkAllTerminalsCheckEdit.Properties.AllowGrayed = true;
            this.checkAllTerminalsCheckEdit.Properties.Caption = "";
            this.checkAllTerminalsCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.checkAllTerminalsCheckEdit.TabIndex = 0;
            this.checkAllTerminalsCheckEdit.CheckedChanged += new System.EventHandler(this.checkAllTerminalsCheckEdit_CheckedChanged);
            // 
            // terminalCheckedListBoxControl
            // 
            this.terminalCheckedListBoxControl.DataSource = this.terminalBindingSource;
            this.terminalCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(271, 195);
            this.terminalCheckedListBoxControl.TabIndex = 1;
            this.terminalCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.startTextTextEdit);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.multiModeCheckEdit);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.finishNumericUpDown);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.startNumericUpDown);
            this.groupControl3.Location = new System.Drawing.Point(461, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(272, 218);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Lokasyon Üretici";
            // 
            // startTextTextEdit
            // 
            this.startTextTextEdit.Enabled = false;
            this.startTextTextEdit.Location = new System.Drawing.Point(104, 50);
            this.startTextTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.startTextTextEdit.Name = "startTextTextEdit";
            this.startTextTextEdit.Properties.MaxLength = 4;
            this.startTextTextEdit.Size = new System.Drawing.Size(150, 20);
            this.startTextTextEdit.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Başlangıç Metni";
            // 
            // multiModeCheckEdit
            // 
            this.multiModeCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.multiModeCheckEdit.Location = new System.Drawing.Point(108, 28);
            this.multiModeCheckEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.multiModeCheckEdit.Name = "multiModeCheckEdit";
            this.multiModeCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.multiModeCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.multiModeCheckEdit.Properties.Caption = "Çoklu Lokasyon Üret";
            this.multiModeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.multiModeCheckEdit.Size = new System.Drawing.Size(153, 19);
            this.multiModeCheckEdit.TabIndex = 0;
            this.multiModeCheckEdit.CheckedChanged += new System.EventHandler(this.isMultiModeCheckEdit_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(77, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Başlangıç İndexi";
            // 
            // finishNumericUpDown
            // 
            this.finishNumericUpDown.Enabled = false;
            this.finishNumericUpDown.Location = new System.Drawing.Point(104, 101);
            this.finishNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.finishNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.finishNumericUpDown.Name = "finishNumericUpDown";
            this.finishNumericUpDown.Size = new System.Drawing.Size(150, 21);
            this.finishNumericUpDown.TabIndex = 6;
            this.finishNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Bitiş İndexi";
            // 
            // startNumericUpDown
            // 
            this.startNumericUpDown.Enabled = false;
            this.startNumericUpDown.Location = new System.Drawing.Point(104, 75);
            this.startNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.startNumericUpDown.Name = "startNumericUpDown";
            this.startNumericUpDown.Size = new System.Drawing.Size(150, 21);
            this.startNumericUpDown.TabIndex = 4;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.notesMemoEdit);
            this.groupControl2.Location = new System.Drawing.Point(8, 477);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1006, 88);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Açıklama";
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DESCRIPTION", true));
            this.notesMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.MaxLength = 500;
            this.notesMemoEdit.Size = new System.Drawing.Size(1002, 66);
            this.notesMemoEdit.TabIndex = 0;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCATION_CARD);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.barcodeReservationCheckEdit);
            this.groupControl1.Controls.Add(this.feedCheckEdit);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.shippingAreaCheckEdit);
            this.groupControl1.Controls.Add(this.isMixedCheckEdit);
            this.groupControl1.Controls.Add(this.queuenrTextEdit);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.sourceindexLookUpEdit);
            this.groupControl1.Controls.Add(this.branchLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.barcodeTextEdit);
            this.groupControl1.Controls.Add(this.locationCodeTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(447, 218);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lokasyon Bilgileri";
            // 
            // barcodeReservationCheckEdit
            // 
            this.barcodeReservationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BARCODERESERVATION", true));
            this.barcodeReservationCheckEdit.Location = new System.Drawing.Point(113, 191);
            this.barcodeReservationCheckEdit.Name = "barcodeReservationCheckEdit";
            this.barcodeReservationCheckEdit.Properties.Caption = "Barkod rezerve";
            this.barcodeReservationCheckEdit.Size = new System.Drawing.Size(130, 19);
            this.barcodeReservationCheckEdit.TabIndex = 15;
            // 
            // feedCheckEdit
            // 
            this.feedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FEED", true));
            this.feedCheckEdit.Location = new System.Drawing.Point(333, 170);
            this.feedCheckEdit.Name = "feedCheckEdit";
            this.feedCheckEdit.Properties.Caption = "Besleme";
            this.feedCheckEdit.Size = new System.Drawing.Size(109, 19);
            this.feedCheckEdit.TabIndex = 14;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.textEdit1.Location = new System.Drawing.Point(113, 52);
            this.textEdit1.MenuManager = this.locationDefinitionRibbonControl;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 100;
            this.textEdit1.Size = new System.Drawing.Size(325, 20);
            this.textEdit1.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 55);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(63, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Lokasyon Adı";
            // 
            // shippingAreaCheckEdit
            // 
            this.shippingAreaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISSHIPPINGAREA", true));
            this.shippingAreaCheckEdit.Location = new System.Drawing.Point(228, 170);
            this.shippingAreaCheckEdit.Name = "shippingAreaCheckEdit";
            this.shippingAreaCheckEdit.Properties.Caption = "Toplama alanı";
            this.shippingAreaCheckEdit.Size = new System.Drawing.Size(109, 19);
            this.shippingAreaCheckEdit.TabIndex = 13;
            // 
            // isMixedCheckEdit
            // 
            this.isMixedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISMIXED", true));
            this.isMixedCheckEdit.Location = new System.Drawing.Point(113, 170);
            this.isMixedCheckEdit.Name = "isMixedCheckEdit";
            this.isMixedCheckEdit.Properties.Caption = "Karma malzeme";
            this.isMixedCheckEdit.Size = new System.Drawing.Size(109, 19);
            this.isMixedCheckEdit.TabIndex = 12;
            // 
            // queuenrTextEdit
            // 
            this.queuenrTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "QUEUENR", true));
            this.queuenrTextEdit.Location = new System.Drawing.Point(113, 148);
            this.queuenrTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.queuenrTextEdit.Name = "queuenrTextEdit";
            this.queuenrTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.queuenrTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.queuenrTextEdit.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.queuenrTextEdit.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.queuenrTextEdit.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.queuenrTextEdit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.queuenrTextEdit.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.queuenrTextEdit.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.queuenrTextEdit.Properties.Mask.EditMask = Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat;
            this.queuenrTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.queuenrTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.queuenrTextEdit.Properties.MaxLength = 20;
            this.queuenrTextEdit.Size = new System.Drawing.Size(150, 20);
            this.queuenrTextEdit.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 151);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Toplama Sırası";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SOURCEINDEX", true));
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(113, 124);
            this.sourceindexLookUpEdit.Name = "sourceindexLookUpEdit";
            this.sourceindexLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceindexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ambar")});
            this.sourceindexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceindexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.sourceindexLookUpEdit.TabIndex = 9;
            this.sourceindexLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexLookUpEdit_EditValueChanged);
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BRANCH", true));
            this.branchLookUpEdit.Location = new System.Drawing.Point(113, 100);
            this.branchLookUpEdit.Name = "branchLookUpEdit";
            this.branchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "İşyeri")});
            this.branchLookUpEdit.Properties.DataSource = this.branchBindingSource;
            this.branchLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchLookUpEdit.Properties.NullText = "Seçiniz..";
            this.branchLookUpEdit.Properties.ValueMember = "NR";
            this.branchLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.branchLookUpEdit.TabIndex = 7;
            this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchLookUpEdit_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 127);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Ambar";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 103);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "İşyeri";
            // 
            // barcodeTextEdit
            // 
            this.barcodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BARCODE", true));
            this.barcodeTextEdit.Location = new System.Drawing.Point(113, 76);
            this.barcodeTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.barcodeTextEdit.Name = "barcodeTextEdit";
            this.barcodeTextEdit.Properties.MaxLength = 500;
            this.barcodeTextEdit.Size = new System.Drawing.Size(325, 20);
            this.barcodeTextEdit.TabIndex = 5;
            // 
            // locationCodeTextEdit
            // 
            this.locationCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "CODE", true));
            this.locationCodeTextEdit.Location = new System.Drawing.Point(113, 28);
            this.locationCodeTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.locationCodeTextEdit.Name = "locationCodeTextEdit";
            this.locationCodeTextEdit.Properties.MaxLength = 20;
            this.locationCodeTextEdit.Size = new System.Drawing.Size(325, 20);
            this.locationCodeTextEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Barkod";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lokasyon Kodu";
            // 
            // LocationDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 668);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.locationDefinitionRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1032, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1032, 700);
            this.Name = "LocationDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lokasyon";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGroupControl)).EndInit();
            this.locationWorkstationGroupControl.ResumeLayout(false);
            this.locationWorkstationGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfoBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGroupControl)).EndInit();
            this.locationFeedingSourceInfosGroupControl.ResumeLayout(false);
            this.locationFeedingSourceInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationWorkstationBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).EndInit();
            this.terminalGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startTextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finishNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAreaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isMixedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queuenrTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeInfoDetailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl locationDefinitionRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit barcodeTextEdit;
        private DevExpress.XtraEditors.TextEdit locationCodeTextEdit;
        /// <summary>
        /// Created and initialized but never given a data source or bound to a control.
        /// </summary>
        private System.Windows.Forms.BindingSource itemTypeInfoDetailBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Supplies the warehouse rows that sourceindexLookUpEdit shows, filled through
        /// WhouseDataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        /// <summary>
        /// Bound to SOURCEINDEX on the card. Its selected value is the NR of a warehouse row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        /// <summary>
        /// Bound to BRANCH on the card. Its selected value is the NR of a branch row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        /// <summary>
        /// The single binding source for the edited card; every detail editor binds through it.
        /// </summary>
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.NumericUpDown finishNumericUpDown;
        private System.Windows.Forms.NumericUpDown startNumericUpDown;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit multiModeCheckEdit;
        private DevExpress.XtraEditors.TextEdit startTextTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit queuenrTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit isMixedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit shippingAreaCheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit feedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit barcodeReservationCheckEdit;
        private DevExpress.XtraEditors.GroupControl locationFeedingSourceInfosGroupControl;
        private System.Windows.Forms.BindingSource locationFeedingSourceInfoBindingSource;
        private DevExpress.XtraGrid.GridControl locationFeedingSourceInfosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView locationFeedingSourceInfosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFEEDLOCATIONCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colFEEDLOCATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colFEEDLOCATIONBARCODE;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager locationFeedingSourceInfoBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem addLocationFeedBarSubItem;
        private DevExpress.XtraBars.BarButtonItem addItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem addLocationsBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuNewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuBarcodesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineViewOrderItemsBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuNewOrderItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuNewItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuNewOfferItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineViewItemsBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewOrderItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewOfferItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem autoTransferBarCheckItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem detailLineViewOfferItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineRresetLineBarButtonItem;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private DevExpress.XtraEditors.GroupControl terminalGroupControl;
        /// <summary>
        /// Tri-state box placed in the terminal group's caption area; AllowGrayed lets it show
        /// Indeterminate.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        /// <summary>
        /// Displays terminal NAME values. The SelectedTerminals setter matches items by object,
        /// found through LOGICALREF.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
        private System.Windows.Forms.BindingSource locationWorkstationBindingSource;
        /// <summary>
        /// Owns the workstation grid's toolbar. Of its items, only the "Yeni" sub item is placed on
        /// a bar and has a click handler.
        /// </summary>
        private DevExpress.XtraBars.BarManager locationWorkstationBarManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem addLocationWorkstationBarSubItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.GroupControl locationWorkstationGroupControl;
        private DevExpress.XtraGrid.GridControl locationWorkstationGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView locationWorkstationGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWORKSTATIONCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colWORKSTATIONNAME;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
    }
}
