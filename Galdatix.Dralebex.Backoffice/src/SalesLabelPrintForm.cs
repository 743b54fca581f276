/*
 * Holds the state and bindings of a DevExpress label-printing form with four grid tabs (items,
 * order lines, production orders and a second production-order list) and a print list. Callers
 * fill each grid or lookup by assigning a typed List to one of the *DataSource properties, which
 * only swaps the matching BindingSource's DataSource. Choices are read back through the Curr*
 * properties: branch and warehouse getters turn a lookup's EditValue into an int and search the
 * bound list by NR, and row getters cast the focused row of a grid view. The constructor builds
 * the controls first, then runs the four getDefaultLayout calls, then localizes the form to "tr".
 * A list must be assigned before its Curr* getter runs with a value selected, since
 * SingleOrDefault on a null list throws ArgumentNullException.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesLabelPrintForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Backing field for CurrClient. It stays null until the setter runs, and that setter also
        /// writes the client's CODE and DEFINITION_ into the two client button edits.
        /// </summary>
        private LG_CLIENTS_VIEW _currClient;
        /// <summary>
        /// First of four MemoryStream fields held for the form's lifetime, next to the four
        /// getDefaultLayout calls the constructor makes in a fixed order.
        /// </summary>
        private System.IO.MemoryStream defaultLayout;
        private System.IO.MemoryStream defaultLayout2;
        private System.IO.MemoryStream defaultLayout3;
        private System.IO.MemoryStream defaultLayout4;
        private bool isExpand = false;
        private Galdatix.Dralebex.Common.Enums.ProcessTypes _processType;
        public int sourceIndex;

        private bool _stcItemVisible;
        private bool _doProductionVisible;
        #region beridanokuyorekranda

        private DevExpress.XtraGrid.Columns.GridColumn colMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPRDFFICHENO;
        /// <summary>
        /// Standard Windows Forms container in which designer-created components are registered so
        /// they can be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraTab.XtraTabControl listsXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage itemListXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage orderListXtraTabPage;
        private DevExpress.XtraEditors.GroupControl printListGroupControl;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager printListBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem printsRowCountBarStaticItem;
        private DevExpress.XtraBars.BarManager orderListBarManager;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Order-line grid. CurrOrderItem reads its focused row through orderListGridView, and
        /// OrdersDataSource binds its rows through orderListBindingSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl orderListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView orderListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem addOrderItemBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarManager itemListBarManager;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarButtonItem addItemBarButtonItem;
        private DevExpress.XtraBars.Bar bar7;
        /// <summary>
        /// Item grid. CurrItem casts the focused row of itemListGridView to LABEL_ITEMS_VIEW, so
        /// the view must be bound to that type.
        /// </summary>
        private DevExpress.XtraGrid.GridControl itemListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView itemListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// These two edits are written only by the CurrClient setter in this code: code goes to
        /// clientCodeButtonEdit and definition to clientDefinitionButtonEdit.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarStaticItem ordersRowCountBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem itemsRowCountBarStaticItem;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Each BindingSource here sits behind one typed *DataSource property. The getters cast
        /// DataSource back to a List, which works only while it holds that list type or null.
        /// </summary>
        private System.Windows.Forms.BindingSource itemListBindingSource;
        private System.Windows.Forms.BindingSource orderListBindingSource;
        private System.Windows.Forms.BindingSource printListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem doDefaltDesingBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem doDefaltDesingBarButtonItem3;
        /// <summary>
        /// Warehouse and branch lookups of the order tab. CurrWhouse and CurrBranch convert their
        /// EditValue with Convert.ToInt32, so the bound value member must be numeric.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraGrid.GridControl printListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView propertyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGICALREF;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUECODE;
        private DevExpress.XtraGrid.Views.Grid.GridView unitAmountListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE2;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITAMOUNT;
        /// <summary>
        /// Print-list view. PrintsDataSource calls RefreshData on it after a rebind, and
        /// CurrPrintInfo reads its focused row as PRINT_LABEL_INFO.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView printListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELDESIGNREF;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit labelDesignRepoLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colPAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colWIDTH;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colHEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA;
        private DevExpress.XtraGrid.Columns.GridColumn colVOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn colWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPIRATIONDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraBars.BarButtonItem expandBarButtonItem;
        /// <summary>
        /// Production-order tab. ProdordParametr toggles its PageVisible flag, and CurrProdordItem
        /// reads the focused row of prodordGridView.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage prodordTabPage;
        private DevExpress.XtraGrid.GridControl prodordGridControl;
        private System.Windows.Forms.BindingSource prodordListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView prodordGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colACTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colREMAINAMOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem addProdordBarButtonItem;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarStaticItem prodordRowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaltDesingBarButtonItem4;
        private DevExpress.XtraBars.BarManager prodordBarManager;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPEDAMOUNT;
        private DevExpress.XtraBars.BarButtonItem orderBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ItemBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem prodordBarButtonItem;
        private DevExpress.XtraBars.PopupMenu labelPopUpMenu;
        private DevExpress.XtraBars.PopupMenu labelItemPopUpMenu;
        private DevExpress.XtraBars.PopupMenu prodordPopUpMenu;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraBars.BarButtonItem labelCancelBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTLAMOUNT;
        /// <summary>
        /// Panel and group of the item tab's branch and warehouse selectors. SourceParametr shows
        /// or hides both together.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl itemPanelControl;
        private DevExpress.XtraEditors.GroupControl itemGroupControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexItemLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchItemLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource whouseItemBindingSource;
        private System.Windows.Forms.BindingSource branchItemBindingSource;
        private DevExpress.XtraEditors.PanelControl ProductionPanelControl;
        private DevExpress.XtraEditors.GroupControl productionGroupControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexProdordLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchProdordLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource whouseProdordBindingSource;
        private System.Windows.Forms.BindingSource branchProdordBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDUEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEEXP;
        private DevExpress.XtraBars.BarButtonItem multiRePrintBarButtonItem;
        private DevExpress.XtraTab.XtraTabPage qprodordTabPage;
        private DevExpress.XtraGrid.GridControl qProdordGridControl;
        private System.Windows.Forms.BindingSource qProdordListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView qProdordGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Lookups of the second production-order tab. CurrWhouseQProdord and CurrBranchQProdord
        /// resolve them against WhouseQProdordDataSource and BranchQProdordDataSource by NR.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sourceindexQProdordLookUpEdit;
        private System.Windows.Forms.BindingSource whouseQBindingSource;
        private DevExpress.XtraEditors.LookUpEdit branchQProdordLookUpEdit;
        private System.Windows.Forms.BindingSource branchQBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarManager qprodordBarManager;
        private DevExpress.XtraBars.Bar bar10;
        private DevExpress.XtraBars.BarButtonItem addqProdordBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshqBarButtonItem;
        private DevExpress.XtraBars.Bar bar11;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl16;

        /// <summary>
        /// Production-order rows. The getter returns the bound list itself, so changes to it affect
        /// what the grid shows once it refreshes. A DataSource of any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public List<Galdatix.Dralebex.Entity.LABEL_PRODORD_VIEW> ProdordDataSource
        {
            get
            {
                return (List<Entity.LABEL_PRODORD_VIEW>)(prodordListBindingSource.DataSource);
            }
            set
            {
                prodordListBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent creates every control, the layout calls come after
        /// it, and localization runs last so it reaches controls that already exist.
        /// </summary>
        public SalesLabelPrintForm()
        {
            InitializeComponent();
            getDefaultLayout();
            getDefaultLayout2();
            getDefaultLayout3();
            getDefaultLayout4();
            // Localizes every control of this form with the fixed culture key "tr".
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Write-only. After swapping the list it forces printListGridView to re-read rows, so the
        /// print grid shows the new list at once.
        /// </summary>
        public List<PRINT_LABEL_INFO> PrintsDataSource
        {
            set
            {
                printListBindingSource.DataSource = value;
                printListGridView.RefreshData();
            }
        }

        /// <summary>
        /// Items tab rows. Assigning a list does not change the selected tab, unlike
        /// OrdersDataSource.
        /// </summary>
        public List<LABEL_ITEMS_VIEW> ItemsDataSource
        {
            get
            {
                return (List<LABEL_ITEMS_VIEW>)itemListBindingSource.DataSource;
            }
            set
            {
                itemListBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Besides rebinding, the setter brings the order-line tab to the front, so each load of
        /// orders moves the user to that tab.
        /// </summary>
        public List<LABEL_ORFLINE_VIEW> OrdersDataSource
        {
            get
            {
                return (List<LABEL_ORFLINE_VIEW>)orderListBindingSource.DataSource;
            }
            set
            {
                orderListBindingSource.DataSource = value;
                listsXtraTabControl.SelectedTabPage = this.orderListXtraTabPage;
            }
        }

        /// <summary>
        /// Label designs. The getter casts back to List&lt;LABEL_DESIGN&gt;, and CurrLabelDesign is
        /// a separate value that this property does not update.
        /// </summary>
        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return (List<LABEL_DESIGN>)labelDesignBindingSource.DataSource; }
            set { labelDesignBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Branch list for the order tab. CurrBranch searches it by NR, so it must be set before
        /// CurrBranch is read while a branch is selected.
        /// </summary>
        public List<LG_BRANCH_VIEW> BranchDataSource
        {
            get { return (List<LG_BRANCH_VIEW>)branchBindingSource.DataSource; }
            set { branchBindingSource.DataSource = value; }
        }

        public List<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return (List<LG_WHOUSE_VIEW>)whouseBindingSource.DataSource; }
            set { whouseBindingSource.DataSource = value; }
        }

        public List<LG_BRANCH_VIEW> BranchItemDataSource
        {
            get { return (List<LG_BRANCH_VIEW>)branchItemBindingSource.DataSource; }
            set { branchItemBindingSource.DataSource = value; }
        }

        public List<LG_WHOUSE_VIEW> WhouseItemDataSource
        {
            get { return (List<LG_WHOUSE_VIEW>)whouseItemBindingSource.DataSource; }
            set { whouseItemBindingSource.DataSource = value; }
        }

        public List<LG_BRANCH_VIEW> BranchProdordDataSource
        {
            get { return (List<LG_BRANCH_VIEW>)branchProdordBindingSource.DataSource; }
            set { branchProdordBindingSource.DataSource = value; }
        }

        public List<LG_WHOUSE_VIEW> WhouseProdordDataSource
        {
            get { return (List<LG_WHOUSE_VIEW>)whouseProdordBindingSource.DataSource; }
            set { whouseProdordBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The getter returns null when EditValue is null or prints as empty. Otherwise it converts
        /// EditValue to int and returns the one branch with that NR. Example: EditValue 3 gives the
        /// branch with NR 3, no match gives null, and two branches with NR 3 make SingleOrDefault
        /// throw InvalidOperationException. A non-numeric string throws FormatException.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranch
        {
            get
            {
                if (branchLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return BranchDataSource.SingleOrDefault(b => b.NR == Convert.ToInt32(branchLookUpEdit.EditValue));
                }
            }
            set
            {
                // The setter only moves the lookup to value.NR. A null value throws
                // NullReferenceException, and the getter finds the branch again only if that NR is
                // in BranchDataSource.
                branchLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Same steps as CurrBranch, applied to sourceindexLookUpEdit and WhouseDataSource: null or
        /// empty gives null, a unique NR match gives that warehouse, and duplicates throw.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouse
        {
            get
            {
                if (sourceindexLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return WhouseDataSource.SingleOrDefault(w => w.NR == Convert.ToInt32(sourceindexLookUpEdit.EditValue));
                }
            }
            set
            {
                // A null warehouse throws NullReferenceException here; otherwise the lookup simply
                // takes its NR.
                sourceindexLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Item tab branch. Same null and empty handling and NR matching as CurrBranch, but reads
        /// branchItemLookUpEdit and BranchItemDataSource.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranchItem
        {
            get
            {
                if (branchItemLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchItemLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return BranchItemDataSource.SingleOrDefault(b => b.NR == Convert.ToInt32(branchItemLookUpEdit.EditValue));
                }
            }
            set
            {
                branchItemLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Item tab warehouse. Resolves sourceindexItemLookUpEdit against WhouseItemDataSource by
        /// NR, and returns null when nothing is selected.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouseItem
        {
            get
            {
                if (sourceindexItemLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexItemLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return WhouseItemDataSource.SingleOrDefault(w => w.NR == Convert.ToInt32(sourceindexItemLookUpEdit.EditValue));
                }
            }
            set
            {
                sourceindexItemLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Production-order tab branch. Reads branchProdordLookUpEdit and returns the single match
        /// by NR from BranchProdordDataSource.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranchProdord
        {
            get
            {
                if (branchProdordLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchProdordLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return BranchProdordDataSource.SingleOrDefault(b => b.NR == Convert.ToInt32(branchProdordLookUpEdit.EditValue));
                }
            }
            set
            {
                branchProdordLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Production-order tab warehouse. Same steps, using sourceindexProdordLookUpEdit and
        /// WhouseProdordDataSource.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouseProdord
        {
            get
            {
                if (sourceindexProdordLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexProdordLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return WhouseProdordDataSource.SingleOrDefault(w => w.NR == Convert.ToInt32(sourceindexProdordLookUpEdit.EditValue));
                }
            }
            set
            {
                sourceindexProdordLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Branch of the second production-order tab. Returns null for an empty selection,
        /// otherwise the single BranchQProdordDataSource entry whose NR equals the converted
        /// EditValue.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranchQProdord
        {
            get
            {
                if (branchQProdordLookUpEdit.EditValue == null || String.IsNullOrEmpty(branchQProdordLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return BranchQProdordDataSource.SingleOrDefault(b => b.NR == Convert.ToInt32(branchQProdordLookUpEdit.EditValue));
                }
            }
            set
            {
                branchQProdordLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Warehouse of the second production-order tab, matched by NR in WhouseQProdordDataSource.
        /// The setter, like the others, throws on a null argument.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouseQProdord
        {
            get
            {
                if (sourceindexQProdordLookUpEdit.EditValue == null || String.IsNullOrEmpty(sourceindexQProdordLookUpEdit.EditValue.ToString()))
                {
                    return null;
                }
                else
                {
                    return WhouseQProdordDataSource.SingleOrDefault(w => w.NR == Convert.ToInt32(sourceindexQProdordLookUpEdit.EditValue));
                }
            }
            set
            {
                sourceindexQProdordLookUpEdit.EditValue = value.NR;
            }
        }

        /// <summary>
        /// Read-only. Casts the focused order-grid row. A null row passes through the cast as null,
        /// so callers must check for it before using members.
        /// </summary>
        public LABEL_ORFLINE_VIEW CurrOrderItem
        {
            get
            {
                return (LABEL_ORFLINE_VIEW)orderListGridView.GetFocusedRow();
            }
        }

        /// <summary>
        /// The getter returns the stored client. The setter stores it and then copies its CODE and
        /// DEFINITION_ into the edits, so assigning null throws NullReferenceException after the
        /// field has already been set.
        /// </summary>
        public Galdatix.Dralebex.Entity.LG_CLIENTS_VIEW CurrClient
        {
            get
            {
                return _currClient;
            }
            set
            {
                this._currClient = value;
                clientCodeButtonEdit.Text = _currClient.CODE;
                clientDefinitionButtonEdit.Text = _currClient.DEFINITION_;

            }
        }

        /// <summary>
        /// Read-only. Focused row of the item grid, typed as LABEL_ITEMS_VIEW.
        /// </summary>
        public LABEL_ITEMS_VIEW CurrItem
        {
            get
            {
                return (LABEL_ITEMS_VIEW)itemListGridView.GetFocusedRow();
            }
        }

        /// <summary>
        /// Read-only. Focused row of the production-order grid, typed as LABEL_PRODORD_VIEW.
        /// </summary>
        public LABEL_PRODORD_VIEW CurrProdordItem
        {
            get
            {
                return (LABEL_PRODORD_VIEW)prodordGridView.GetFocusedRow();
            }
        }

        /// <summary>
        /// Read-only. Focused print-list row, the entry the user has selected there.
        /// </summary>
        public PRINT_LABEL_INFO CurrPrintInfo
        {
            get
            {
                return (PRINT_LABEL_INFO)printListGridView.GetFocusedRow();
            }
        }

        /// <summary>
        /// Plain stored value. Nothing in this code ties it to labelDesignBindingSource or to the
        /// design column of the print grid.
        /// </summary>
        public LABEL_DESIGN CurrLabelDesign { get; set; }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Write-only switch: false hides the production-order tab page and true shows it again.
        /// </summary>
        public bool ProdordParametr
        {
            set
            {
                prodordTabPage.PageVisible = value;
            }
        }
        /// <summary>
        /// Write-only switch that sets the same visibility on both the item tab's selector panel
        /// and its group box.
        /// </summary>
        public bool SourceParametr
        {
            set
            {
                itemPanelControl.Visible = value;
                itemGroupControl.Visible = value;
            }
        }
        #endregion



        #region QprodordItems

        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERFICHENO;
        /// <summary>
        /// A BarStaticItem shows text in a bar without a click action, like the row-count items
        /// declared above.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem defaultPrinterNameBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPRDSPECODE;

        #endregion
    }
}
