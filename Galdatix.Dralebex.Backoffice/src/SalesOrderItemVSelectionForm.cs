/*
 * Shows sales order lines in a read-only grid where the user marks one or many rows, and reports
 * every action through events instead of acting on it. A caller sets SelectionTypes first, which
 * creates the mark selection on the grid view. It then sets OtherList and finally DataSource,
 * whose setter merges the configurable lines and binds the result. The ribbon buttons, grid
 * clicks, double-clicks, the Space key and closing the form only raise events, and subscribers
 * read SelectedItem or SelectedItems. GetDefaultLayout snapshots the grid layout that the status
 * bar button later restores, and _dataSource is kept so that selected rows can be mapped back to
 * the original lines.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Both type arguments are LG_ORFLINE_VIEW, so grid rows, the single selection and the
    /// selection list all share one type, including the merged rows built in setDataSource.
    /// </summary>
    public class SalesOrderItemVSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseDualSelectionListView<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>
    {
        #region Private Variable

        /// <summary>
        /// Stays null until GetDefaultLayout runs, and the reset button reads it.
        /// </summary>
        private MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        private DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW> _markSelection;
        /// <summary>
        /// Holds the lines exactly as given, unmerged. The grid is bound to a separate array built
        /// from them, which is why SelectedItems can look plain rows up here again.
        /// </summary>
        private IList<LG_ORFLINE_VIEW> _dataSource;
        /// <summary>
        /// setDataSource reads only the LGORFLINEREF values of these entries, to decide which lines
        /// of a merged group go into its List.
        /// </summary>
        private IList<PRO_ORDERLINE_VIEW> _otherList;
        #endregion Private Variable

        #region Constructor

        public SalesOrderItemVSelectionForm()
        {
            InitializeComponent();

            // Localization runs after InitializeComponent because it works on the controls that
            // call creates.
            LocalizationManager.LocalizateForm(this, "tr");
            // Applies the short date format only to the order date and due date columns.
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, this.colDATE_, this.colDUEDATE);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Counts rows as the view shows them, after filtering and merging, not the number of
        /// source lines.
        /// </summary>
        public int RowCount { get { return this.selectionListGridView.RowCount; } }

        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        public IList<LG_ORFLINE_VIEW> DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                // Every assignment rebuilds and rebinds the grid immediately. A null value fails
                // inside setDataSource, because Enumerable.Where throws on a null source.
                setDataSource();
            }
        }

        /// <summary>
        /// Only Single and Multi create the mark selection. Any other value keeps the previous one,
        /// which is null if none was set. SelectedItem, SelectedItems and the layout reset all
        /// depend on this being set first.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get
            {
                return this._selectionType;
            }
            set
            {
                _selectionType = value;

                if (value == Common.Enums.SelectionTypes.Single)
                {
                    // Each Single or Multi assignment replaces the previous instance with a new
                    // one on the same view, and this setter does not detach the old one.
                    _markSelection = new DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>(selectionListGridView, false);
                }

                if (value == Common.Enums.SelectionTypes.Multi)
                {
                    _markSelection = new DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>(selectionListGridView, true);
                }
            }
        }

        public LG_ORFLINE_VIEW SelectedItem
        {
            get
            {
                // Returns the row as bound, so it can be a merged row with a negative LOGICALREF,
                // unlike SelectedItems. It throws if SelectionTypes was never set to Single or
                // Multi.
                return this._markSelection.Selection;
            }
        }

        /// <summary>
        /// Selected merged rows are expanded to the lines held in their List. Plain rows are
        /// resolved back to the source lines with the same LOGICALREF. The result therefore never
        /// contains the merged rows themselves.
        /// </summary>
        public IList<LG_ORFLINE_VIEW> SelectedItems
        {
            get
            {
                var res = new List<LG_ORFLINE_VIEW>();
                foreach (var selection in _markSelection.SelectionList)
                {
                    if (selection.CANCONFIGURE == 1)
                        res.AddRange(selection.List);
                    else
                        res.AddRange(_dataSource.Where(p => p.LOGICALREF == selection.LOGICALREF));
                }
                return res;
            }
        }

        /// <summary>
        /// The reset button uses this same instance to detach and reattach around a layout restore.
        /// </summary>
        public DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW> MarkSelection
        {
            get
            {
                return this._markSelection;
            }
        }

        public IList<PRO_ORDERLINE_VIEW> OtherList
        {
            get
            {
                return _otherList;
            }
            set
            {
                _otherList = value;
            }
        }
        #endregion Properties

        #region Public Method

        /// <summary>
        /// The Accept and Cancel handlers only raise these events, so closing the form and reading
        /// the selection are left to the subscribers.
        /// </summary>
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action<object> GridDoubleClick;
        public event Action<object, KeyEventArgs> GridKeyDown;
        public event Action<object> GridClick;

        #endregion Public Method

        #region Event

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.Cancel);
        }

        private void SalesOrderItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        /// <summary>
        /// Runs whenever the visible row count changes, including after filtering, so the caption
        /// follows the filtered count.
        /// </summary>
        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The caption is rebuilt from record_count_ with RowCount formatted by integerFormat,
            // so a filter that leaves 12 rows shows 12, not the source count.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void selectionListGridView_DoubleClick(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(this.GridDoubleClick, sender);
        }

        private void selectionListGridView_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(this.GridClick, sender);
        }

        /// <summary>
        /// Only Space is forwarded, so GridKeyDown handlers see no other key.
        /// </summary>
        private void selectionListGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space)
                return;
            ApplicationForm.RaiseEvent(this.GridKeyDown, sender, e);
        }

        /// <summary>
        /// The mark selection is detached before the saved layout is restored and reattached
        /// afterwards in the same mode. Any SelectionTypes other than Single or Multi throws here.
        /// </summary>
        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MarkSelection.Detach();
            // Saving the layout leaves the stream at its end, so it is rewound before every
            // restore. GetDefaultLayout must have run before this button is used.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == SelectionTypes.Multi) MarkSelection.AttachMulti();
            else if (SelectionTypes == SelectionTypes.Single) MarkSelection.AttachSingle();
            else throw new ArgumentException();
        }

        /// <summary>
        /// Focus starts in the auto filter row, so the user can type a filter at once. This
        /// requires at least two visible columns.
        /// </summary>
        private void SalesOrderItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            this.selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            // Index 1 is the second visible column. With the designer layout this is the order
            // date column, because FICHENO has VisibleIndex 0 and DATE_ has 1.
            this.selectionListGridView.FocusedColumn = (GridColumn)this.selectionListGridView.VisibleColumns[1];
        }

        /// <summary>
        /// Captures the current grid layout as the one the reset button restores. Calling it again
        /// replaces the earlier snapshot.
        /// </summary>
        public void GetDefaultLayout()
        {
            // A new stream is used each time so the snapshot starts empty rather than being
            // appended after an earlier one.
            defaultLayout = new MemoryStream();
            this.selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion Event

        #region Private Methods

        /// <summary>
        /// Lines with CANCONFIGURE 0 pass through unchanged. Lines with CANCONFIGURE 1 are merged
        /// into one row per distinct key, and the quantity fields are summed. For example, two
        /// configurable lines of the same item on the same order with AMOUNT 5 and 3 become one row
        /// with AMOUNT 8. The result is bound sorted by FICHENO.
        /// </summary>
        private void setDataSource()
        {
            // Merged rows get LOGICALREF -1, -2, -3 and so on, in the order AddRange enumerates
            // the groups. This keeps each merged row's key distinct from the others.
            int newLogicalref = -1;
            // The query inside AddRange reads OtherList, so OtherList must be assigned before
            // DataSource whenever any configurable line is present.
            var data = _dataSource.Where(p => p.CANCONFIGURE == 0).ToList();
            // Lines that differ in any of these twelve key fields stay separate rows. Properties
            // outside the key, such as CUSTORDNO, SHIPCODE, DUEDATE and LINEEXP, are never copied,
            // so merged rows show them at their default values.
            data.AddRange(_dataSource.Where(p => p.CANCONFIGURE == 1).GroupBy(orf => new
            {
                orf.ITEMREF,
                orf.ITEMCODE,
                orf.ITEMNAME,
                orf.FICHENO,
                orf.DATE_,
                orf.UNITCODE,
                orf.CANCONFIGURE,
                orf.UOMREF,
                orf.USREF,
                orf.CONVFACT1,
                orf.CONVFACT2,
                orf.ORDFICHEREF
            }).Select(grp => new LG_ORFLINE_VIEW
            {
                LOGICALREF = newLogicalref--,
                ITEMREF = grp.Key.ITEMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                FICHENO = grp.Key.FICHENO,
                DATE_ = grp.Key.DATE_,
                UNITCODE = grp.Key.UNITCODE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                RESTAMOUNT = grp.Sum(p => p.RESTAMOUNT),
                STOCKAMOUNT = grp.Sum(p => p.STOCKAMOUNT),
                SHIPPABLEAMOUNT = grp.Sum(p => p.SHIPPABLEAMOUNT),
                SHIPPEDAMOUNT = grp.Sum(p => p.SHIPPEDAMOUNT),
                ORDEREDAMOUNT = grp.Sum(p => p.ORDEREDAMOUNT),
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                UOMREF = grp.Key.UOMREF,
                USREF = grp.Key.USREF,
                CONVFACT1 = grp.Key.CONVFACT1,
                CONVFACT2 = grp.Key.CONVFACT2,
                ORDFICHEREF = grp.Key.ORDFICHEREF,
                List = grp.Where(p => p.CANCONFIGURE == 1 && OtherList.Select(s => s.LGORFLINEREF).Contains(p.LOGICALREF)).ToList()
            }));

            // OrderBy is stable, so within one FICHENO the plain lines keep their source order and
            // come before the merged rows. ToArray gives the binding source a fixed snapshot
            // rather than a deferred query.
            this.selectionListBindingSource.DataSource = data.OrderBy(p => p.FICHENO).ToArray();
        }

        /// <summary>
        /// Passes when nothing is selected or the selected row has a positive shippable quantity. A
        /// zero or negative quantity shows a message and returns false.
        /// </summary>
        private bool AmountControl()
        {
            // With SHIPPABLEAMOUNT 0 or -2 the message is shown and the check fails, while 0.5
            // passes.
            if (this.SelectedItem == null || this.SelectedItem.SHIPPABLEAMOUNT > 0)
            {
                return true;
            }

            ApplicationForm.ShowInformationMessage(MessageResources.shipable_quantity_must_be_greater_than_0, TitleResources.information);

            return false;
        }

        #endregion Private Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container that owns the binding source and the bar manager, since both are
        /// constructed with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl selectionRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        /// <summary>
        /// The view that the mark selection wraps, whose RowCount feeds the status caption and
        /// whose layout is saved and restored.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        /// <summary>
        /// setDataSource assigns the merged array here, and the grid reads its rows through this
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPNAME;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCUSTORDNO;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCTRACKINGNR;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colORDEREDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTOCKAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPABLEAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colDUEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEEXP;

        /// <summary>
        /// Only the designer container is disposed here, and with it the components created into
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit, EndInit and SuspendLayout bracket the setup so each control applies its
        /// properties together. The view is neither editable nor read-write and shows the auto
        /// filter row that the Shown handler focuses. ITEMNAME2, ITEMNAME3 and LINEEXP are never
        /// made visible, so they start hidden. DOCTRACKINGNR sits at index 8, between the due date
        /// and the unit. The bar manager's status bar is bar2, which carries the row count caption
        /// and the right-aligned layout reset button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.selectionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUSTORDNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCTRACKINGNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDEREDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTOCKAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPABLEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINESPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINEEXP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // selectionRibbonControl
            // 
            this.selectionRibbonControl.ApplicationButtonText = null;
            this.selectionRibbonControl.AutoSizeItems = true;
            this.selectionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.selectionRibbonControl.ExpandCollapseItem.Id = 0;
            this.selectionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.selectionRibbonControl.ExpandCollapseItem,
            this.selectionRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.selectionRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.selectionRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionRibbonControl.MaxItemId = 11;
            this.selectionRibbonControl.Name = "selectionRibbonControl";
            this.selectionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.selectionRibbonPage});
            this.selectionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.selectionRibbonControl.ShowCategoryInCaption = false;
            this.selectionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.selectionRibbonControl.ShowToolbarCustomizeItem = false;
            this.selectionRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.selectionRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.selectionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 7;
            this.cancelBarButtonItem.ImageOptions.LargeImage = Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // selectionRibbonPage
            // 
            this.selectionRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.selectionRibbonPage.Name = "selectionRibbonPage";
            this.selectionRibbonPage.Text = "Satış Sipariş Listesi - Seç";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.Size = new System.Drawing.Size(984, 439);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colCUSTORDNO,
            this.colSHIPCODE,
            this.colSHIPNAME,
            this.colDUEDATE,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colDOCTRACKINGNR,
            this.colSHIPPEDAMOUNT,
            this.colRESTAMOUNT,
            this.colORDEREDAMOUNT,
            this.colSTOCKAMOUNT,
            this.colSHIPPABLEAMOUNT,
            this.colLINESPECODE,
            this.colLINEEXP});
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsBehavior.Editable = false;
            this.selectionListGridView.OptionsBehavior.ReadOnly = true;
            this.selectionListGridView.OptionsMenu.EnableColumnMenu = false;
            this.selectionListGridView.OptionsMenu.EnableFooterMenu = false;
            this.selectionListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.selectionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectionListGridView.OptionsView.ShowGroupPanel = false;
            this.selectionListGridView.OptionsView.ShowIndicator = false;
            this.selectionListGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.selectionListGridView_KeyDown);
            this.selectionListGridView.Click += new System.EventHandler(this.selectionListGridView_Click);
            this.selectionListGridView.DoubleClick += new System.EventHandler(this.selectionListGridView_DoubleClick);
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Sipariş Nu.";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.OptionsColumn.AllowEdit = false;
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Sipariş Tarihi";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.OptionsColumn.AllowEdit = false;
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colCUSTORDNO
            // 
            this.colCUSTORDNO.Caption = "Müşteri Sipariş Numarası";
            this.colCUSTORDNO.FieldName = "CUSTORDNO";
            this.colCUSTORDNO.Name = "colCUSTORDNO";
            this.colCUSTORDNO.Visible = true;
            this.colCUSTORDNO.VisibleIndex = 4;
            // 
            // colSHIPCODE
            // 
            this.colSHIPCODE.Caption = "Sevkiyat Kodu";
            this.colSHIPCODE.FieldName = "SHIPCODE";
            this.colSHIPCODE.Name = "colSHIPCODE";
            this.colSHIPCODE.OptionsColumn.AllowEdit = false;
            this.colSHIPCODE.Visible = true;
            this.colSHIPCODE.VisibleIndex = 5;
            // 
            // colSHIPNAME
            // 
            this.colSHIPNAME.Caption = "Sevkiyat Açıklaması";
            this.colSHIPNAME.FieldName = "SHIPNAME";
            this.colSHIPNAME.Name = "colSHIPNAME";
            this.colSHIPNAME.OptionsColumn.AllowEdit = false;
            this.colSHIPNAME.Visible = true;
            this.colSHIPNAME.VisibleIndex = 6;
            // 
            // colDUEDATE
            // 
            this.colDUEDATE.Caption = "Termin Tarihi";
            this.colDUEDATE.FieldName = "DUEDATE";
            this.colDUEDATE.Name = "colDUEDATE";
            this.colDUEDATE.Visible = true;
            this.colDUEDATE.VisibleIndex = 7;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 9;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Sipariş Miktarı";
            this.colAMOUNT.DisplayFormat.FormatString = "{0:n2}";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 10;
            // 
            // colDOCTRACKINGNR
            // 
            this.colDOCTRACKINGNR.Caption = "Döküman İzleme Numarası";
            this.colDOCTRACKINGNR.FieldName = "DOCTRACKINGNR";
            this.colDOCTRACKINGNR.Name = "colDOCTRACKINGNR";
            this.colDOCTRACKINGNR.Visible = true;
            this.colDOCTRACKINGNR.VisibleIndex = 8;
            // 
            // colSHIPPEDAMOUNT
            // 
            this.colSHIPPEDAMOUNT.Caption = "Sevkedilen Miktar";
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatString = SystemResources.floatFormat;
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSHIPPEDAMOUNT.FieldName = "SHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Name = "colSHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Visible = true;
            this.colSHIPPEDAMOUNT.VisibleIndex = 11;
            // 
            // colRESTAMOUNT
            // 
            this.colRESTAMOUNT.Caption = "Logoda Bekleyen Miktar";
            this.colRESTAMOUNT.DisplayFormat.FormatString = SystemResources.floatFormat;
            this.colRESTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRESTAMOUNT.FieldName = "RESTAMOUNT";
            this.colRESTAMOUNT.Name = "colRESTAMOUNT";
            this.colRESTAMOUNT.Visible = true;
            this.colRESTAMOUNT.VisibleIndex = 12;
            // 
            // colORDEREDAMOUNT
            // 
            this.colORDEREDAMOUNT.Caption = "Emirde Bekleyen Miktar";
            this.colORDEREDAMOUNT.DisplayFormat.FormatString = SystemResources.floatFormat;
            this.colORDEREDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colORDEREDAMOUNT.FieldName = "ORDEREDAMOUNT";
            this.colORDEREDAMOUNT.Name = "colORDEREDAMOUNT";
            this.colORDEREDAMOUNT.Visible = true;
            this.colORDEREDAMOUNT.VisibleIndex = 13;
            // 
            // colSTOCKAMOUNT
            // 
            this.colSTOCKAMOUNT.Caption = "Stok Miktarı";
            this.colSTOCKAMOUNT.DisplayFormat.FormatString = SystemResources.floatFormat;
            this.colSTOCKAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTOCKAMOUNT.FieldName = "STOCKAMOUNT";
            this.colSTOCKAMOUNT.Name = "colSTOCKAMOUNT";
            this.colSTOCKAMOUNT.Visible = true;
            this.colSTOCKAMOUNT.VisibleIndex = 14;
            // 
            // colSHIPPABLEAMOUNT
            // 
            this.colSHIPPABLEAMOUNT.Caption = "Sevkedilebilir Miktar";
            this.colSHIPPABLEAMOUNT.DisplayFormat.FormatString = SystemResources.floatFormat;
            this.colSHIPPABLEAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSHIPPABLEAMOUNT.FieldName = "SHIPPABLEAMOUNT";
            this.colSHIPPABLEAMOUNT.Name = "colSHIPPABLEAMOUNT";
            this.colSHIPPABLEAMOUNT.Visible = true;
            this.colSHIPPABLEAMOUNT.VisibleIndex = 15;
            // 
            // colLINESPECODE
            // 
            this.colLINESPECODE.Caption = "Hareket Özel Kodu";
            this.colLINESPECODE.FieldName = "LINESPECODE";
            this.colLINESPECODE.Name = "colLINESPECODE";
            this.colLINESPECODE.Visible = true;
            this.colLINESPECODE.VisibleIndex = 16;
            // 
            // colLINEEXP
            // 
            this.colLINEEXP.Caption = "Açıklama";
            this.colLINEEXP.FieldName = "LINEEXP";
            this.colLINEEXP.Name = "colLINEEXP";
            this.colLINEEXP.OptionsColumn.AllowEdit = false;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // selectionListBarManager
            // 
            this.selectionListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.selectionListBarManager.DockControls.Add(this.barDockControlTop);
            this.selectionListBarManager.DockControls.Add(this.barDockControlBottom);
            this.selectionListBarManager.DockControls.Add(this.barDockControlLeft);
            this.selectionListBarManager.DockControls.Add(this.barDockControlRight);
            this.selectionListBarManager.Form = this;
            this.selectionListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.doDefaultDesingBarButtonItem});
            this.selectionListBarManager.MaxItemId = 2;
            this.selectionListBarManager.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesingBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Id = 0;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 1;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = Properties.Resources.paint_brush1;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.selectionListBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 534);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 534);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 534);
            // 
            // SalesOrderItemVSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.selectionRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SalesOrderItemVSelectionForm";
            this.ShowIcon = false;
            this.Text = "Satış Sipariş Malzeme Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesOrderItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.SalesOrderItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
