/*
 * Shows offer lines in a read-only DevExpress grid from which the user picks one row or several,
 * and reports the outcome to its owner only through events. Setting DataSource rebuilds the rows:
 * plain lines are shown as they are, and configurable lines are folded into summed rows that carry
 * the underlying lines in List. SelectionTypes creates the mark selection that SelectedItem and
 * SelectedItems read, so it must be set before either is used. OtherList must be set before
 * DataSource, and GetDefaultLayout must run before the default-design button is used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using DevExpress.XtraGrid.Views.Grid;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Accept, Cancel and ClosedView are only raised here; the form neither checks the selection
    /// nor closes itself, so the subscriber decides what happens next.
    /// </summary>
    public class QuickSalesOfferVSelectionForm : XtraForm, IBaseDualSelectionListView<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW>
    {
        /// <summary>
        /// Stays null until GetDefaultLayout runs, and the default-design button reads it.
        /// </summary>
        private System.IO.MemoryStream defaultLayout;

        /// <summary>
        /// InitializeComponent must run first, because localization and the date format act on the
        /// columns it creates.
        /// </summary>
        public QuickSalesOfferVSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(Properties.SystemResources.shortdateFormat, colDATE_);
        }

        /// <summary>
        /// Counts rows in the view, not in _dataSource, so three configurable lines folded into one
        /// row count as one.
        /// </summary>
        public int RowCount { get => this.selectionListGridView.RowCount; }

        public ShowTypes ShowTypes { get; set; }

        private Common.Enums.SelectionTypes _selectionType;

        /// <summary>
        /// Null until SelectionTypes is set to Single or Multi; it is bound to
        /// selectionListGridView, and its last argument is true for Multi.
        /// </summary>
        private DualMarkSelection<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW> _markSelection;

        /// <summary>
        /// Holds the unfolded source lines; SelectedItems looks back into it to expand plain rows.
        /// </summary>
        private IList<LG_OFFERLN_VIEW> _dataSource;

        public IList<LG_OFFERLN_VIEW> DataSource
        {
            get
            {
                return _dataSource;
            }

            set
            {
                // Every assignment rebuilds the grid rows; assigning null makes the Where calls in
                // setDataSource throw ArgumentNullException.
                _dataSource = value;
                setDataSource();
            }
        }

        public Common.Enums.SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;
                // Only Single and Multi create a mark selection. Any other value keeps the
                // previous one, or none.
                if (value == Common.Enums.SelectionTypes.Single)
                {
                    _markSelection = new DualMarkSelection<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW>(selectionListGridView, false);
                }
                if (value == Common.Enums.SelectionTypes.Multi)
                {
                    _markSelection = new DualMarkSelection<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW>(selectionListGridView, true);
                }
            }
        }

        /// <summary>
        /// Returns the row as displayed, so a folded row comes back with its negative LOGICALREF
        /// and summed amounts, not expanded as SelectedItems would expand it.
        /// </summary>
        public LG_OFFERLN_VIEW SelectedItem { get { return _markSelection.Selection; } }

        public IList<LG_OFFERLN_VIEW> SelectedItems
        {
            get
            {
                List<LG_OFFERLN_VIEW> listAdd = new List<LG_OFFERLN_VIEW>();
                // A folded row expands back to the lines kept in its List. A plain row is matched
                // in _dataSource by LOGICALREF, so every source line with that ref is returned.
                // SelectionTypes must be set first, or _markSelection is null.
                foreach (var selection in _markSelection.SelectionList)
                {
                    // For example, a marked folded row -1 adds the lines in its List, while a
                    // marked plain row with LOGICALREF 42 adds every source line whose ref is 42,
                    // so duplicate refs add more than one line.
                    if (selection.CANCONFIGURE == 1)
                        listAdd.AddRange(selection.List);
                    else
                        listAdd.AddRange(_dataSource.Where(p => p.LOGICALREF == selection.LOGICALREF));
                }

                return listAdd;
            }
        }

        public DualMarkSelection<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW> MarkSelection { get => _markSelection; }

        public event System.Action ClosedView;

        public event System.Action Accept;

        public event System.Action Cancel;

        public event System.Action<object> GridDoubleClick;

        public event System.Action<object, KeyEventArgs> GridKeyDown;

        public event System.Action<object> GridClick;

        /// <summary>
        /// Each of these handlers only forwards the click to its event through
        /// ApplicationForm.RaiseEvent.
        /// </summary>
        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        /// <summary>
        /// ClosedView is raised after the form has closed, whichever way it was closed.
        /// </summary>
        private void QuickSalesOrderSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so the caption follows filtering
            // as well as new data.
            this.rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, this.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void selectionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // The sender passed on is the grid view, not the form, so subscribers can read the
            // focused row from it.
            ApplicationForm.RaiseEvent<object>(GridDoubleClick, sender);
        }

        private void selectionListGridView_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent<object>(GridClick, sender);
        }

        private void selectionListGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Space is never forwarded to GridKeyDown subscribers.
            if (e.KeyCode == Keys.Space) return;
            // Every other key, including Enter and Escape, reaches subscribers along with its
            // KeyEventArgs.
            ApplicationForm.RaiseEvent<object, KeyEventArgs>(GridKeyDown, sender, e);
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The mark selection is detached before the stored layout is restored and then
            // attached again in the current mode. A mode other than Multi or Single throws.
            this.MarkSelection.Detach();
            // GetDefaultLayout must have run first. Saving or an earlier restore leaves the stream
            // at its end, so it is rewound before each read.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            // The mode is read again at this point, so it must still match the mode the mark
            // selection was created for.
            if (SelectionTypes == Common.Enums.SelectionTypes.Multi)
                this.MarkSelection.AttachMulti();
            else if (SelectionTypes == Common.Enums.SelectionTypes.Single)
                this.MarkSelection.AttachSingle();
            else
                throw new ArgumentException();
        }

        private void QuickSalesOrderSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Focus starts in the auto-filter row on the second visible column, so the grid needs
            // at least two visible columns when shown.
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        /// <summary>
        /// Call this after the grid is set up and before the user changes the layout, since the
        /// default-design button restores exactly this snapshot.
        /// </summary>
        public void GetDefaultLayout()
        {
            // Each call replaces the snapshot with a new stream, so only the latest call counts.
            defaultLayout = new MemoryStream();

            this.selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        private void setDataSource()
        {
            // The Select lambda captures and decrements this counter once per group, so the first
            // folded row gets -1.
            var i = -1;
            // Lines with CANCONFIGURE 0 pass through unchanged. Lines with CANCONFIGURE 1 are
            // folded into one row per distinct combination of the grouped header fields.
            List<LG_OFFERLN_VIEW> newlist = _dataSource.Where(p => p.CANCONFIGURE == 0).ToList();

            // The anonymous key compares all twelve fields by value, so two configurable lines
            // that differ only in DATE_ stay as separate rows. A line whose CANCONFIGURE is
            // neither 0 nor 1 matches neither filter and is not shown.
            newlist.AddRange(_dataSource.Where(p => p.CANCONFIGURE == 1)
                .GroupBy(orf => new
                {
                    ITEMREF = orf.ITEMREF,
                    ITEMCODE = orf.ITEMCODE,
                    ITEMNAME = orf.ITEMNAME,
                    FICHENO = orf.FICHENO,
                    DATE_ = orf.DATE_,
                    UNITCODE = orf.UNITCODE,
                    CANCONFIGURE = orf.CANCONFIGURE,
                    UOMREF = orf.UOMREF,
                    USREF = orf.USREF,
                    CONVFACT1 = orf.CONVFACT1,
                    CONVFACT2 = orf.CONVFACT2,
                    ORDFICHEREF = orf.ORDFICHEREF
                })
                .Select(grp =>
                {
                    // Fields outside the key, such as LINESPECODE and ITEMNAME2, are not copied
                    // and keep their defaults in the folded row, so those grid cells show no
                    // value.
                    LG_OFFERLN_VIEW q = new LG_OFFERLN_VIEW();
                    // Each folded row gets its own negative LOGICALREF (-1, -2, …) in the order
                    // the groups are produced. Three configurable lines sharing one key plus one
                    // line with another key give two rows, -1 and -2, and the first row's amounts
                    // are the sums of its three lines.
                    q.LOGICALREF = i--;
                    q.ITEMREF = grp.Key.ITEMREF;
                    q.ITEMCODE = grp.Key.ITEMCODE;
                    q.ITEMNAME = grp.Key.ITEMNAME;
                    q.FICHENO = grp.Key.FICHENO;
                    q.DATE_ = grp.Key.DATE_;
                    q.UNITCODE = grp.Key.UNITCODE;
                    // With group lines whose AMOUNT is 2, 3 and 5, the folded row shows 10; the
                    // other five amounts are summed the same way.
                    q.AMOUNT = grp.Sum(p => p.AMOUNT);
                    q.RESTAMOUNT = grp.Sum(p => p.RESTAMOUNT);
                    q.STOCKAMOUNT = grp.Sum(p => p.STOCKAMOUNT);
                    q.SHIPPABLEAMOUNT = grp.Sum(p => p.SHIPPABLEAMOUNT);
                    q.SHIPPEDAMOUNT = grp.Sum(p => p.SHIPPEDAMOUNT);
                    q.ORDEREDAMOUNT = grp.Sum(p => p.ORDEREDAMOUNT);
                    q.CANCONFIGURE = grp.Key.CANCONFIGURE;
                    q.UOMREF = grp.Key.UOMREF;
                    q.USREF = grp.Key.USREF;
                    q.CONVFACT1 = grp.Key.CONVFACT1;
                    q.CONVFACT2 = grp.Key.CONVFACT2;
                    q.ORDFICHEREF = grp.Key.ORDFICHEREF;

                    // OtherList must be assigned before DataSource whenever configurable lines
                    // exist, because this filter reads it for every candidate line.
                    q.List = grp.Where(p => (p.CANCONFIGURE == 1
                        && this.OtherList.Select(s => s.LGOFFTRANSREF).Contains(p.LOGICALREF))).ToList();

                    return q;
                }
                ).ToList());

            // The grid gets the merged rows sorted by FICHENO as a fixed array, so later changes
            // to _dataSource are not seen until DataSource is set again.
            selectionListBindingSource.DataSource = newlist.OrderBy(p => p.FICHENO).ToArray();
        }

        /// <summary>
        /// Reads SelectedItem, so it needs a mark selection with a current selection.
        /// </summary>
        private bool AmountControl()
        {
            // Only a shippable amount above zero passes. Zero or a negative amount shows a message
            // and returns false. Needs a current SelectedItem.
            if (SelectedItem.SHIPPABLEAMOUNT > 0)
            {
                return true;
            }

            ApplicationForm.ShowInformationMessage(Properties.MessageResources.shipable_quantity_must_be_greater_than_0, Properties.TitleResources.information);
            return false;
        }

        /// <summary>
        /// Supplied by the caller and read only while setDataSource folds configurable lines.
        /// </summary>
        private IList<PRO_ORDERLINE_VIEW> _otherList;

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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds the binding source and bar manager; the controls added to Controls are
        /// disposed by the base class.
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
        /// Columns bind by FieldName to LG_OFFERLN_VIEW properties. Visible order is FICHENO 0,
        /// DATE_ 1 and ITEMCODE 2, so the Shown handler focuses the DATE_ filter cell. ITEMNAME2
        /// and ITEMNAME3 stay hidden, and the view is neither editable nor read-write.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDEREDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTOCKAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPABLEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINESPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.selectionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.selectionListGridControl.Size = new System.Drawing.Size(1049, 437);
            this.selectionListGridControl.TabIndex = 5;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colFICHENO,
            this.colDATE_,
            this.colSHIPPEDAMOUNT,
            this.colRESTAMOUNT,
            this.colORDEREDAMOUNT,
            this.colSTOCKAMOUNT,
            this.colSHIPPABLEAMOUNT,
            this.colLINESPECODE});
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsBehavior.Editable = false;
            this.selectionListGridView.OptionsBehavior.ReadOnly = true;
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
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = "{0:n2}";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 5;
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fiş Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            // 
            // colSHIPPEDAMOUNT
            // 
            this.colSHIPPEDAMOUNT.Caption = "Sevkedilen Miktar";
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatString = Properties.SystemResources.floatFormat;
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSHIPPEDAMOUNT.FieldName = "SHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Name = "colSHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Visible = true;
            this.colSHIPPEDAMOUNT.VisibleIndex = 6;
            // 
            // colRESTAMOUNT
            // 
            this.colRESTAMOUNT.Caption = "Logoda Bekleyen Miktar";
            this.colRESTAMOUNT.DisplayFormat.FormatString = Properties.SystemResources.floatFormat;
            this.colRESTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRESTAMOUNT.FieldName = "RESTAMOUNT";
            this.colRESTAMOUNT.Name = "colRESTAMOUNT";
            this.colRESTAMOUNT.Visible = true;
            this.colRESTAMOUNT.VisibleIndex = 7;
            // 
            // colORDEREDAMOUNT
            // 
            this.colORDEREDAMOUNT.Caption = "Emirde Bekleyen Miktar";
            this.colORDEREDAMOUNT.DisplayFormat.FormatString = Properties.SystemResources.floatFormat;
            this.colORDEREDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colORDEREDAMOUNT.FieldName = "ORDEREDAMOUNT";
            this.colORDEREDAMOUNT.Name = "colORDEREDAMOUNT";
            this.colORDEREDAMOUNT.Visible = true;
            this.colORDEREDAMOUNT.VisibleIndex = 8;
            // 
            // colSTOCKAMOUNT
            // 
            this.colSTOCKAMOUNT.Caption = "Stok Miktarı";
            this.colSTOCKAMOUNT.DisplayFormat.FormatString = Properties.SystemResources.floatFormat;
            this.colSTOCKAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTOCKAMOUNT.FieldName = "STOCKAMOUNT";
            this.colSTOCKAMOUNT.Name = "colSTOCKAMOUNT";
            this.colSTOCKAMOUNT.Visible = true;
            this.colSTOCKAMOUNT.VisibleIndex = 9;
            // 
            // colSHIPPABLEAMOUNT
            // 
            this.colSHIPPABLEAMOUNT.Caption = "Sevkedilebilir Miktar";
            this.colSHIPPABLEAMOUNT.DisplayFormat.FormatString = Properties.SystemResources.floatFormat;
            this.colSHIPPABLEAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSHIPPABLEAMOUNT.FieldName = "SHIPPABLEAMOUNT";
            this.colSHIPPABLEAMOUNT.Name = "colSHIPPABLEAMOUNT";
            this.colSHIPPABLEAMOUNT.Visible = true;
            this.colSHIPPABLEAMOUNT.VisibleIndex = 10;
            // 
            // colLINESPECODE
            // 
            this.colLINESPECODE.Caption = "Hareket Özel Kodu";
            this.colLINESPECODE.FieldName = "LINESPECODE";
            this.colLINESPECODE.Name = "colLINESPECODE";
            this.colLINESPECODE.Visible = true;
            this.colLINESPECODE.VisibleIndex = 11;
            // 
            // checkRepositoryItemCheckEdit
            // 
            this.checkRepositoryItemCheckEdit.AutoHeight = false;
            this.checkRepositoryItemCheckEdit.Caption = "Check";
            this.checkRepositoryItemCheckEdit.Name = "checkRepositoryItemCheckEdit";
            this.checkRepositoryItemCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Mask.EditMask = Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.NullText = "0";
            // 
            // selectionRibbonControl
            // 
            this.selectionRibbonControl.ApplicationButtonText = null;
            this.selectionRibbonControl.AutoSizeItems = true;
            this.selectionRibbonControl.ExpandCollapseItem.Id = 0;
            this.selectionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.selectionRibbonControl.ExpandCollapseItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.selectionRibbonControl.SearchEditItem});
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
            this.selectionRibbonControl.Size = new System.Drawing.Size(1049, 95);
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
            this.selectionRibbonPage.Text = "Alış Sipariş Listesi - Seç";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "";
            this.rowCountBarStaticItem.Id = 0;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 1;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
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
            this.doDefaultDesignBarButtonItem});
            this.selectionListBarManager.MaxItemId = 2;
            this.selectionListBarManager.StatusBar = this.bar2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.selectionListBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1049, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1049, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 532);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1049, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 532);
            // 
            // QuickSalesOfferVSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 561);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.selectionRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QuickSalesOfferVSelectionForm";
            this.ShowIcon = false;
            this.Text = "Satış Sözleşme Malzeme Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickSalesOrderSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.QuickSalesOrderSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These are created and wired in InitializeComponent; colDATE_ is also used by the
        /// constructor to set the date format.
        /// </summary>
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        /// <summary>
        /// Both repository items are registered with the grid, but no column shown here is assigned
        /// either of them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl selectionRibbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        /// <summary>
        /// The status bar holds the row-count caption on the left and the default-design button
        /// aligned to the right.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Its click handler restores the defaultLayout snapshot and then reattaches the mark
        /// selection.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colORDEREDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTOCKAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPABLEAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
    }
}
