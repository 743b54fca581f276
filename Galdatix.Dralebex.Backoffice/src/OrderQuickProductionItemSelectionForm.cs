/*
 * Shows order item rows in a read-only grid with a filter row, lets the user mark one or several
 * rows, and reports Accept, Cancel or close to the caller. The caller assigns DataSource and
 * SelectionTypes, and setting SelectionTypes builds the MarkSelection helper that SelectedItem and
 * SelectedItems read from, so it must be set before either is read. The ribbon buttons and
 * FormClosed forward to the Accept, Cancel and ClosedView events through
 * ApplicationForm.RaiseEvent. GetDefaultLayout saves a snapshot of the grid layout, and the
 * status-bar button restores it, so GetDefaultLayout has to run before that button is used.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    public class OrderQuickProductionItemSelectionForm : XtraForm, IBaseSelectionListView<LG_ORDERITEMS_VIEW>, IBaseListView<LG_ORDERITEMS_VIEW>, IBaseView
    {
        #region Members

        /// <summary>
        /// Holds the grid layout snapshot written by GetDefaultLayout. It stays null until that
        /// method runs.
        /// </summary>
        private MemoryStream defaultLayout;

        private SelectionTypes _selectionType;

        /// <summary>
        /// A new instance replaces this one each time SelectionTypes is set to Single or Multi. Any
        /// other value keeps the previous instance.
        /// </summary>
        private MarkSelection<LG_ORDERITEMS_VIEW> _markSelection;

        #endregion

        public OrderQuickProductionItemSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            // Shows the order date and due date columns in the short date format.
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, colDATE_, colDUEDATE);
        }

        #region IBaseSelectionListView<LG_ORDERITEMS_VIEW> Members
        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter casts whatever the binding source holds. Setting the value rebinds the grid
        /// through selectionListBindingSource.
        /// </summary>
        public System.Collections.Generic.IList<LG_ORDERITEMS_VIEW> DataSource
        {
            get { return (System.Collections.Generic.IList<LG_ORDERITEMS_VIEW>) selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;

                // The second constructor argument picks the mode: false marks a single row and
                // true allows several.
                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<LG_ORDERITEMS_VIEW>(selectionListGridView, false);
                }

                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<LG_ORDERITEMS_VIEW>(selectionListGridView, true);
                }
            }
        }

        public LG_ORDERITEMS_VIEW SelectedItem
        {
            // This throws a NullReferenceException if SelectionTypes was never set to Single or
            // Multi, because _markSelection is then null.
            get { return _markSelection.Selection; }
        }

        public System.Collections.Generic.IList<LG_ORDERITEMS_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<LG_ORDERITEMS_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion
        #region IBaseListView<LG_ORDERITEMS_VIEW> Members

        public event Action ClosedView;

        #endregion

        #region IBaseView Members

        public event Action Accept;

        public event Action Cancel;

        #endregion

        #region Events

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void QuickProductionItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so the caption follows filter
            // changes. For example, 1250 rows are formatted with integerFormat and then inserted
            // into the record_count_ template.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The marking helper is detached before the layout is reloaded and reattached
            // afterwards in the current mode. This way the restored layout loads without the
            // helper, and marking is set up again on top of it.
            MarkSelection.Detach();
            // Saving or an earlier restore leaves the stream position at the end. Without this
            // rewind, the restore would read nothing.
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }else if (SelectionTypes == SelectionTypes.Single)
            {
                MarkSelection.AttachSingle();
            }
            else
            {
                // This is reached when SelectionTypes was never set to Single or Multi. By then
                // the layout is already restored and the helper is still detached.
                throw new ArgumentException();
            }
        }

        private void QuickProductionItemSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // Focusing the auto-filter row lets the user type a filter right after the form opens.
            // VisibleColumns[1] is the order date column in the designer layout, but a restored or
            // changed layout can put a different column there.
            selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        public void GetDefaultLayout()
        {
            // Each call replaces the previous snapshot with the layout as it is at that moment.
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl QuickProductionItemSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage QuickProductionItemSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup QuickProductionItemSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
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
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPPEDAMOUNT;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colDUEDATE;

        /// <summary>
        /// Disposing the container also disposes the components created with it, here the binding
        /// source and the bar manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, the read-only grid and the status bar, and wires the handlers above.
        /// The ITEMNAME2 and ITEMNAME3 columns are created without being made visible, so they
        /// appear only if a layout shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderQuickProductionItemSelectionForm));
            this.QuickProductionItemSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.QuickProductionItemSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.QuickProductionItemSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.QuickProductionItemSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // QuickProductionItemSelectionFormRibbonControl
            // 
            this.QuickProductionItemSelectionFormRibbonControl.ApplicationButtonText = null;
            this.QuickProductionItemSelectionFormRibbonControl.AutoSizeItems = true;
            this.QuickProductionItemSelectionFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.QuickProductionItemSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.QuickProductionItemSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.QuickProductionItemSelectionFormRibbonControl.ExpandCollapseItem,
            this.QuickProductionItemSelectionFormRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.QuickProductionItemSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.QuickProductionItemSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.QuickProductionItemSelectionFormRibbonControl.MaxItemId = 11;
            this.QuickProductionItemSelectionFormRibbonControl.Name = "QuickProductionItemSelectionFormRibbonControl";
            this.QuickProductionItemSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.QuickProductionItemSelectionFormRibbonPage});
            this.QuickProductionItemSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.QuickProductionItemSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.QuickProductionItemSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.QuickProductionItemSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.QuickProductionItemSelectionFormRibbonControl.Size = new System.Drawing.Size(1148, 118);
            this.QuickProductionItemSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.QuickProductionItemSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 7;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // QuickProductionItemSelectionFormRibbonPage
            // 
            this.QuickProductionItemSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.QuickProductionItemSelectionFormProcRibbonPageGroup});
            this.QuickProductionItemSelectionFormRibbonPage.Name = "QuickProductionItemSelectionFormRibbonPage";
            this.QuickProductionItemSelectionFormRibbonPage.Text = "Malzeme Listesi - Seç";
            // 
            // QuickProductionItemSelectionFormProcRibbonPageGroup
            // 
            this.QuickProductionItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.QuickProductionItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.QuickProductionItemSelectionFormProcRibbonPageGroup.Name = "QuickProductionItemSelectionFormProcRibbonPageGroup";
            this.QuickProductionItemSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.QuickProductionItemSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 118);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.selectionListGridControl.Size = new System.Drawing.Size(1148, 541);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colDUEDATE,
            this.colCLIENTCODE,
            this.colCLIENTNAME,
            this.colCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSHIPPEDAMOUNT,
            this.colRESTAMOUNT});
            this.selectionListGridView.DetailHeight = 431;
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
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Sipariş No";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.MinWidth = 23;
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            this.colFICHENO.Width = 160;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Sipariş Tarihi";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.MinWidth = 23;
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            this.colDATE_.Width = 99;
            // 
            // colDUEDATE
            // 
            this.colDUEDATE.Caption = "Termin Tarihi";
            this.colDUEDATE.FieldName = "DUEDATE";
            this.colDUEDATE.MinWidth = 23;
            this.colDUEDATE.Name = "colDUEDATE";
            this.colDUEDATE.Visible = true;
            this.colDUEDATE.VisibleIndex = 2;
            this.colDUEDATE.Width = 98;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.MinWidth = 23;
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 3;
            this.colCLIENTCODE.Width = 135;
            // 
            // colCLIENTNAME
            // 
            this.colCLIENTNAME.Caption = "Cari Hesap Unvanı";
            this.colCLIENTNAME.FieldName = "CLIENTNAME";
            this.colCLIENTNAME.MinWidth = 23;
            this.colCLIENTNAME.Name = "colCLIENTNAME";
            this.colCLIENTNAME.Visible = true;
            this.colCLIENTNAME.VisibleIndex = 4;
            this.colCLIENTNAME.Width = 112;
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Malzeme Kodu";
            this.colCODE.FieldName = "ITEMCODE";
            this.colCODE.MinWidth = 23;
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 5;
            this.colCODE.Width = 138;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.MinWidth = 23;
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 6;
            this.colITEMNAME.Width = 105;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.MinWidth = 23;
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            this.colITEMNAME2.Width = 87;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.MinWidth = 23;
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            this.colITEMNAME3.Width = 87;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.MinWidth = 23;
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 7;
            this.colUNITCODE.Width = 89;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.MinWidth = 23;
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 8;
            this.colAMOUNT.Width = 61;
            // 
            // colSHIPPEDAMOUNT
            // 
            this.colSHIPPEDAMOUNT.Caption = "Sevk Edilen";
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatString = "{0:n2}";
            this.colSHIPPEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSHIPPEDAMOUNT.FieldName = "SHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.MinWidth = 23;
            this.colSHIPPEDAMOUNT.Name = "colSHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Visible = true;
            this.colSHIPPEDAMOUNT.VisibleIndex = 9;
            this.colSHIPPEDAMOUNT.Width = 61;
            // 
            // colRESTAMOUNT
            // 
            this.colRESTAMOUNT.Caption = "Kalan Miktar";
            this.colRESTAMOUNT.DisplayFormat.FormatString = "{0:n2}";
            this.colRESTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRESTAMOUNT.FieldName = "RESTAMOUNT";
            this.colRESTAMOUNT.MinWidth = 23;
            this.colRESTAMOUNT.Name = "colRESTAMOUNT";
            this.colRESTAMOUNT.Visible = true;
            this.colRESTAMOUNT.VisibleIndex = 10;
            this.colRESTAMOUNT.Width = 89;
            // 
            // checkRepositoryItemCheckEdit
            // 
            this.checkRepositoryItemCheckEdit.AutoHeight = false;
            this.checkRepositoryItemCheckEdit.Name = "checkRepositoryItemCheckEdit";
            this.checkRepositoryItemCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.NullText = "0";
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
            this.doDefaultDesignBarButtonItem});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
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
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 1;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.selectionListBarManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1148, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 659);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1148, 32);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1148, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // OrderQuickProductionItemSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 691);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.QuickProductionItemSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 596);
            this.Name = "OrderQuickProductionItemSelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Malzeme Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickProductionItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.QuickProductionItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.QuickProductionItemSelectionFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
