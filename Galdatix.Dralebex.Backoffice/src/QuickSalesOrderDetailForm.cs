/*
 * Runs a DevExpress WinForms screen for one ORDERFICHE and its PRO_ORDERLINE_VIEW lines, and
 * exposes what a caller needs through the IOrderDetailView properties. Most data properties just
 * pass a list through to a BindingSource. A few setters also change the screen: LineDataSource
 * picks the caption of the order-number column, ProcessType hides or disables commands, and
 * CurrInvoice or CurrDispatch copy header values into the editors and lock parts of the form.
 * InvoiceMode and DispatchMode only store flags that InvoiceAndDispatchMode later applies, so
 * callers set those two first. The constructor builds the controls, runs two setup routines and
 * then localizes the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickSalesOrderDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        #region Property And Fields
        /// <summary>
        /// Keeps the list exactly as the caller passed it. The grid is bound to the list produced
        /// by ApplicationMethods.GetOrderLineDataSource instead, so the LineDataSource getter
        /// returns this raw list and not what the grid shows.
        /// </summary>
        IList<PRO_ORDERLINE_VIEW> _lineDataSource;
        MemoryStream defaultLayout;
        /// <summary>
        /// Backing value for ProcessType. The setter changes toolbar items and columns as a side
        /// effect, so assigning this field directly would skip those changes.
        /// </summary>
        ProcessTypes _processType;
        ItemFillParameterValue _itemFillType;
        /// <summary>
        /// The next three fields back CurrClient, CurrInvoice and CurrDispatch. Their setters copy
        /// values into the editors only when the new value is non-null.
        /// </summary>
        private LG_CLIENTS_VIEW _currClient;
        private LG_INVOICE_VIEW _currInvoice;
        private LG_DISPATCH_VIEW _currDispatch;
        private bool isCheckAllClicked = false;
        private bool isTerminalCheckClicked = false;
        private bool _transferUnitVisible;
        /// <summary>
        /// These three flags are kept apart on purpose. InvoiceMode and DispatchMode only store
        /// _invoiceVisibility and _dispatchVisibility, and only the InvoiceAndDispatchMode setter
        /// passes them on to the layout routine.
        /// </summary>
        private bool _invoiceAndDispatchMode = false;
        private bool _invoiceVisibility = false;
        private bool _dispatchVisibility = false;
        private DevExpress.XtraGrid.Columns.GridColumn colTUNITCODE;
        private TRANS_CARD _currTransCard;
        private bool _transferLineVisibllity = false;

        /// <summary>
        /// The property setters below write directly to these controls and binding sources, so each
        /// setter assumes the control it touches already exists.
        /// </summary>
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
        private BarButtonItem detailLineNewOrderBarButtonItem;
        private BarButtonItem detailLineNewItemBarButtonItem;
        private BarButtonItem doDefaultDesignBarButtonItem;
        private BarSubItem detailLineViewBarSubItem;
        private BarButtonItem detailLineViewOrderBarButtonItem;
        private BarButtonItem detailLineViewItemBarButtonItem;
        private CheckEdit checkAllTerminalsCheckEdit;
        private BarButtonItem detailLineMsssenuNewBarSubItem;
        private BarSubItem detailLineMenuNewBarSubItem;
        private BarButtonItem detailLineMenuNewOrderBarButtonItem;
        private BarButtonItem detailLineMenuNewItemBarButtonItem;
        private BarButtonItem detailLineMenuDeleteBarButtonItem;
        private BarSubItem detailLineMenuViewBarSubItem;
        private BarButtonItem detailLineMenuViewOrderBarButtonItem;
        private BarButtonItem detailLineMenuViewItemBarButtonItem;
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
        private BarButtonItem detailLineNewOfferBarButtonItem;
        private BarButtonItem detailLineViewOfferBarButtonItem;
        private BarButtonItem detailLineMenuNewOfferBarButtonItem;
        private BarButtonItem detailLineMenuViewOfferBarButtonItem;
        private BarButtonItem detailLineMenuStcItemBarButtonItem;
        private BarCheckItem orderControlBarCheckItem;
        private BarCheckItem packingBarCheckItem;
        private RepositoryItemLookUpEdit tunitRepositoryItemLookUpEdit;
        private BarButtonItem detailLineResetLineBarButtonItem;
        private BarButtonItem detailLineMenuPasteButtonItem;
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
        private PanelControl inoviceAndDispatchInfosPanelControl;
        private GroupControl invoiceInfosGroupControl;
        private ButtonEdit invoiceNoButtonEdit;
        private LabelControl labelControl13;
        private CheckEdit escrowCheckEdit;
        private GroupControl transInfoGroupControl;
        private TextEdit transTonnageTextEdit;
        private ButtonEdit transDriverButtonEdit;
        private ButtonEdit transPlateButtonEdit;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl14;
        private BarButtonItem detailLineLabelPrintBarButtonItem;
        private GridColumn colDESCRIPTION;
        private LookUpEdit barcodeReservationTypeLookUpEdit;
        private LabelControl labelControl15;
        private BindingSource barcodeReservationTypeBindingSource;
        private BarCheckItem hideEqualDataBarCheckItem;
        private GroupControl dispatchInfosGroupControl;
        private ButtonEdit dispatchNoButtonEdit;
        private LabelControl labelControl16;
        private BarButtonItem detailLineTransferLineBarButtonItem;
        private LookUpEdit packingTypeLookUpEdit;
        private LabelControl labelControl17;
        private BindingSource packingTypeBindingSource;

        /// <summary>
        /// Satır sayısını verir
        /// </summary>
        public int RowCount
        {
            // Reads the row count from the main line grid view rather than from LineDataSource, so
            // it reflects what that view currently holds.
            get { return this.orderLineGridView.RowCount; }
        }
        /// <summary>
        /// Ekran açılış türü
        /// </summary>
        public ShowTypes ShowTypes { get; set; }
        /// <summary>
        /// Fiş verisi
        /// </summary>
        public ORDERFICHE DataSource
        {
            // Casts whatever the binding source holds, so this returns the last ORDERFICHE that
            // was assigned.
            get { return (ORDERFICHE)this.detailBindingSource.DataSource; }
            set { this.detailBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Fiş Satır Verisi
        /// </summary>
        public IList<PRO_ORDERLINE_VIEW> LineDataSource
        {
            get
            {
                return _lineDataSource;
            }
            set
            {
                // The value must be non-null, because the Any checks below enumerate it. The raw
                // list is stored before the binding source gets the converted list.
                _lineDataSource = value;
                // After rebinding, RefreshData makes the view redraw from the new binding source.
                this.detailLineBindingSource.DataSource = ApplicationMethods.GetOrderLineDataSource(_lineDataSource);
                this.orderLineGridView.RefreshData();

                // The caption depends on which reference kinds occur anywhere in the list. For
                // example, with three lines where two have LGORFLINEREF set and one has
                // LGOFFTRANSREF set, both checks pass and the caption becomes ORDERCONTRACTNO.
                if (_lineDataSource.Any(p => p.LGORFLINEREF != null))
                {
                    if (_lineDataSource.Any(p => p.LGOFFTRANSREF != null))
                    {
                        this.colORFICHENO.Caption = EntityResources.ORDERCONTRACTNO;
                        return;
                    }
                }
                // Reached only when the list does not hold both kinds. Any LGORFLINEREF gives
                // ORDERNO, and otherwise any LGOFFTRANSREF gives CONTRACTNO. If neither reference
                // appears, the caption keeps its previous text.
                if (_lineDataSource.Any(p => p.LGORFLINEREF != null))
                {
                    this.colORFICHENO.Caption = EntityResources.ORDERNO;
                    return;
                }
                else if (_lineDataSource.Any(p => p.LGOFFTRANSREF != null))
                {
                    this.colORFICHENO.Caption = EntityResources.CONTRACTNO;
                }
            }
        }
        /// <summary>
        /// Filiyam veri kaynağı
        /// </summary>
        public IList<LG_BRANCH_VIEW> BranchDataSource
        {
            get
            {
                // Returns the list last assigned to the branch binding source. The setter does no
                // copying or validation.
                return (IList<LG_BRANCH_VIEW>)this.branchBindingSource.DataSource;
            }
            set
            {
                this.branchBindingSource.DataSource = value;
            }
        }
        /// <summary>
        /// Deposu  veri kaynağı
        /// </summary>
        public IList<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (IList<LG_WHOUSE_VIEW>)this.whouseBindingSource.DataSource; }
            set { this.whouseBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Sevk türü veri kaynağı
        /// </summary>
        public IList<SHIP_TYPE_DEFINITION> ShipTypeDataSource
        {
            get { return (IList<SHIP_TYPE_DEFINITION>)this.shipTypeBindingSource.DataSource; }
            set { this.shipTypeBindingSource.DataSource = value; }
        }

        public object TransferTypeDataSource
        {
            // Kept untyped, unlike the other list properties, so any object the binding source
            // accepts can be assigned.
            get { return this.transferTypeBindingSource.DataSource; }
            set { this.transferTypeBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Terminal  veri kaynağı
        /// </summary>
        public IList<TERMINAL> TerminalDataSource
        {
            get { return (IList<TERMINAL>)terminalBindingSource.DataSource; }
            set { terminalBindingSource.DataSource = value; }
        }

        /// <summary>
        /// A plain auto-property. Nothing in this form binds it to the unit lookups, so assigning
        /// it does not change any editor.
        /// </summary>
        public IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

        /// <summary>
        /// Ekranın yapısı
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
                // The Logo transfer command is shown only in Transfer mode and hidden for every
                // other process type.
                this.logoTransferBarButtonItem.Visibility = (_processType == ProcessTypes.Transfer) ? BarItemVisibility.Always : BarItemVisibility.Never;

                if (_processType == ProcessTypes.Transfer)
                {
                    // In Transfer mode the amount column is removed from the view's column
                    // collection, not just hidden. Setting a different process type later does not
                    // add it back.
                    this.orderLineGridView.Columns.Remove(this.colAMOUNT);
                }


                // View and Transfer make the whole form read-only and hide save, then switch off
                // the line add, delete and reset commands. Nothing in this setter re-enables them,
                // so moving to another process type later leaves them disabled.
                if (_processType == ProcessTypes.View || _processType == ProcessTypes.Transfer)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    this.saveBarButtonItem.Visibility = BarItemVisibility.Never;

                    this.detailLineNewBarSubItem.Enabled = false;
                    this.detailLineDeleteBarButtonItem.Enabled = false;
                    this.detailLineMenuNewBarSubItem.Enabled = false;
                    this.detailLineMenuDeleteBarButtonItem.Enabled = false;
                    this.detailLineNewOrderBarButtonItem.Enabled = false;
                    this.detailLineNewItemBarButtonItem.Enabled = false;

                    this.autoTransferBarCheckItem.Enabled = false;
                    this.orderControlBarCheckItem.Enabled = false;
                    this.packingBarCheckItem.Enabled = false;
                    this.detailLineResetLineBarButtonItem.Enabled = false;
                    // The hide-equal-data toggle is made visible only for View and Transfer.
                    this.hideEqualDataBarCheckItem.Visibility = BarItemVisibility.Always;
                }

                // Print is shown in the two read-only modes.
                if (_processType == ProcessTypes.Transfer || _processType == ProcessTypes.View)
                {
                    this.printBarButtonItem.Visibility = BarItemVisibility.Always;
                }
            }
        }
        public IList<int> SelectedTerminals
        {
            get
            {
                // Returns the positions of the checked items in the list, not terminal LOGICALREF
                // values. This is a different meaning from the values the setter accepts.
                return this.terminalCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
            }
            set
            {
                // Each value is treated as a terminal LOGICALREF. Items are only checked here;
                // items that were already checked stay checked. For example, with terminals 10, 20
                // and 30 bound in that order, setting [20] checks position 1.
                foreach (int item in value)
                {
                    // This reads TerminalDataSource, so the terminal list has to be bound before
                    // this setter runs.
                    int index = this.terminalCheckedListBoxControl.FindItem(this.TerminalDataSource.FirstOrDefault(p => p.LOGICALREF == item));
                    // A result of -1 means the terminal is not in the list, and that value is
                    // skipped.
                    if (index != -1)
                    {
                        this.terminalCheckedListBoxControl.SetItemChecked(index, true);
                    }
                }
            }
        }
        #region IOrderDetailView Members
        /// <summary>
        /// Seçili satırı verir
        /// </summary>
        public PRO_ORDERLINE_VIEW SelectedLine
        {
            get
            {
                bool isParentView = this.orderLineGridControl.FocusedView.IsDetailView; // Detay gridinde miyiz
                // Takes the focused row of whichever grid view has focus, so while a detail view
                // is focused the result is that view's row rather than the master line. The
                // focused row must be a PRO_ORDERLINE_VIEW or null, or the cast fails.
                PRO_ORDERLINE_VIEW currentRow = (PRO_ORDERLINE_VIEW)(this.orderLineGridControl.FocusedView as GridView).GetFocusedRow();

                return currentRow;
            }
        }
        /// <summary>
        /// Seçili alt satırı verir
        /// </summary>
        public PRO_ORDERLINE_VIEW SelectedChildLine { get; set; }
        /// <summary>
        /// Fiş satırı var mı
        /// </summary>
        public bool HasOrderline { get; set; }
        /// <summary>
        /// Stok satırı var mı
        /// </summary>
        public bool HasStline { get; set; }
        /// <summary>
        /// Sipariş satırı var mı
        /// </summary>
        public bool HasOrfline { get; set; }
        /// <summary>
        /// Miktar fazlalığı var mı
        /// </summary>
        public bool IsAmountValid { get; set; }

        public bool InvoiceMode
        {
            get
            {
                // Only stores the flag. It takes effect the next time InvoiceAndDispatchMode is
                // set.
                return _invoiceVisibility;
            }
            set
            {
                _invoiceVisibility = value;
            }
        }

        public bool DispatchMode
        {
            get { return _dispatchVisibility; }
            set { _dispatchVisibility = value; }
        }

        public bool InvoiceAndDispatchMode
        {
            get { return _invoiceAndDispatchMode; }
            set
            {
                _invoiceAndDispatchMode = value;
                // Shows or hides the invoice-and-dispatch panel first. The layout routine then
                // runs with whatever invoice and dispatch flags were set before this call.
                this.inoviceAndDispatchInfosPanelControl.Visible = _invoiceAndDispatchMode;
                InoviceAndDispatchInfosDesign(_invoiceVisibility, _dispatchVisibility);
            }
        }

        public TRANS_CARD CurrTransCard
        {
            get { return _currTransCard; }
            set
            {
                // A null card is stored, but the plate, driver and tonnage editors keep their
                // previous text.
                _currTransCard = value;
                if (_currTransCard != null)
                {
                    this.transPlateButtonEdit.Text = _currTransCard.PLATE;
                    this.transDriverButtonEdit.Text = _currTransCard.DRIVERNAME;
                    // Tonnage is written as text using ToString, with no number formatting
                    // applied.
                    this.transTonnageTextEdit.Text = _currTransCard.TONNAGE.ToString();
                }
            }
        }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            set
            {
                // As with the other Curr setters, null is stored without clearing the client code,
                // name or shipping editors.
                _currClient = value;
                if (_currClient != null)
                {
                    this.clientCodeButtonEdit.EditValue = _currClient.CODE;
                    this.clientDefinitionButtonEdit.EditValue = _currClient.DEFINITION_;
                    this.shipInfoTextEdit.EditValue = _currClient.SHIPINFONAME;
                }
            }
        }

        public LG_INVOICE_VIEW CurrInvoice
        {
            get { return _currInvoice; }
            set
            {
                // A non-null invoice overwrites the client, shipping, branch and warehouse
                // editors. If CurrDispatch is set afterwards, its values replace these.
                _currInvoice = value;
                if (_currInvoice != null)
                {
                    this.invoiceNoButtonEdit.EditValue = _currInvoice.FICHENO;
                    this.clientCodeButtonEdit.EditValue = _currInvoice.CLIENTCODE;
                    this.clientDefinitionButtonEdit.EditValue = _currInvoice.CLIENTNAME;
                    this.shipInfoTextEdit.EditValue = _currInvoice.SHIPINFONAME;
                    this.branchLookUpEdit.EditValue = _currInvoice.BRANCH;
                    this.sourceindexLookUpEdit.EditValue = _currInvoice.SOURCEINDEX;

                    // Locks the warehouse, client, line and dispatch groups. The invoice group
                    // itself stays editable. Nothing here unlocks them again when a null invoice
                    // is set later.
                    ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.clientGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.dispatchInfosGroupControl, true);

                    // Turns off the new, delete and view commands in both the toolbar and the
                    // popup menu, so lines cannot be changed from either one.
                    this.detailLineNewBarSubItem.Enabled = false;
                    this.detailLineDeleteBarButtonItem.Enabled = false;
                    this.detailLineViewBarSubItem.Enabled = false;
                    this.detailLineMenuNewBarSubItem.Enabled = false;
                    this.detailLineMenuDeleteBarButtonItem.Enabled = false;
                    this.detailLineMenuViewBarSubItem.Enabled = false;
                }
            }
        }

        public LG_DISPATCH_VIEW CurrDispatch
        {
            get { return _currDispatch; }
            set
            {
                // Mirrors CurrInvoice, except that it fills the dispatch number and locks the
                // invoice group instead of the dispatch group.
                _currDispatch = value;
                if (_currDispatch != null)
                {
                    this.dispatchNoButtonEdit.EditValue = _currDispatch.FICHENO;
                    this.clientCodeButtonEdit.EditValue = _currDispatch.CLIENTCODE;
                    this.clientDefinitionButtonEdit.EditValue = _currDispatch.CLIENTNAME;
                    this.shipInfoTextEdit.EditValue = _currDispatch.SHIPINFONAME;
                    this.branchLookUpEdit.EditValue = _currDispatch.BRANCH;
                    this.sourceindexLookUpEdit.EditValue = _currDispatch.SOURCEINDEX;

                    // Once both CurrInvoice and CurrDispatch have been set to non-null values,
                    // both the invoice group and the dispatch group are locked.
                    ApplicationForm.ReadOnlyControl(this.whouseInfoGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.clientGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.detailLineGroupControl, true);
                    ApplicationForm.ReadOnlyControl(this.invoiceInfosGroupControl, true);

                    // Disables the same six line commands as CurrInvoice does.
                    this.detailLineNewBarSubItem.Enabled = false;
                    this.detailLineDeleteBarButtonItem.Enabled = false;
                    this.detailLineViewBarSubItem.Enabled = false;
                    this.detailLineMenuNewBarSubItem.Enabled = false;
                    this.detailLineMenuDeleteBarButtonItem.Enabled = false;
                    this.detailLineMenuViewBarSubItem.Enabled = false;
                }
            }
        }
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Runs InitializeComponent first, because the setup routines and property setters work on
        /// the controls. Localization runs last, over the fully prepared form.
        /// </summary>
        public QuickSalesOrderDetailForm()
        {
            this.InitializeComponent();
            this.getDefaultLayout();
            this.initialForm();

            // Localizes the finished form using the "tr" culture code.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #endregion
    }
}
