/*
 * A DevExpress detail form for an order fiche and its lines, used through the IOrderDetailView
 * contract. Callers push data in through properties: lists go to binding sources, and CurrClient,
 * CurrInvoice, ProcessType, ItemFillType and the Has* flags switch editors to read-only and bar
 * items on or off. The constructor builds the controls, takes a snapshot of the line grid's
 * layout, sets up tabs and then localizes. Several setters only switch things off, while
 * LockByLine can switch group controls back on in New or Modify mode. The last call that touches a
 * control decides its state, so call order matters.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using Galdatix.Dralebex.Common;
    using Galdatix.Dralebex.Common.Enums;
    using Galdatix.Dralebex.Common.OrderParameters;
    using Galdatix.Dralebex.Entity;
    using Galdatix.Dralebex.Transfer;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Linq.Dynamic;
    using System.Windows.Forms;

    public partial class ShippingOrderFromEscrowDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
	{
		/// <summary>
		/// Holds the list exactly as the caller passed it. The grid is bound to whatever
		/// ApplicationMethods.GetOrderLineDataSource returns for it, so this getter does not read
		/// back from the grid.
		/// </summary>
		private IList<PRO_ORDERLINE_VIEW> _lineDataSource;
		/// <summary>
		/// Snapshot of the line grid's layout, written once by getDefaultLayout in the constructor.
		/// </summary>
		private MemoryStream defaultLayout;

		private ProcessTypes _processType;
		private ItemFillParameterValue _itemFillType;
		private LG_CLIENTS_VIEW _currClient;
		private LG_INVOICE_VIEW _currInvoice;
		private bool isCheckAllClicked;
		private bool isTerminalCheckClicked;
		public ShippingOrderFromEscrowDetailForm()
		{
			InitializeComponent();
			// Runs straight after InitializeComponent and before initialForm and localization, so
			// the snapshot records the grid as the designer built it, before any runtime column
			// changes.
			getDefaultLayout();
			initialForm();
			// The culture passed to localization here is fixed rather than taken from the caller.
			LocalizationManager.LocalizateForm(this, "tr");
		}

		public int RowCount
		{
			// Reads the grid view rather than LineDataSource, so it counts the rows the view
			// currently shows.
			get { return orderLineGridView.RowCount; }
		}

		public ShowTypes ShowTypes { get; set; }

		public ORDERFICHE DataSource
		{
			get { return (ORDERFICHE)detailBindingSource.DataSource; }
			set
			{
				detailBindingSource.DataSource = value;
			}
		}

		public IList<PRO_ORDERLINE_VIEW> LineDataSource
		{
			get
			{
				return _lineDataSource;
			}
			set
			{
				// The value must not be null, because the caption logic below calls Any on it.
				_lineDataSource = value;
				detailLineBindingSource.DataSource = ApplicationMethods.GetOrderLineDataSource(_lineDataSource);
				// Refreshes the view after the binding source is swapped, so the grid shows the
				// new lines at once.
				orderLineGridView.RefreshData();


				// The two checks may match different lines. For example, one line with
				// LGORFLINEREF and another with only LGOFFTRANSREF still gives the combined
				// ORDERCONTRACTNO caption, and the early return skips the single-kind cases below.
				if (_lineDataSource.Any(p => p.LGORFLINEREF != null))
				{
					if (_lineDataSource.Any(p => p.LGOFFTRANSREF != null))
					{
						colORFICHENO.Caption = Properties.EntityResources.ORDERCONTRACTNO;
						return;
					}
				}

				// Reached only when the lines do not carry both kinds of reference. If no line has
				// either reference, neither branch runs and the column keeps its previous caption.
				if (_lineDataSource.Any(p => p.LGORFLINEREF != null))
				{
					colORFICHENO.Caption = Properties.EntityResources.ORDERNO;
				}
				else if (_lineDataSource.Any(p => p.LGOFFTRANSREF != null))
				{
					colORFICHENO.Caption = Properties.EntityResources.CONTRACTNO;
				}
			}
		}

		public IList<LG_BRANCH_VIEW> BranchDataSource
		{
			// A direct cast, so the getter expects the binding source to still hold the list type
			// the setter stored.
			get { return (IList<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
			set
			{
				branchBindingSource.DataSource = value;
			}
		}

		public IList<LG_WHOUSE_VIEW> WhouseDataSource
		{
			get { return (IList<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
			set
			{
				whouseBindingSource.DataSource = value;
			}
		}

		public IList<SHIP_TYPE_DEFINITION> ShipTypeDataSource
		{
			get { return (IList<SHIP_TYPE_DEFINITION>)shipTypeBindingSource.DataSource; }
			set
			{
				shipTypeBindingSource.DataSource = value;
			}
		}

		public object TransferTypeDataSource
		{
			get { return transferTypeBindingSource.DataSource; }
			set
			{
				transferTypeBindingSource.DataSource = value;
			}
		}

		public IList<TERMINAL> TerminalDataSource
		{
			get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
			set
			{
				terminalBindingSource.DataSource = value;
			}
		}

		/// <summary>
		/// A plain stored list with no binding source behind it, unlike the other data sources
		/// here.
		/// </summary>
		public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

		public ProcessTypes ProcessType
		{
			get
			{
				return _processType;
			}
			set
			{
				_processType = value;

                // The transfer button is shown only in Transfer mode and hidden for every other
                // mode.
                logoTransferBarButtonItem.Visibility = _processType == ProcessTypes.Transfer ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The amount column is removed from the view in Transfer mode, and nothing in this
                // setter adds it back.
                if (_processType == ProcessTypes.Transfer)
                    orderLineGridView.Columns.Remove(colAMOUNT);

				// View and Transfer modes make the whole form read-only and disable every line
				// action. Nothing shown here turns these back on when ProcessType changes again.
				if (_processType == ProcessTypes.View ||
					_processType == ProcessTypes.Transfer)
				{
					ApplicationForm.ReadOnlyForm(this, true);
					saveBarButtonItem.Visibility = BarItemVisibility.Never;
					detailLineNewBarSubItem.Enabled = false;
					detailLineDeleteBarButtonItem.Enabled = false;
					detailLineMenuNewBarSubItem.Enabled = false;
					detailLineMenuDeleteBarButtonItem.Enabled = false;
					detailLineNewEscrowItemBarButtonItem.Enabled = false;
					autoTransferBarCheckItem.Enabled = false;
					orderControlBarCheckItem.Enabled = false;
					packingBarCheckItem.Enabled = false;
					detailLineResetLineBarButtonItem.Enabled = false;
                    // The hide-equal-data toggle is shown only in the View and Transfer modes.
                    hideEqualDataBarCheckItem.Visibility = BarItemVisibility.Always;

				}
				// Print becomes visible for Modify and View and is never hidden again by
				// this setter.
				if (_processType == ProcessTypes.Modify ||
					_processType == ProcessTypes.View)
				{
					printBarButtonItem.Visibility = BarItemVisibility.Always;
				}

			}
		}

		public IList<int> SelectedTerminals
		{
			get
			{
				// Returns the positions of the checked items in the list box, not their LOGICALREF
				// values. The setter, by contrast, takes LOGICALREF values.
				return terminalCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
			}
			set
			{
				// TerminalDataSource must be set first. The setter only checks items and never
				// unchecks ones that are already checked. For example, value {7} with the
				// LOGICALREF 7 terminal at position 2 checks item 2. A ref with no matching
				// terminal is skipped when FindItem reports -1.
				foreach (var q in value)
				{
					int i = terminalCheckedListBoxControl.FindItem(TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == q));
					if (i != -1)
					{
						terminalCheckedListBoxControl.SetItemChecked(i, true);
					}
				}
			}
		}

		public PRO_ORDERLINE_VIEW SelectedLine
		{
			get
			{
				// The focused view may not be a GridView, in which case the result is null.
				// Otherwise the view's focused row is cast to the line type.
				GridView view = orderLineGridControl.FocusedView as GridView;
				if (view != null)
				{
					return (PRO_ORDERLINE_VIEW)view.GetFocusedRow();
				}
				return null;
			}
		}

		/// <summary>
		/// Only stored here; the form does not fill it from the grid.
		/// </summary>
		public PRO_ORDERLINE_VIEW SelectedChildLine { get; set; }

		/// <summary>
		/// HasOrderline, HasStline and HasOrfline are inputs to LockByLine, so set them before
		/// calling it.
		/// </summary>
		public bool HasOrderline { get; set; }

		public bool HasStline { get; set; }

		public bool HasOrfline { get; set; }

		/// <summary>
		/// Stored for the caller; nothing in this form reads it.
		/// </summary>
		public bool IsAmountValid { get; set; }

		public LG_CLIENTS_VIEW CurrClient
		{
			get
			{
				return _currClient;
			}
			set
			{
				_currClient = value;
				// Null leaves the client editors holding the previous values.
				if (_currClient != null)
				{
					clientCodeButtonEdit.EditValue = _currClient.CODE;
					clientDefinitionButtonEdit.EditValue = _currClient.DEFINITION_;
					shipInfoTextEdit.EditValue = _currClient.SHIPINFONAME;
				}
			}
		}

		public LG_INVOICE_VIEW CurrInvoice
		{
			get
			{
				return _currInvoice;
			}
			set
			{
				_currInvoice = value;
				// An invoice fills the client and warehouse editors, locks those groups and the
				// line group, and disables new, delete and view in both the bar and the popup
				// menu. Null changes nothing. A later LockByLine call in New or Modify mode can
				// unlock the groups again.
				if (_currInvoice != null)
				{
					clientCodeButtonEdit.EditValue = _currInvoice.CLIENTCODE;
					clientDefinitionButtonEdit.EditValue = _currInvoice.CLIENTNAME;
					shipInfoTextEdit.EditValue = _currInvoice.SHIPINFONAME;
					branchLookUpEdit.EditValue = _currInvoice.BRANCH;
					sourceindexLookUpEdit.EditValue = _currInvoice.SOURCEINDEX;

					ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
					ApplicationForm.ReadOnlyControl(clientGroupControl, true);
					ApplicationForm.ReadOnlyControl(detailLineGroupControl, true);

					detailLineNewBarSubItem.Enabled = false;
					detailLineDeleteBarButtonItem.Enabled = false;
					detailLineViewBarSubItem.Enabled = false;

					detailLineMenuNewBarSubItem.Enabled = false;
					detailLineMenuDeleteBarButtonItem.Enabled = false;
					detailLineMenuViewBarSubItem.Enabled = false;
				}
			}
		}

		public ItemFillParameterValue ItemFillType
		{
			get
			{
				return _itemFillType;
			}
			set
			{
				_itemFillType = value;

				BarItemVisibility barItemVisibility;

				// Only the four fill types that take escrow lines under an item show the escrow menu items. Every
				// other value hides them in both the bar and the popup menu.
				switch (_itemFillType)
				{
					case ItemFillParameterValue.FromItemAndOrders:
					case ItemFillParameterValue.FromItemOrderAndContract:
					case ItemFillParameterValue.FromOrders:
					case ItemFillParameterValue.FromOrderAndContract:
						barItemVisibility = BarItemVisibility.Always;
						break;
					default:
						barItemVisibility = BarItemVisibility.Never;
						break;
				}

				detailLineNewEscrowItemBarButtonItem.Visibility = barItemVisibility;
				detailLineViewEscrowItemBarButtonItem.Visibility = barItemVisibility;
				detailLineMenuNewEscrowItemBarButtonItem.Visibility = barItemVisibility;
				detailLineMenuViewEscrowItemBarButtonItem.Visibility = barItemVisibility;
			}
		}

		/// <summary>
		/// These setters toggle the CheckEdit controls on the features tab. They do not touch the
		/// BarCheckItems that the ProcessType setter disables.
		/// </summary>
		public bool AutoTransferEnabled
		{
			get
			{
				return autoTransferCheckEdit.Enabled;
			}
			set
			{
				autoTransferCheckEdit.Enabled = value;
			}
		}

		public bool OrderControlEnabled
		{
			get
			{
				return orderControlCheckEdit.Enabled;
			}
			set
			{
				orderControlCheckEdit.Enabled = value;
			}
		}

		public bool PackingEnabled
		{
			get
			{
				return salesPackingCheckEdit.Enabled;
			}
			set
			{
				salesPackingCheckEdit.Enabled = value;
			}
		}

		public bool ShipTypeEnabled
		{
			get
			{
				return shipTypeLookUpEdit.Enabled;
			}
			set
			{
				shipTypeLookUpEdit.Enabled = value;
			}
		}

		private bool _transferUnitVisible;

		public bool TransferUnitVisible
		{
			get
			{
				return _transferUnitVisible;
			}
			set
			{
				_transferUnitVisible = value;
				// The column is added once, detected by its Name, and setting false only stores
				// the flag without removing the column. VisibleIndex 4 makes it the fifth visible
				// column. Because it is added at runtime, the constructor's layout snapshot does
				// not include it.
				if (_transferUnitVisible)
				{
					if (!orderLineGridView.Columns.Any(p => p.Name == "colTUNITCODE"))
					{
						colTUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn
						{
							Caption = Properties.EntityResources.TRANSFERUNIT,
							FieldName = "TUNITCODE",
							Name = "colTUNITCODE",
							Visible = true,
							VisibleIndex = 4,
						};
						orderLineGridView.Columns.Add(colTUNITCODE);
					}
				}
			}
		}

		/// <summary>
		/// Feeds completeExcatlyLookUpEdit through its binding source.
		/// </summary>
		public object CompleteExcatlyDataSource
		{
			get
			{
				return completeExcatlyBindingSource.DataSource;
			}
			set
			{
				completeExcatlyBindingSource.DataSource = value;
			}
		}

		private void initialForm()
        {
			logoTransferBarButtonItem.LargeGlyph = Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo;
			// The transfer-type picker and its label appear only when DbConnection.Erp is
			// Enums.Erps.Logo.
			transferTypesLookUpEdit.Visible = DbConnection.Erp == Enums.Erps.Logo;
			transferTypeLabelControl.Visible = DbConnection.Erp == Enums.Erps.Logo;
			// Tab headers are hidden, so pages are switched with the bar buttons through
			// selectTab, starting on the order info page.
			orderXtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            selectTab(orderInfosXtraTabPage, orderInfosBarButtonItem);
        }

		private bool _invoiceMode;

		public void LockByLine()
		{
			// Does nothing outside New and Modify, so View and Transfer keep the locks set by
			// ProcessType.
			if (!(ProcessType == ProcessTypes.New || ProcessType == ProcessTypes.Modify))
				return;

			// Lines of both kinds: header groups locked, lines still editable.
			if (HasOrderline && HasStline)
			{
				ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
				ApplicationForm.ReadOnlyControl(clientGroupControl, true);
				ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
				detailLineNewBarSubItem.Enabled = true;
				detailLineDeleteBarButtonItem.Enabled = true;
				detailLineMenuNewBarSubItem.Enabled = true;
				detailLineMenuDeleteBarButtonItem.Enabled = true;
			}
			else if (HasOrderline && !HasStline)
			{
				ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, HasOrfline);
				ApplicationForm.ReadOnlyControl(clientGroupControl, HasOrfline);
				ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
				detailLineNewBarSubItem.Enabled = true;
				detailLineDeleteBarButtonItem.Enabled = true;
				detailLineMenuNewBarSubItem.Enabled = true;
				detailLineMenuDeleteBarButtonItem.Enabled = true;
			}
			else if (!HasOrderline && HasStline)
			{
				ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, true);
				ApplicationForm.ReadOnlyControl(clientGroupControl, true);
				ApplicationForm.ReadOnlyControl(detailLineGroupControl, true);
				detailLineNewBarSubItem.Enabled = false;
				detailLineDeleteBarButtonItem.Enabled = false;
				detailLineMenuNewBarSubItem.Enabled = false;
				detailLineMenuDeleteBarButtonItem.Enabled = false;
			}
			else
			{
				ApplicationForm.ReadOnlyControl(whouseInfoGroupControl, false);
				ApplicationForm.ReadOnlyControl(clientGroupControl, false);
				ApplicationForm.ReadOnlyControl(detailLineGroupControl, false);
				detailLineNewBarSubItem.Enabled = true;
				detailLineDeleteBarButtonItem.Enabled = true;
				detailLineMenuNewBarSubItem.Enabled = true;
				detailLineMenuDeleteBarButtonItem.Enabled = true;
			}
			// Ship info stays read-only in every branch, since it is filled from the client or the
			// invoice.
			shipInfoTextEdit.Properties.ReadOnly = true;
		}

		private void getDefaultLayout()
		{
			// Each call makes a fresh stream. After saving, its position is at the end, so any
			// reader must rewind it to zero before loading.
			defaultLayout = new MemoryStream();
			orderLineGridView.SaveLayoutToStream(defaultLayout);
		}

		/// <summary>
		/// Created by TransferUnitVisible at runtime, not by the designer.
		/// </summary>
		private GridColumn colTUNITCODE;
		private IContainer components;
		private RibbonControl orderDetailRibbonControl;
		private RibbonPage orderDetailRibbonPage;
		private RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem logoTransferBarButtonItem;
		private BarButtonItem saveBarButtonItem;
		private BarButtonItem exitBarButtonItem;
		private PanelControl panelControl1;
		private GroupControl terminalsGroupControl;
		private GroupControl orderInfoGroupControl;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		private CheckedListBoxControl terminalCheckedListBoxControl;
		private TextEdit dispatchNoTextEdit;
		private DateEdit dateDateEdit;
		private ButtonEdit ficheNoButtonEdit;
		private Bar bar1;
		private Bar bar2;
		private BindingSource detailBindingSource;
		private BindingSource detailLineBindingSource;
		private BindingSource terminalBindingSource;
		private BindingSource whouseBindingSource;
		private BindingSource branchBindingSource;
		private BindingSource clientsBindingSource;
		private PopupMenu detailLinePopupMenu;
		private BarButtonItem refreshBarButtonItem;
		private BarButtonItem printBarButtonItem;
		private PopupMenu printPopupMenu;
		private BarButtonItem printDesignListBarButtonItem;
		private PanelControl whouseInfoGroupControl;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private LookUpEdit branchLookUpEdit;
		private LookUpEdit sourceindexLookUpEdit;
		private GroupControl clientGroupControl;
		private TextEdit shipInfoTextEdit;
		private LabelControl labelControl8;
		private ButtonEdit clientDefinitionButtonEdit;
		private ButtonEdit clientCodeButtonEdit;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private PanelControl detailLinePanelControl;
		private GroupControl detailLineGroupControl;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlTop;
		private BarManager detailLineBarManager;
		private Bar bar4;
		private BarButtonItem detailLineDeleteBarButtonItem;
		private BarButtonItem detailLineBarcodesBarButtonItem;
		private Bar bar5;
		private BindingSource shipTypeBindingSource;
		private Bar bar3;
		private BarCheckItem autoTransferBarCheckItem;
		private BarStaticItem rowCountBarStaticItem;
		private BarSubItem detailLineNewBarSubItem;
		private BarButtonItem detailLineNewEscrowItemBarButtonItem;
		private BarButtonItem doDefaultDesignBarButtonItem;
		private BarSubItem detailLineViewBarSubItem;
		private BarButtonItem detailLineViewEscrowItemBarButtonItem;
		private CheckEdit checkAllTerminalsCheckEdit;
		private BarSubItem detailLineMenuNewBarSubItem;
		private BarButtonItem detailLineMenuNewEscrowItemBarButtonItem;
		private BarButtonItem detailLineMenuDeleteBarButtonItem;
		private BarSubItem detailLineMenuViewBarSubItem;
		private BarButtonItem detailLineMenuViewEscrowItemBarButtonItem;
		private BarButtonItem detailLineMenuBarcodesBarButtonItem;
		private BarButtonItem ttonItem;
		private GridControl orderLineGridControl;
		private GridView variantLineGridView;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridView orderLineGridView;
		private GridColumn colITEMCODE;
		private GridColumn colITEMNAME;
		private GridColumn colITEMNAME2;
		private GridColumn colITEMNAME3;
		private GridColumn colUNITCODE;
		private GridColumn colAMOUNT;
		private GridColumn colSTAMOUNT;
		private RepositoryItemLookUpEdit unitRepositoryItemLookUpEdit;
		private GridColumn colORFICHENO;
		private BarButtonItem detailLineStcItemBarButtonItem;
		private BarButtonItem detailLineMenuStcItemBarButtonItem;
		private BarCheckItem orderControlBarCheckItem;
		private BarCheckItem packingBarCheckItem;
		private RepositoryItemLookUpEdit tunitRepositoryItemLookUpEdit;
		private BarButtonItem detailLineResetLineBarButtonItem;
		private BarButtonItem resetLineBarButtonItem;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private PanelControl panelControl2;
		private XtraTabControl orderXtraTabControl;
		private XtraTabPage orderInfosXtraTabPage;
		private XtraTabPage orderFeaturesXtraTabPage;
		private BarDockControl barDockControl3;
		private BarManager barManager1;
		private Bar topBar;
		private BarDockControl barDockControl1;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl4;
		private BarButtonItem orderInfosBarButtonItem;
		private BarButtonItem orderFeaturesBarButtonItem;
		private PanelControl ficheInfosPanelControl;
		private GroupControl groupControl3;
		private CheckEdit ean1BarCheckItem;
		private CheckEdit salesPackingCheckEdit;
		private CheckEdit orderControlCheckEdit;
		private CheckEdit autoTransferCheckEdit;
		private GroupControl groupControl4;
		private LookUpEdit transferTypesLookUpEdit;
		private LabelControl transferTypeLabelControl;
		private LookUpEdit shipTypeLookUpEdit;
		private LabelControl labelControl4;
		private GroupControl groupControl7;
		private MemoEdit notesMemoEdit;
		private BindingSource transferTypeBindingSource;
		private BindingSource completeExcatlyBindingSource;
		private CheckEdit amountSurpassCheckEdit;
		private LookUpEdit completeExcatlyLookUpEdit;
		private LabelControl labelControl7;
		private PanelControl invoicedDetailLinesPanelControl;
		private GridColumn colDESCRIPTION;
		private BarCheckItem hideEqualDataBarCheckItem;
	}
}
