/*
 * A DevExpress WinForms view for printing labels against a production order. It shows order lines
 * and transaction lines in two grids, along with the current weight, tare text, label design
 * pickers and a packet-card panel. A presenter fills it through properties, and user actions go
 * back out as events raised through ApplicationForm.RaiseEvent. The open/closed state of the
 * production order is stored in a button's Tag, and together with the packet availability flags it
 * decides which groups and packet controls are enabled. Every print and reprint action goes
 * through executeLabelPrint. SelectedOrderLineChanged is held back by isLoaded until the form has
 * been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class OrderedLabelPrintForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Top-panel height handed to applyMinimumTouchSplitterPosition when the default design is
        /// restored.
        /// </summary>
        private const int MinimumTouchTopPanelHeight = 480;
        /// <summary>
        /// Runs every 75 ms while an up or down button is held. startGridMove starts it on
        /// MouseDown, and it stops on MouseUp, on MouseLeave and when the form closes.
        /// </summary>
        private readonly Timer gridMoveTimer;
        /// <summary>
        /// Ticks every 250 ms. It is stopped when LabelPrintFrequencySeconds becomes 0 and when the
        /// form closes.
        /// </summary>
        private readonly Timer labelPrintCooldownTimer;
        /// <summary>
        /// One overlay for each of four buttons, in this order: touch print, touch reprint, packet
        /// print and packet reprint.
        /// </summary>
        private readonly PrintButtonCooldownOverlay[] printCooldownOverlays;
        /// <summary>
        /// These six captions are read in the constructor after localization and resource
        /// overrides, so they hold the localized texts.
        /// </summary>
        private readonly string touchPrintButtonCaption;
        private readonly string touchRePrintButtonCaption;
        private readonly string packetPrintButtonCaption;
        private readonly string packetRePrintButtonCaption;
        private readonly string printBarButtonCaption;
        private readonly string rePrintBarButtonCaption;
        /// <summary>
        /// Rewound to position 0 before each restore, so the default-design action can be used any
        /// number of times.
        /// </summary>
        private MemoryStream defaultOrderLineLayout;
        private MemoryStream defaultTransactionLayout;
        private WeightReader weightReader;
        private GridControl movingGrid;
        private PACKET_CARD activePacketCard;
        private bool packetPrintAvailable;

        private bool packetSelectionAvailable;

        /// <summary>
        /// Keyed by int and read back by the grid's unbound-column handler. The property setters
        /// turn a null argument into an empty dictionary.
        /// </summary>
        private IDictionary<int, string> transactionBarcodes = new Dictionary<int, string>();

        private IDictionary<int, string> transactionPacketBarcodes = new Dictionary<int, string>();

        private IDictionary<int, string> transactionUnitCodes = new Dictionary<int, string>();


        /// <summary>
        /// Starts as true, and is set together with prodordItemSelectionAvailable by
        /// SetItemSelectionAvailability.
        /// </summary>
        private bool itemSelectionAvailable = true;

        private bool prodordItemSelectionAvailable = true;


        private ContextMenuStrip addItemContextMenu;

        private ToolStripMenuItem addFromItemListMenuItem;

        private ToolStripMenuItem addFromProdordListMenuItem;

        /// <summary>
        /// Filled in FormClosing with the splitter position at that moment.
        /// </summary>
        private int splitterPositionToSave;

        /// <summary>
        /// Cleared by the default-design action, so a stored position is not applied again
        /// afterwards.
        /// </summary>
        private int? pendingSplitterPosition;

        /// <summary>
        /// Direction of the held move button: -1 for up and +1 for down, as passed to
        /// startGridMove.
        /// </summary>
        private int moveDirection;

        /// <summary>
        /// Becomes true only at the end of the Shown handler. Focus changes before that point do
        /// not raise SelectedOrderLineChanged.
        /// </summary>
        private bool isLoaded;

        private bool isLabelPrintInProgress;

        private string currentProductionOrderFicheNo;

        private int labelPrintFrequencySeconds;

        /// <summary>
        /// Set to DateTime.MinValue when the print frequency is set to 0.
        /// </summary>
        private DateTime labelPrintCooldownEndUtc;

        private bool? hasVariantOrderLines;

        private bool? hasProdordOrderLines;

        private IContainer components;
        private GroupControl topGroupControl;
        public GridView ProdorderlineGridView;
        private RepositoryItemButtonEdit clientCodeRepositoryItemButtonEdit;
        private RepositoryItemLookUpEdit orderLineUnitRepositoryItemLookUpEdit;
        private TableLayoutPanel itemNavigationTableLayoutPanel;
        private SimpleButton itemUpSimpleButton;
        private SimpleButton itemDownSimpleButton;
        private SimpleButton itemDeleteSimpleButton;
        private GridColumn colSTCOUNT;
        private GridColumn colSTAMOUNT;
        private GridColumn colITEMNAME;
        private GridColumn colVARIANTCODE;
        private GridColumn colVARIANTNAME;
        private GroupControl bottonGroupControl;
        public GridView ProdstlineGridView;
        private GridColumn colDATE_;
        private GridColumn colDISPLAYBARCODE;
        private GridColumn colPACKETBARCODE;
        private GridColumn colAMOUNT;
        private GridColumn colLUNITCODE;
        private TableLayoutPanel lineNavigationTableLayoutPanel;
        private SimpleButton lineUpSimpleButton;
        private SimpleButton lineDownSimpleButton;
        private SimpleButton lineDeleteSimpleButton;
        private LabelControl labelControl2;
        private LabelControl labelControl22;
        public BindingSource ProdorderlineBindingSource;
        public BindingSource ProdstlineBindingSource;
        private PanelControl panelControl2;
        private GridColumn colPRODORDFICHENO;
        private GridColumn colITEMCODE;
        private GroupControl groupControl5;
        public LabelControl NetResultLabelControl;
        public LabelControl TareInfoLabelControl;
        private SplitContainerControl leftSplitContainerControl;
        private RibbonControl LabelPrintMasterFormribbonControl;
        private BarButtonItem exitBarButtonItem;
        private BarButtonItem addItemBarButtonItem;
        private BarButtonItem printBarButtonItem;
        private RibbonPage LabelPrintMasterFormribbonPage;
        private RibbonPageGroup exitRibbonPageGroup;
        private BarButtonItem productionOrderBarButtonItem;
        private BarButtonItem rePrintBarButtonItem;
        public GridControl ProdorderlineGridControl;
        public GridControl ProdstlineGridControl;
        private LabelControl errorLabelControl;
        private RibbonPageGroup ribbonPageGroup1;
        public LabelControl ItemNameLabelControl;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        public BindingSource LabelDesignsBindingSource;
        public LookUpEdit LabelDesignsLookUpEdit;
        private TextEdit netResultTextEdit;
        private TableLayoutPanel touchActionTableLayoutPanel;
        private SimpleButton touchPrintSimpleButton;
        private SimpleButton touchAddItemSimpleButton;
        private SimpleButton touchRePrintSimpleButton;
        private SimpleButton touchProductionOrderSimpleButton;
        private SimpleButton touchPacketBarcodesSimpleButton;
        private SimpleButton touchExitSimpleButton;
        private GridColumn colUNITCODE;
        private PanelControl packetPanelControl;
        private TableLayoutPanel packetTableLayoutPanel;
        private LabelControl PacketTypeLabelControl;
        private LabelControl PacketTypeValueLabelControl;
        private LabelControl PacketLabelDesignLabelControl;
        private LookUpEdit PacketLabelDesignLookUpEdit;
        private BindingSource PacketLabelDesignsBindingSource;
        private SimpleButton PacketPrintSimpleButton;
        private LabelControl PacketBarcodeLabelControl;
        private TableLayoutPanel packetInfoTableLayoutPanel;
        private LabelControl PacketBarcodeValueLabelControl;
        private LabelControl PacketCapacityValueLabelControl;
        private LabelControl PacketLabelCountValueLabelControl;
        private SimpleButton PacketSelectionSimpleButton;
        private SimpleButton PacketRePrintSimpleButton;
        private BarButtonItem doDefaultDesingBarButtonItem;
        private RibbonStatusBar ribbonStatusBar1;


        public event Action AddItem;

        public event Action AddProdordItem;

        public event Action<bool> ChangeProductionOrder;

        public event Action DeleteOrderLine;

        public event Action DeleteLine;

        /// <summary>
        /// The Func&lt;bool&gt; print events (Print, PrintPacket, RePrintPacket, RePrint) are never
        /// invoked directly by the buttons. Each is passed to executeLabelPrint.
        /// </summary>
        public event Func<bool> Print;

        public event Func<bool> PrintPacket;

        public event Func<bool> RePrintPacket;

        public event Action ShowPacketBarcodes;

        /// <summary>
        /// Invoked directly by PrintPacketCard. A missing subscriber counts as false.
        /// </summary>
        public event Func<PACKET_CARD, LABEL_DESIGN, bool> RePrintPacketCard;

        public event Action TogglePacketSelection;

        public event Func<bool> RePrint;

        public event Action SelectedOrderLineChanged;

        public event Action UnitListRequested;

        public event Action<string> UnitChanged;

        public event Action<LABEL_DESIGN> LabelDesignChanged;

        public event Action AmountChanged;

        public event Action ClosedView;

        public ShowTypes ShowTypes { get; set; }

        public int AuthorityButtons
        {
            set
            {
                // Only bit 16 is checked. For example, 20 (16 + 4) enables both delete buttons,
                // while 15 disables them. The property can be written but not read.
                var hasAuthority = (value & 16) > 0;
                itemDeleteSimpleButton.Enabled = hasAuthority;
                lineDeleteSimpleButton.Enabled = hasAuthority;
            }
        }

        public IList<PRO_ORDERLINE_VIEW> OrderLineDataSource
        {
            // Returns null when the binding source holds anything other than an
            // IList<PRO_ORDERLINE_VIEW>.
            get => ProdorderlineBindingSource.DataSource as IList<PRO_ORDERLINE_VIEW>;
            set
            {
                // The column-visibility helpers run after the rebind and receive the same list, so
                // the variant and fiche columns follow each new data set.
                ProdorderlineBindingSource.DataSource = value;
                setVariantColumnsVisibility(value);
                setProdordFicheColumnVisibility(value);
            }
        }

        public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

        public bool VariantColumnsVisible
        {
            // True when at least one of the two variant columns is showing.
            get { return colVARIANTCODE.Visible || colVARIANTNAME.Visible; }
        }

        public IList<STLINE> TransactionDataSource
        {
            get => ProdstlineBindingSource.DataSource as IList<STLINE>;
            set => ProdstlineBindingSource.DataSource = value;
        }

        public IDictionary<int, string> TransactionBarcodes
        {
            get => transactionBarcodes;
            set
            {
                transactionBarcodes = value ?? new Dictionary<int, string>();
                // RefreshData makes the view read its rows again, so the unbound barcode column
                // picks up the new dictionary. The two properties below do the same.
                ProdstlineGridView.RefreshData();
            }
        }

        public IDictionary<int, string> TransactionUnitCodes
        {
            get => transactionUnitCodes;
            set
            {
                transactionUnitCodes = value ?? new Dictionary<int, string>();
                ProdstlineGridView.RefreshData();
            }
        }

        public IDictionary<int, string> TransactionPacketBarcodes
        {
            get => transactionPacketBarcodes;
            set
            {
                transactionPacketBarcodes = value ?? new Dictionary<int, string>();
                ProdstlineGridView.RefreshData();
            }
        }

        public IList<LABEL_DESIGN> LabelDesignDataSource
        {
            get => LabelDesignsBindingSource.DataSource as IList<LABEL_DESIGN>;
            set => LabelDesignsBindingSource.DataSource = value;
        }

        public IList<LABEL_DESIGN> PacketLabelDesignDataSource
        {
            get => PacketLabelDesignsBindingSource.DataSource as IList<LABEL_DESIGN>;
            set => PacketLabelDesignsBindingSource.DataSource = value;
        }

        public LABEL_DESIGN SelectedPacketLabelDesign
        {
            get
            {
                // Returns null when there is no design list or nothing is selected.
                if (PacketLabelDesignDataSource == null || PacketLabelDesignLookUpEdit.EditValue == null) return null;

                int logicalref;
                // The edit value holds a LOGICALREF. Anything that does not parse as an int, or
                // that matches no design, gives null.
                if (!int.TryParse(PacketLabelDesignLookUpEdit.EditValue.ToString(), out logicalref)) return null;

                return PacketLabelDesignDataSource.FirstOrDefault(p => p.LOGICALREF == logicalref);
            }
            set
            {
                // Writes the design's LOGICALREF, or null to clear the picker. Then it recomputes
                // the print button state.
                PacketLabelDesignLookUpEdit.EditValue = value?.LOGICALREF;
                updateLabelPrintButtonState();
            }
        }

        public PACKET_CARD ActivePacketCard
        {
            get { return activePacketCard; }
            set
            {
                activePacketCard = value;
                // With a null card, the barcode, capacity and label-count texts are all cleared.
                // With a non-null card only the barcode changes, and the capacity and count keep
                // their text until their own properties are set.
                PacketBarcodeValueLabelControl.Text = value == null ? string.Empty : value.BARCODE;
                if (value == null) {
                    PacketCapacityValueLabelControl.Text = string.Empty;
                    PacketLabelCountValueLabelControl.Text = string.Empty;
                }
                updatePacketSelectionButton();
                updateLabelPrintButtonState();
            }
        }

        public string PacketTypeName
        {
            get { return PacketTypeValueLabelControl.Text; }
            // A null value is stored as an empty string, so the getter never returns null.
            set { PacketTypeValueLabelControl.Text = value ?? string.Empty; }
        }

        public string PacketCapacityInfo
        {
            get { return PacketCapacityValueLabelControl.Text; }
            set { PacketCapacityValueLabelControl.Text = value ?? string.Empty; }
        }

        public string PacketLabelCountInfo
        {
            get { return PacketLabelCountValueLabelControl.Text; }
            set { PacketLabelCountValueLabelControl.Text = value ?? string.Empty; }
        }

        public bool PacketPrintAvailable
        {
            get { return packetPrintAvailable; }
            set
            {
                packetPrintAvailable = value;
                updateLabelPrintButtonState();
                // The packet design picker is enabled only when packet printing is available and
                // the production order is open. The ProductionOrderOpen setter uses the same rule,
                // so either setter can run first.
                PacketLabelDesignLookUpEdit.Enabled = value && ProductionOrderOpen;
            }
        }

        public bool PacketSelectionAvailable
        {
            get { return packetSelectionAvailable; }
            set
            {
                packetSelectionAvailable = value;
                // The button is enabled only when packet selection is available and the order is
                // open. ProductionOrderOpen repeats this check.
                PacketSelectionSimpleButton.Enabled = value && ProductionOrderOpen;
                updatePacketSelectionButton();
            }
        }

        public PRO_ORDERLINE_VIEW SelectedOrderLine
        {
            // Null when no row is focused or when the focused row is not an order line, for
            // example a group row.
            get => ProdorderlineGridView.GetFocusedRow() as PRO_ORDERLINE_VIEW;
        }

        public STLINE SelectedTransaction
        {
            get => ProdstlineGridView.GetFocusedRow() as STLINE;
        }

        public LABEL_DESIGN SelectedLabelDesign
        {
            get
            {
                if (LabelDesignDataSource == null || LabelDesignsLookUpEdit.EditValue == null) return null;

                int logicalref;
                if (!int.TryParse(LabelDesignsLookUpEdit.EditValue.ToString(), out logicalref)) return null;

                return LabelDesignDataSource.FirstOrDefault(p => p.LOGICALREF == logicalref);
            }

            set => LabelDesignsLookUpEdit.EditValue = value?.LOGICALREF;
        }

        public WEIGHT_BRIDGE_SETTING WeightBridgeSettingDataSource { get; set; }

        public double Weight
        {
            get
            {
                double weight;
                // Parses the label text with the current culture. Text that cannot be parsed
                // counts as 0.
                if (!double.TryParse(NetResultLabelControl.Text, out weight)) return 0;

                return weight;
            }
            set
            {
                // Rounds to at most three decimals and drops trailing zeros. For example, 12.34567
                // shows as "12.346" and 5 shows as "5". Setting the weight always raises
                // AmountChanged.
                NetResultLabelControl.Text = value.ToString("0.###");
                ApplicationForm.RaiseEvent(AmountChanged);
            }
        }

        public string TareInfo
        {
            get { return TareInfoLabelControl.Text; }
            set
            {
                TareInfoLabelControl.Text = value ?? string.Empty;
                // Whitespace or null hides the tare label, and the header is laid out again to
                // match its visibility.
                TareInfoLabelControl.Visible = !string.IsNullOrWhiteSpace(value);
                applyTouchHeaderLayout();
            }
        }

        public string ItemName
        {
            get { return ItemNameLabelControl.Text; }
            set { ItemNameLabelControl.Text = value ?? string.Empty; }
        }

        public bool ProductionOrderOpen
        {
            // False until the setter has stored a bool in the Tag, so a fresh form reports the
            // order as closed.
            get { return productionOrderBarButtonItem.Tag is bool && (bool)productionOrderBarButtonItem.Tag; }
            set
            {
                productionOrderBarButtonItem.Tag = value;
                productionOrderBarButtonItem.Caption = value ? FormResources.close_production_order : FormResources.open_production_order;
                // Opening or closing the order enables or disables both grid groups as a whole,
                // including their move and delete buttons.
                topGroupControl.Enabled = value;
                bottonGroupControl.Enabled = value;
                updateItemSelectionButtons();
                updateProductionOrderButtonText();
                touchPacketBarcodesSimpleButton.Enabled = value;
                updateLabelPrintButtonState();
                PacketLabelDesignLookUpEdit.Enabled = value && packetPrintAvailable;
                PacketSelectionSimpleButton.Enabled = value && packetSelectionAvailable;
            }
        }

        public int LabelPrintFrequencySeconds
        {
            get { return labelPrintFrequencySeconds; }
            set
            {
                // Negative values become 0. For example, setting -5 stores 0.
                labelPrintFrequencySeconds = Math.Max(0, value);
                // A frequency of 0 ends any running cooldown by moving its end time to MinValue
                // and stopping the timer.
                if (labelPrintFrequencySeconds == 0) {
                    labelPrintCooldownEndUtc = DateTime.MinValue;
                    labelPrintCooldownTimer.Stop();
                }
                updateLabelPrintButtonState();
            }
        }

        public string CurrentProductionOrderFicheNo
        {
            get { return currentProductionOrderFicheNo; }
            set
            {
                currentProductionOrderFicheNo = value;
                updateProductionOrderButtonText();
            }
        }

        public int PrintCooldownSecondsRemaining
        {
            get { return getLabelPrintCooldownSeconds(); }
        }

        public int PrintCooldownDurationSeconds
        {
            get { return labelPrintFrequencySeconds; }
        }

        public void SetItemSelectionAvailability(bool itemAvailable, bool prodordItemAvailable)
        {
            itemSelectionAvailable = itemAvailable;
            prodordItemSelectionAvailable = prodordItemAvailable;
            updateItemSelectionButtons();
        }

        public bool PrintPacketCard(PACKET_CARD packet, LABEL_DESIGN design)
        {
            // Passes false as the second argument, like the other reprint paths. Only the plain
            // Print actions pass true.
            return executeLabelPrint(() => RePrintPacketCard != null && RePrintPacketCard(packet, design), false);
        }

        public OrderedLabelPrintForm()
        {
            InitializeComponent();
            // Called right after InitializeComponent and before localization or any layout
            // changes, so it sees the designer layout of the grids.
            getDefaultLayout();
            // Localizes the form with the "tr" culture. The lines that follow overwrite a few
            // texts from resource files.
            LocalizationManager.LocalizateForm(this, "tr");
            touchAddItemSimpleButton.Text = FormResources.add_item;
            addItemBarButtonItem.Caption = FormResources.add_item;
            colPRODORDFICHENO.Caption = EntityResources.LGPRODORDFICHENO;
            itemDeleteSimpleButton.ToolTip = FormResources.delete;
            initializeAddItemMenu();
            touchPrintButtonCaption = touchPrintSimpleButton.Text;
            touchRePrintButtonCaption = touchRePrintSimpleButton.Text;
            printBarButtonCaption = printBarButtonItem.Caption;
            rePrintBarButtonCaption = rePrintBarButtonItem.Caption;
            packetPrintButtonCaption = PacketPrintSimpleButton.Text;
            packetRePrintButtonCaption = PacketRePrintSimpleButton.Text;
            gridMoveTimer = new Timer { Interval = 75 };
            gridMoveTimer.Tick += gridMoveTimer_Tick;
            labelPrintCooldownTimer = new Timer { Interval = 250 };
            labelPrintCooldownTimer.Tick += labelPrintCooldownTimer_Tick;
            // Attaches one overlay per button in this fixed order and keeps them as an array.
            printCooldownOverlays = new[] { touchPrintSimpleButton, touchRePrintSimpleButton, PacketPrintSimpleButton, PacketRePrintSimpleButton }.Select(PrintButtonCooldownOverlay.Attach).ToArray();
            // The handler supplies the unbound transaction columns from the barcode,
            // packet-barcode and unit dictionaries.
            ProdstlineGridView.CustomUnboundColumnData += ProdstlineGridView_CustomUnboundColumnData;
            groupControl5.SizeChanged += groupControl5_SizeChanged;
            panelControl1.SizeChanged += panelControl1_SizeChanged;
            packetPanelControl.SizeChanged += packetPanelControl_SizeChanged;
            leftSplitContainerControl.SizeChanged += leftSplitContainerControl_SizeChanged;
            SizeChanged += OrderedLabelPrintForm_SizeChanged;
            netResultTextEdit.Visible = true;
            // Runs the touch layout once here. The Shown handler runs it again after the compact
            // layout.
            applyTouchLayout();
        }

        private void OrderedLabelPrintForm_Load(object sender, EventArgs e)
        {
            // Forces both grids to initialize during Load, before the form is first shown.
            ProdorderlineGridControl.ForceInitialize();
            ProdstlineGridControl.ForceInitialize();
        }

        private void OrderedLabelPrintForm_Shown(object sender, EventArgs e)
        {
            // The weight reader is created here and released in FormClosed only if it exists.
            initializeWeightReader();
            applyCompactFormLayout();
            applyTouchLayout();
            applyPendingSplitterPosition();
            // Set last, so focus changes caused by the layout calls above raise no
            // SelectedOrderLineChanged.
            isLoaded = true;
        }

        private void OrderedLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both timers are stopped before the weight reader is disposed and before ClosedView
            // is raised.
            gridMoveTimer.Stop();
            labelPrintCooldownTimer.Stop();
            if (weightReader != null) weightReader.Dispose();
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void OrderedLabelPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Read in FormClosing, while the splitter still has its final position.
            splitterPositionToSave = leftSplitContainerControl.SplitterPosition;
        }

        private void AddItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes no control, unlike the touch add button, which passes itself.
            selectItemSource(null);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void productionOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for the opposite of the current state. The state itself changes only when the
            // ProductionOrderOpen property is set.
            ApplicationForm.RaiseEvent(ChangeProductionOrder, !ProductionOrderOpen);
        }

        private void PrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes true, which is different from every reprint path.
            executeLabelPrint(Print, true);
        }

        private void rePrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            executeLabelPrint(RePrint, false);
        }

        private void touchPrintSimpleButton_Click(object sender, EventArgs e)
        {
            executeLabelPrint(Print, true);
        }

        private void touchAddItemSimpleButton_Click(object sender, EventArgs e)
        {
            selectItemSource(touchAddItemSimpleButton);
        }

        private void touchRePrintSimpleButton_Click(object sender, EventArgs e)
        {
            executeLabelPrint(RePrint, false);
        }

        private void touchProductionOrderSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ChangeProductionOrder, !ProductionOrderOpen);
        }

        private void touchPacketBarcodesSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowPacketBarcodes);
        }

        private void touchExitSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PacketPrintSimpleButton_Click(object sender, EventArgs e)
        {
            executeLabelPrint(PrintPacket, false);
        }

        private void PacketRePrintSimpleButton_Click(object sender, EventArgs e)
        {
            executeLabelPrint(RePrintPacket, false);
        }

        private void PacketSelectionSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(TogglePacketSelection);
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each stream is rewound before it is restored, because the previous restore left it
            // at the end.
            defaultOrderLineLayout.Position = 0;
            ProdorderlineGridView.RestoreLayoutFromStream(defaultOrderLineLayout);
            defaultTransactionLayout.Position = 0;
            ProdstlineGridView.RestoreLayoutFromStream(defaultTransactionLayout);
            // Clearing the Tag and the pending position keeps a stored splitter value from being
            // applied again. Then the top panel is given at least 480 pixels.
            leftSplitContainerControl.Tag = null;
            pendingSplitterPosition = null;
            applyMinimumTouchSplitterPosition(MinimumTouchTopPanelHeight);
        }

        private void itemUpSimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Moving continues while the button is held. A MouseUp or MouseLeave stops it.
            startGridMove(ProdorderlineGridControl, -1);
        }

        private void itemDownSimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            startGridMove(ProdorderlineGridControl, 1);
        }

        private void itemDeleteSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteOrderLine);
        }

        private void lineUpSimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            startGridMove(ProdstlineGridControl, -1);
        }

        private void lineDownSimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            startGridMove(ProdstlineGridControl, 1);
        }

        private void itemGridMoveSimpleButton_MouseUp(object sender, MouseEventArgs e)
        {
            stopGridMove();
            // After the move stops, SelectedOrderLineChanged is raised here so the final focused
            // row is reported.
            ApplicationForm.RaiseEvent(SelectedOrderLineChanged);
        }

        private void lineGridMoveSimpleButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Unlike the order-line buttons, stopping a transaction-line move raises no event.
            stopGridMove();
        }

        private void gridMoveSimpleButton_MouseLeave(object sender, EventArgs e)
        {
            stopGridMove();
        }

        private void lineDeleteSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteLine);
        }

        private void ProdorderlineGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Raised only after the Shown handler has set isLoaded. Focus changes during data
            // binding before that are ignored.
            if (isLoaded) ApplicationForm.RaiseEvent(SelectedOrderLineChanged);
        }
    }
}
