/*
 * This partial class is a DevExpress form that shows one depot transfer order: its header record,
 * its lines, its source and target branches and warehouses, its terminals and its client. It
 * implements IOrderDetailView, so an outside caller fills the screen by assigning properties
 * rather than calling methods. Most list properties are thin wrappers over a BindingSource:
 * setting one rebinds whatever control uses that source, and the getter casts the source's
 * DataSource back to the interface type. Those getters therefore return null if nothing was
 * assigned, and throw InvalidCastException if a different type was assigned. The ProcessType
 * setter puts the form into a read-only mode and hides or disables bar items. The constructor
 * builds the controls, runs initialForm, records the default layout and then localizes the form.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Transfer;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common.OrderParameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Linq.Dynamic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
   public partial class DepotTransferOrderDetailForm : DevExpress.XtraEditors.XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        /// <summary>
        /// Backing field for CurrClient; the editors are written only from its setter, never read
        /// back into it.
        /// </summary>
        private LG_CLIENTS_VIEW _currClient;

        public bool HasOrfline { get; set; }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            // Assigning null clears the field but leaves the client code, name and ship-info
            // editors showing whatever client was set before. After that the screen and the
            // property can disagree.
            set
            {
                _currClient = value;

                if (_currClient != null)
                {
                    clientCodeButtonEdit.Text = _currClient.CODE;
                    clientDefinitionButtonEdit.Text = _currClient.DEFINITION_;

                    shipInfoTextEdit.EditValue = _currClient.SHIPINFONAME;
                }
            }
        }

        /// <summary>
        /// Counts the rows the grid view currently presents, not LineDataSource.Count. With a
        /// filter active, the two can differ.
        /// </summary>
        public int RowCount
        {
            get { return orderLineGridView.RowCount; }
        }
        public ShowTypes ShowTypes { get; set; }
        private bool _showCheckLines;

        private DemandItemFillParameterValue _itemFillType;

        /// <summary>
        /// The order header. Editors bound to detailBindingSource show and edit this object, so
        /// assigning a new ORDERFICHE swaps everything bound to the header at once.
        /// </summary>
        public ORDERFICHE DataSource
        {
            get
            {
                return (ORDERFICHE)detailBindingSource.DataSource;
            }
            set
            {
                detailBindingSource.DataSource = value;
            }
        }

        private IList<PRO_ORDERLINE_VIEW> _lineDataSource;
        /// <summary>
        /// The getter returns exactly the list that was assigned, kept in _lineDataSource. The
        /// grid, however, is bound to whatever ApplicationMethods.GetOrderLineDataSource builds
        /// from that list. Code that needs the rows as displayed should not assume the two are the
        /// same object.
        /// </summary>
        public IList<PRO_ORDERLINE_VIEW> LineDataSource
        {
            get
            {
                return _lineDataSource;

            }
            set
            {
                _lineDataSource = value;
                detailLineBindingSource.DataSource = ApplicationMethods.GetOrderLineDataSource(_lineDataSource);
                // Forces the view to re-read its source after the rebinding above, so totals and
                // row counts reflect the new lines right away.
                orderLineGridView.RefreshData();
            }
        }
        /// <summary>
        /// Unlike LineDataSource, this list goes straight to checkLinesBindingSource with no
        /// conversion and no separate field. The getter is therefore the bound object itself.
        /// </summary>
        public IList<PRO_ORDERLINE_VIEW> CheckLineDataSource
        {
            get
            {
                return (IList<PRO_ORDERLINE_VIEW>)checkLinesBindingSource.DataSource;

            }
            set { checkLinesBindingSource.DataSource = value; }
        }

        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            get
            {
                return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource;
            }
            set
            {
                branchBindingSource.DataSource = value;
            }
        }


        /// <summary>
        /// The target branch list has its own binding source, so the source and target branch
        /// lookups can show different lists and keep separate current positions.
        /// </summary>
        public IList<LG_BRANCH_VIEW> DestBranchDataSource
        {
            get { return (IList<LG_BRANCH_VIEW>)destbranchBindingSource.DataSource; }
            set { destbranchBindingSource.DataSource = value; }
        }

        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get
            {
                return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource;
            }
            set
            {
                whouseBindingSource.DataSource = value;
            }
        }
        public IList<LG_WHOUSE_VIEW> DestWhouseDataSource
        {
            get
            {
                return (IList<LG_WHOUSE_VIEW>)destWhouseBindingSource.DataSource;
            }
            set
            {
                destWhouseBindingSource.DataSource = value;
            }
        }

        public IList<TERMINAL> TerminalDataSource
        {
            get
            {
                return (IList<TERMINAL>)terminalBindingSource.DataSource;
            }
            set
            {
                terminalBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// A plain auto-property: assigning it does not rebind any control by itself, unlike the
        /// list properties around it.
        /// </summary>
        public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }
        private bool _transferUnitVisible;

        /// <summary>
        /// The setter only adds restrictions. Apart from the transfer button, nothing it hides or
        /// disables is restored when a less restrictive mode is set afterwards. The mode should
        /// therefore be set once, after the form is built.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
     
                // This is the only item the setter switches both ways: it is shown in Transfer
                // mode and hidden in every other mode.
                logoTransferBarButtonItem.Visibility = _processType == ProcessTypes.Transfer ? BarItemVisibility.Always : BarItemVisibility.Never;

                if (_processType == ProcessTypes.Transfer)
                {
                    // Transfer mode drops the amount column from the line grid entirely, rather
                    // than hiding it. No mode adds it back.
                    orderLineGridView.Columns.Remove(colAMOUNT);
                }

                // View and Transfer are both read-only. Line editing is switched off on the
                // bar and on the popup menu because both sets of commands are separate items.
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    // ApplicationForm.ReadOnlyForm handles the editors. The bar items below are
                    // changed one by one because they belong to the bar managers and menus, not to
                    // the form's editor controls.
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    detailLineNewBarSubItem.Enabled = false;
                    detailLineDeleteBarButtonItem.Enabled = false;
                    detailLineMenuNewBarSubItem.Enabled = false;
                    detailLineMenuDeleteBarButtonItem.Enabled = false;
                    demandsBarButtonItem.Enabled = false;
                    itemsBarButtonItem.Enabled = false;
                    detailLineResetLineBarButtonItem.Enabled = false;
                    // The hide-equal-data toggle is only made visible here, so it appears in the
                    // two read-only modes and nowhere else from this setter.
                    hideEqualDataBarCheckItem.Visibility = BarItemVisibility.Always;

                }

                // Print is offered in the two read-only modes.
                if (_processType == ProcessTypes.Transfer || _processType == ProcessTypes.View)
                {
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                }
            }
        }
        private ProcessTypes _processType;

        /// <summary>
        /// The getter returns positions in the checked list box, while the setter takes LOGICALREF
        /// values. For example, with terminals whose LOGICALREF values are 10, 20 and 30 listed in
        /// that order, setting {20} checks position 1 and the getter then returns {1}, not {20}.
        /// </summary>
        public IList<int> SelectedTerminals
        {
            get
            {
                return
                    ((System.Collections.ICollection)(terminalCheckedListBoxControl.CheckedIndices)).Cast<int>().ToArray();
            }
            // This only ever checks items and never unchecks any, so items that are already
            // checked stay checked. TerminalDataSource must be assigned first, because each value
            // is looked up in it by LOGICALREF before FindItem locates the matching item in the
            // list box.
            set
            {
                foreach (var i in value)
                {
                    var itemIndex = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == i));
                    // Only items that FindItem reports as found get checked; a -1 result is
                    // skipped silently.
                    if (itemIndex != -1)
                        terminalCheckedListBoxControl.SetItemChecked(itemIndex, true);
                }
            }
        }

        public PRO_ORDERLINE_VIEW SelectedLine
        {
            get
            {
                // Reads from whichever view of the grid control has focus, not necessarily
                // orderLineGridView. When a nested view is focused, its row is returned and cast
                // to PRO_ORDERLINE_VIEW.
                return (PRO_ORDERLINE_VIEW)(orderLineGridControl.FocusedView as GridView).GetFocusedRow();
            }
        }

        public LG_DEPOTTRANSFER_VIEW CurrLogoOrder
        {
            get { return _currLogoOrder; }
            // As with CurrClient, a null value only clears the field; the fiche-number editor
            // keeps the last number shown.
            set
            {
                _currLogoOrder = value;
                if (_currLogoOrder != null)
                {

                    logoOrderFicheNoButtonEdit.EditValue = _currLogoOrder.FICHENO;
                }
            }
        }
        /// <summary>
        /// SelectedChildLine and the Has/IsAmountValid flags are plain auto-properties with no
        /// checks or side effects; assigning them changes nothing on screen.
        /// </summary>
        public PRO_ORDERLINE_VIEW SelectedChildLine { get; set; }
        public bool HasOrderline { get; set; }
        public bool HasDemandline { get; set; }
        public bool HasStline { get; set; }
        public bool IsAmountValid { get; set; }
        private LG_DEPOTTRANSFER_VIEW _currLogoOrder;

        /// <summary>
        /// The order of these calls matters. InitializeComponent must create the controls before
        /// initialForm and getDefaultLayout touch them. getDefaultLayout runs after initialForm, so
        /// whatever it records already includes initialForm's changes. Localization runs last, so
        /// it applies to captions as they stand after both calls.
        /// </summary>
        public DepotTransferOrderDetailForm()
        {
            InitializeComponent();
            initialForm();
            getDefaultLayout();

            LocalizationManager.LocalizateForm(this, "tr");

        }
        MemoryStream defaultLayout;


        bool isCheckAllClicked = false;

        bool isTerminalCheckClicked = false;

        private GridColumn colTUNITCODE;
        private TRANS_CARD _currTransCard;

        /// <summary>
        /// Designer-created components. The public properties reach the screen only through these
        /// fields: for example, DataSource goes through detailBindingSource and LineDataSource
        /// through detailLineBindingSource.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage OrderRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processDetailRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem logoTransferBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl detailLineGroupControl;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl whouseInfoGroupControl;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        /// <summary>
        /// SelectedTerminals reads and writes check marks on this list by item position.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateDateEdit;
        private DevExpress.XtraEditors.TextEdit dispatchNoTextEdit;
        private DevExpress.XtraEditors.ButtonEdit ficheNoButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Each BindingSource here is paired with one public property, and that property's getter
        /// casts this source's DataSource back to its list or entity type.
        /// </summary>
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource detailLineBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private System.Windows.Forms.BindingSource destWhouseBindingSource;
        private DevExpress.XtraEditors.PanelControl detailLinePanelControl;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// The line toolbar's buttons have twins in the popup menu, for example
        /// detailLineDeleteBarButtonItem and detailLineMenuDeleteBarButtonItem. A change to one set
        /// usually has to be made to the other as well, as the ProcessType setter does.
        /// </summary>
        private DevExpress.XtraBars.BarManager detailLineBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem detailLineDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rowCountBarStaticItem;
        /// <summary>
        /// Popup copies of the line commands. They are separate items from the toolbar ones, so
        /// enabling or disabling the toolbar item does not affect these.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu detailLinePopupMenu;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineBarcodesViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuBarcodesBarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private DevExpress.XtraEditors.GroupControl destWhouseInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit targetIndexLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit targetBranchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource destbranchBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem demandsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem itemsBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem demandsMenuBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem itemsMenuBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem demandsViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem itemsViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem detailLineMenuViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem demandsMenuViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem itemsMenuViewBarButtonItem;
        /// <summary>
        /// RowCount and SelectedLine both read through this control. SelectedLine goes via
        /// FocusedView, so it may read from a view other than orderLineGridView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl orderLineGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantLineGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// The main line grid view. LineDataSource refreshes it after each assignment.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView orderLineGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        /// <summary>
        /// Removed from orderLineGridView when ProcessType becomes Transfer; no code adds it back.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitRepositoryItemLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tunitRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem detailLineResetLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuPasteButtonItem;
        private DevExpress.XtraBars.BarButtonItem contractManufacturinItemBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLGSTFICHENO;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem showCheckLinesBarButtonItem;
        /// <summary>
        /// Second grid for check lines, kept separate from the order line grid. CheckLineDataSource
        /// supplies its rows through checkLinesBindingSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl checkLinesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView checkLinesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// Receives CheckLineDataSource assignments unchanged.
        /// </summary>
        private System.Windows.Forms.BindingSource checkLinesBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar topBar;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraTab.XtraTabControl orderXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage orderInfosXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage orderFeaturesXtraTabPage;
        private DevExpress.XtraBars.BarButtonItem orderInfosBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem orderFeaturesBarButtonItem;
        private DevExpress.XtraEditors.PanelControl ficheInfosPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckEdit amountSurpassCheckEdit;
        private DevExpress.XtraEditors.CheckEdit orderControlCheckEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LookUpEdit completeExcatlyLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource completeExcatlyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraEditors.GroupControl logoOrderInfosGroupControl;
        /// <summary>
        /// Written by the CurrLogoOrder setter with the FICHENO of the assigned order.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit logoOrderFicheNoButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit barcodeReservationTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource barcodeReservationTypeBindingSource;
        /// <summary>
        /// Shown only by the ProcessType setter in View and Transfer modes.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem hideEqualDataBarCheckItem;
        private DevExpress.XtraEditors.GroupControl clientGroupControl;
        private DevExpress.XtraEditors.TextEdit shipInfoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Written by the CurrClient setter with DEFINITION_; CODE goes into the next field and
        /// SHIPINFONAME into shipInfoTextEdit.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.BindingSource packingTypeBindingSource;
        private DevExpress.XtraEditors.LookUpEdit packingTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.GroupControl transInfoGroupControl;
        private DevExpress.XtraEditors.TextEdit transTonnageTextEdit;
        private DevExpress.XtraEditors.ButtonEdit transDriverButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit transPlateButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
