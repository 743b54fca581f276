/*
 * Shows one quick production order in a ribbon form: header fields, branch and warehouse lookups,
 * a terminal check list, notes, and grids for consumed lines, waste lines and transaction links.
 * Each grid and lookup gets its data through its own BindingSource, which is exposed as a typed
 * property. The form does no business work itself. User actions are passed on as events such as
 * BranchWhouseChanged, CreateFicheNo, LogoTransfer and ClosedView, and the handlers push their
 * results back through the property setters. ProcessType switches the form between New, Modify,
 * View and Transfer by hiding or disabling commands. Because the Modify branch reads the record,
 * DataSource must be assigned before ProcessType is set to Modify.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickProductionOrderDetailForm : XtraForm, IBaseView
    {
        #region Private Fields

        /// <summary>
        /// Three in-memory streams the form keeps alongside getDefaultLayout, getDefaultLayout2 and
        /// getDefaultLayout3, which the constructor calls in that order.
        /// </summary>
        private System.IO.MemoryStream defaultLayout;
        private System.IO.MemoryStream defaultLayout2;
        private System.IO.MemoryStream defaultLayout3;
        /// <summary>
        /// Backing fields for ProcessType, CurrItem and CurrOrder. Those setters also update
        /// on-screen controls, so assign through the properties rather than these fields.
        /// </summary>
        private ProcessTypes _processType;
        private LG_QITEM_INFO _currItem;
        private ORDER_QPROD_VIEW _currOrder;
        private bool isCheckAllClicked = false;
        private bool isTerminalCheckClicked = false;
        #endregion Private Fields

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processDetailRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        private DevExpress.XtraEditors.TextEdit dispatchNoTextEdit;
        private DevExpress.XtraEditors.DateEdit dateDateEdit;
        private DevExpress.XtraEditors.LabelControl docodelabelControl;
        private DevExpress.XtraEditors.LabelControl dateLabelControl;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private DevExpress.XtraEditors.ButtonEdit ficheNoButtonEdit;
        private DevExpress.XtraEditors.GroupControl terminalGroupControl;
        private DevExpress.XtraEditors.GroupControl whouseInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup orderRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem editBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarSubItem showStatusBarSubItem;
        private DevExpress.XtraBars.BarButtonItem waitingStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem complatedStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelStatusBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem selectBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu consumePopupMenu;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit producedQuantityTextEdit;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.ButtonEdit itemNameButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.PanelControl consumePanelControl;
        private DevExpress.XtraEditors.GroupControl consumeGroupControl;
        private DevExpress.XtraGrid.GridControl consumeGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView consumeDetailGridView;
        private DevExpress.XtraEditors.PanelControl wastePanelControl;
        private DevExpress.XtraBars.BarManager consumeBarManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl wasteGroupControl3;
        private DevExpress.XtraGrid.GridControl wasteGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wasteDetailGridView;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarStaticItem consumeRowCountBarStaticItem;
        private DevExpress.XtraBars.BarManager wasteBarManager;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarStaticItem wasteRowCountBarStaticItem;
        /// <summary>
        /// The consume and waste grids are bound to these two sources, and the typed properties
        /// cast their DataSource back to lists. Anything bound here other than an
        /// IList&lt;QPROD_LINE_VIEW&gt; makes the getters throw InvalidCastException.
        /// </summary>
        private System.Windows.Forms.BindingSource consumeBindingSource;
        private System.Windows.Forms.BindingSource wasteBindingSource;
        private DevExpress.XtraBars.PopupMenu wastePopupMenu;
        private DevExpress.XtraBars.BarButtonItem logoTransferBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit expandCheckEdit;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE_;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME_;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2_;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3_;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE_;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT_;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITAMOUNT_;
        private DevExpress.XtraBars.BarButtonItem consumeNewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteNewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteViewBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT_;
        private DevExpress.XtraBars.BarButtonItem consumeCalcBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem consumeBarcodesViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteCalcBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteBarcodesViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem completeBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem ransferBarCheckItem;
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl unitCodeLabelControl;
        private DevExpress.XtraEditors.ButtonEdit orderItemsButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource orderInfoBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager quickProductionFichesBarManager;
        private DevExpress.XtraBars.Bar quickProductionFichesBar;
        private DevExpress.XtraBars.BarButtonItem bottomMaterialBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem transactionLinkBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveTemplateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wasteFichesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem whouseTransferFichesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem getTemplateBarButtonItem;
        private DevExpress.XtraTab.XtraTabControl bottomMaterialTabControl;
        private DevExpress.XtraTab.XtraTabPage bottomMaterialTabPage;
        private DevExpress.XtraTab.XtraTabPage transactionLinkTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl transactionLinkGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView transactionLinkGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLineITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLineITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colLineITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colLineITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colLineUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLineAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLineFICHENO;
        private DevExpress.XtraBars.BarCheckItem autoTransferBarCheckItem;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager detailLineBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem detailLineNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem topLinkBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem underLinkBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem linkLineDeleteBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem buyingOrdersViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem buyingItemsViewBarButtonItem;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.BarStaticItem linkLineRowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuNewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineBarcodesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuBarcodesBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem buyingOrdersMenuBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem buyingItemsMenuBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem buyingOrdersMenuViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem buyingItemsMenuViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarCheckItem customerSerialNumberEntryBarCheckItem;
        private DevExpress.XtraBars.BarButtonItem stcBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource linkLineBindingSource;
        private DevExpress.XtraBars.BarButtonItem linkBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLineDISPATCHNO;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSTATUSINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSORUCENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colLineDATE_;
        private DevExpress.XtraBars.BarButtonItem linkViewBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLineLGFICHENO;
        private DevExpress.XtraBars.BarButtonItem productionBarcodesViewBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem amountIsOneBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem stcItemsCanBeReadWithTerminalBarCheckItem;
        #endregion Controls

        #region Constructors

        /// <summary>
        /// Builds the controls, opens on the bottom-material tab, then runs the layout and
        /// initialization helpers and applies localization. None of this needs data, so the form
        /// can be built before any record exists.
        /// </summary>
        public QuickProductionOrderDetailForm()
        {
            InitializeComponent();
            // With tab headers hidden, the user can only change tabs through the bar buttons
            // passed to selectTab. The constructor starts on the bottom-material page with its
            // button as the pair.
            bottomMaterialTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            selectTab(bottomMaterialTabPage, bottomMaterialBarButtonItem);

            // These calls work on designer-created controls, so they have to stay after
            // InitializeComponent.
            getDefaultLayout();
            getDefaultLayout2();
            getDefaultLayout3();
            initialForm();
            // Localization uses the fixed "tr" culture code. The date column then gets the short
            // date format from the application resources.
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(Properties.SystemResources.shortdateFormat, colLineDATE_);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// GridView.RowCount counts the rows visible in the view, so filtering or grouping changes
        /// it. It is not the length of the bound list. The two row-count properties that follow
        /// behave the same way.
        /// </summary>
        public int ConsumeRowCount
        {
            get
            {
                return consumeDetailGridView.RowCount;
            }
        }

        public int WasteRowCount
        {
            get
            {
                return wasteDetailGridView.RowCount;
            }
        }
        public int LinkLineRowCount
        {
            get
            {
                return transactionLinkGridView.RowCount;
            }
        }
        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter is a direct cast of the binding source's content. It returns null while
        /// nothing is bound and throws if some other type was bound. Bound editors follow the
        /// assigned record through detailBindingSource.
        /// </summary>
        public QPRODORD DataSource
        {
            get
            {
                return (QPRODORD)detailBindingSource.DataSource;
            }
            set
            {
                detailBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// The setter rebinds and then calls RefreshData so the new rows appear at once. The getter
        /// returns exactly the list that was assigned, cast back from the binding source.
        /// </summary>
        public IList<QPROD_LINE_VIEW> ConsumeLineDataSource
        {
            get
            {
                return (IList<QPROD_LINE_VIEW>)consumeBindingSource.DataSource;
            }
            set
            {
                consumeBindingSource.DataSource = value;
                consumeDetailGridView.RefreshData();
            }
        }

        public IList<QPROD_LINE_VIEW> WasteLineDataSource
        {
            get
            {
                return (IList<QPROD_LINE_VIEW>)wasteBindingSource.DataSource;
            }
            set
            {
                wasteBindingSource.DataSource = value;
                wasteDetailGridView.RefreshData();
            }
        }

        /// <summary>
        /// Branch, warehouse and terminal lists are only rebound, with no view refresh. Whatever
        /// editor uses them picks up the change through its BindingSource.
        /// </summary>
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
        /// The getter returns the positions of the checked entries in the check list, as a new
        /// array each call.
        /// </summary>
        public IList<int> SelectedTerminals
        {
            get
            {
                return terminalCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
            }
            // The setter takes terminal LOGICALREF values. For each one it finds the first
            // terminal with that LOGICALREF, looks up that object's position in the list and
            // checks it. For example, if value is {5} and the terminal with LOGICALREF 5 sits
            // third in the list, position 2 is checked. When FindItem returns -1 the value is
            // skipped. Entries already checked are never unchecked. TerminalDataSource must be
            // assigned first, or FirstOrDefault throws ArgumentNullException on the null list.
            set
            {
                foreach (var index in value)
                {
                    var findItemIndex = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == index));
                    if (findItemIndex != -1)
                        terminalCheckedListBoxControl.SetItemChecked(findItemIndex, true);
                }
            }
        }

        /// <summary>
        /// The setter only hides or disables items and never shows or re-enables them. Switching
        /// later from View back to New or Modify therefore leaves save, line edits and calculation
        /// turned off. For the intended result, set it once per form.
        /// </summary>
        public ProcessTypes ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                _processType = value;

                // The ERP transfer button appears only in Transfer mode, which is otherwise as
                // read-only as View.
                logoTransferBarButtonItem.Visibility = _processType == ProcessTypes.Transfer ? BarItemVisibility.Always : BarItemVisibility.Never;

                // View and Transfer both lock the form. On top of ApplicationForm.ReadOnlyForm,
                // saving is hidden and adding or deleting consume, waste and link lines is
                // disabled, as is the auto-transfer toggle.
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = BarItemVisibility.Never;
                    consumeNewBarButtonItem.Enabled = false;
                    consumeDeleteBarButtonItem.Enabled = false;
                    wasteNewBarButtonItem.Enabled = false;
                    wasteDeleteBarButtonItem.Enabled = false;
                    linkBarButtonItem.Enabled = false;
                    linkLineDeleteBarButtonItem.Enabled = false;
                    autoTransferBarCheckItem.Enabled = false;
                }

                // For Modify and Transfer the print button keeps whatever visibility it
                // already had.
                if (_processType == ProcessTypes.New || _processType == ProcessTypes.View)
                    printBarButtonItem.Visibility = BarItemVisibility.Always;

                // Calculation and completion are offered only in Modify mode, and even there only
                // while terminal reading of stock items is off (see below).
                if (_processType != ProcessTypes.Modify)
                {
                    consumeCalcBarButtonItem.Enabled = false;
                    wasteCalcBarButtonItem.Enabled = false;
                    completeBarButtonItem.Visibility = BarItemVisibility.Never;
                }

                if (_processType == ProcessTypes.Modify)
                {
                    // DataSource must be assigned before ProcessType is set to Modify. Otherwise
                    // the cast record is null and this line throws, and it also throws if
                    // STCITEMSCANBEREADWITHTERMINAL holds no value.
                    if (DataSource.STCITEMSCANBEREADWITHTERMINAL.Value)
                    {
                        // When stock items are read with a terminal, both the calculation and the
                        // barcode-view commands for consume and waste lines are disabled. This
                        // happens even in Modify mode.
                        consumeCalcBarButtonItem.Enabled = false;
                        consumeBarcodesViewBarButtonItem.Enabled = false;
                        wasteCalcBarButtonItem.Enabled = false;
                        wasteBarcodesViewBarButtonItem.Enabled = false;
                    }
                }

            }
        }

        /// <summary>
        /// The setter copies code, name and unit into the item editors only for a non-null item.
        /// Assigning null clears the stored item but leaves the previous text on screen.
        /// </summary>
        public LG_QITEM_INFO CurrItem
        {
            get
            {
                return _currItem;
            }
            set
            {
                _currItem = value;
                if (_currItem != null)
                {
                    itemCodeButtonEdit.Text = _currItem.ITEMCODE;
                    itemNameButtonEdit.Text = _currItem.ITEMNAME;
                    unitCodeLabelControl.Text = _currItem.UNITCODE;
                }
            }
        }

        /// <summary>
        /// The order's ORDERFICHENO goes into orderItemsButtonEdit, the same editor that
        /// OrderFicheNo reads and writes. Setting either property overwrites what the other showed.
        /// A null order leaves the editor unchanged.
        /// </summary>
        public ORDER_QPROD_VIEW CurrOrder
        {
            get
            {
                return _currOrder;
            }
            set
            {
                _currOrder = value;
                if (value != null)
                {
                    orderItemsButtonEdit.EditValue = value.ORDERFICHENO;
                }
            }
        }

        /// <summary>
        /// The getter unboxes EditValue straight to double. It throws if the editor holds null or a
        /// boxed value of any other type, such as decimal or string. Values written through the
        /// setter are boxed doubles and read back correctly.
        /// </summary>
        public double ProducedAmount
        {
            get
            {
                return (double)producedQuantityTextEdit.EditValue;
            }
            set
            {
                producedQuantityTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Works the same way as ProducedAmount: the unboxing cast needs a boxed double in
        /// amountTextEdit.
        /// </summary>
        public double OrderAmount
        {
            get
            {
                return (double)amountTextEdit.EditValue;
            }
            set
            {
                amountTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// The string cast accepts null and returns it. Any non-string value in the editor throws.
        /// </summary>
        public string OrderFicheNo
        {
            get
            {
                return (string)orderItemsButtonEdit.EditValue;
            }
            set
            {
                orderItemsButtonEdit.EditValue = value;
            }
        }

        /// <summary>
        /// The as cast yields null when no row is focused or the focused row is not a
        /// QPROD_LINE_VIEW, so callers must check for null. SelectedWasteLine below behaves the
        /// same on its grid.
        /// </summary>
        public QPROD_LINE_VIEW SelectedConsumeLine
        {
            get
            {
                return consumeDetailGridView.GetFocusedRow() as QPROD_LINE_VIEW;
            }
        }

        public QPROD_LINE_VIEW SelectedWasteLine
        {
            get
            {
                return wasteDetailGridView.GetFocusedRow() as QPROD_LINE_VIEW;
            }
        }

        /// <summary>
        /// Plain stored flags with no logic attached in the form. They keep no state of their own
        /// beyond the last value assigned.
        /// </summary>
        public bool ProdAmountIsInRange { get; set; }

        public bool ExpandOptApproved { get; set; }

        public bool ConsumeAmountApproved { get; set; }

        public bool WasteAmountApproved { get; set; }

        public bool ConsumeBarcodesChanged { get; set; }

        public bool WasteBarcodesChanged { get; set; }

        /// <summary>
        /// This is write-only and applies ApplicationForm.ReadOnlyControl to the whole
        /// warehouse-info group control, not to a single editor.
        /// </summary>
        public bool WhouseLock
        {
            set
            {
                ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, value);
            }
        }

        /// <summary>
        /// Write-only. It toggles read-only on the item code and item name editors together, so the
        /// two never diverge.
        /// </summary>
        public bool ProdItemLock
        {
            set
            {
                itemCodeButtonEdit.Properties.ReadOnly = value;
                itemNameButtonEdit.Properties.ReadOnly = value;
            }
        }

        /// <summary>
        /// Write-only. It sets only the read-only state of the expand check box, not its checked
        /// value.
        /// </summary>
        public bool ExpandOptLock
        {
            set
            {
                expandCheckEdit.Properties.ReadOnly = value;
            }
        }

        #endregion Properties
        /// <summary>
        /// Same pattern as the consume and waste lists: the setter rebinds and refreshes the
        /// transaction link view, and the getter casts the bound object back.
        /// </summary>
        public IList<PRO_QPRODORD_LINK_VIEW> linkLineDataSource
        {
            get
            {
                return (IList<PRO_QPRODORD_LINK_VIEW>)linkLineBindingSource.DataSource;
            }
            set
            {
                linkLineBindingSource.DataSource = value;
                transactionLinkGridView.RefreshData();
            }
        }
        /// <summary>
        /// Returns null when no link row is focused, so a delete action must check for null before
        /// using it.
        /// </summary>
        public PRO_QPRODORD_LINK_VIEW SelectedLinkLine
        {
            get
            {
                return transactionLinkGridView.GetFocusedRow() as PRO_QPRODORD_LINK_VIEW;
            }
        }

        #region Events
        /// <summary>
        /// BranchWhouseChanged carries the branch then the warehouse value, either of which may be
        /// null. The form raises the events below through ApplicationForm.RaiseEvent and leaves all
        /// handling to subscribers.
        /// </summary>
        public event Action<short?, short?> BranchWhouseChanged;
        public event Action ClosedView;
        public event Action CreateFicheNo;
        public event Action<double> ProdAmountChanging;
        public event Action<bool> ExpandOptChanging;
        public event Action<double> ConsumeAmountChanging;
        public event Action<double> WasteAmountChanging;
        public event Action<string, object, bool> QuickProdItemSelection;
        public event Action<string, object, bool> QuickOrderProdItemSelection;
        public event Action<bool> ConsumeItemsSelection;
        public event Action<bool> WasteItemsSelection;
        public event Action CalcConsume;
        public event Action CalcWaste;
        public event Action ShowConsumeBarcodes;
        public event Action ShowWasteBarcodes;
        public event Action ShowProductionBarcodes;
        public event Action RefreshData;
        public event Action<bool, bool> Save;
        public event Action DeleteConsumeLine;
        public event Action DeleteLinkLine;
        public event Action DeleteWasteLine;

        public event Action LogoTransfer;
        public event Action<bool> linkSelection;
        public event Action View;
        #endregion Events

        #region EventHandlers

        #region Fireds
        /// <summary>
        /// The button is visible only in Transfer mode, as the ProcessType setter arranges, so this
        /// handler fires only then.
        /// </summary>
        private void logoTransferBarButtonItem_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LogoTransfer);
        }
        #endregion Fireds
        /// <summary>
        /// Nothing is raised while the branch is empty. An empty warehouse is passed as null, so a
        /// change to branch 3 with no warehouse selected raises (3, null). The unboxing cast to
        /// short? throws if the lookup's value is boxed as another numeric type, such as int. The
        /// warehouse selection is not cleared when the branch changes.
        /// </summary>
        private void branchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue == null ||
                string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()))
                return;

            var whouseItem = sourceindexLookUpEdit.EditValue == null ||
                             string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()) ? (short?)null :
                             (short?)sourceindexLookUpEdit.EditValue;

            ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)branchLookUpEdit.EditValue, whouseItem);
        }

        /// <summary>
        /// Unlike the branch handler, this raises only when both lookups hold values. Picking a
        /// warehouse before a branch is silently ignored. Each value is unboxed to short and then
        /// wrapped, so a boxed int here throws InvalidCastException.
        /// </summary>
        private void sourceindexLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (branchLookUpEdit.EditValue == null ||
                    sourceindexLookUpEdit.EditValue == null ||
                    string.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()) ||
                    string.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
                return;

            ApplicationForm.RaiseEvent(BranchWhouseChanged, (short?)(short)branchLookUpEdit.EditValue, (short?)(short)sourceindexLookUpEdit.EditValue);
        }

        /// <summary>
        /// Close leads to FormClosed, which raises ClosedView. Exiting therefore notifies
        /// subscribers just like closing the window any other way.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for every way the form can close, so ClosedView is the single place where
        /// subscribers learn the view is gone.
        /// </summary>
        private void QuickProductionOrderDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// The handler for CreateFicheNo is expected to write a number into the bound record.
        /// ResetCurrentItem then makes the bound editors re-read the current item. Without that
        /// call the new number stays off screen until the next rebind unless the record raises
        /// change notifications itself. The order matters: resetting before raising would show the
        /// old value.
        /// </summary>
        private void ficheNoButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(CreateFicheNo);
            detailBindingSource.ResetCurrentItem();
        }
        #endregion EventHandlers
    }
}
