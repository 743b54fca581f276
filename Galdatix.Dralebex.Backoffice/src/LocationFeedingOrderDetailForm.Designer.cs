namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationFeedingOrderDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.variantLineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderLineGridControl = new DevExpress.XtraGrid.GridControl();
            this.detailLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderLineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OrderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processDetailRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.unitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tunitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.locationInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.destLocationButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.sourceLocationButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailLinePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.detailLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.checkLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.detailLineBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.detailLineNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.itemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.itemsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineBarcodesViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarButtonItem();
            this.showCheckLinesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuPasteButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.itemsMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.itemsMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ficheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.destLocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sourceLocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailLinePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.orderXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.orderInfosXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.orderFeaturesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ficheInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.barcodeReservationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.barcodeReservationTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.isEan1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.topBar = new DevExpress.XtraBars.Bar();
            this.orderInfosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderFeaturesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tunitRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationInfoGroupControl)).BeginInit();
            this.locationInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destLocationButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLocationButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).BeginInit();
            this.detailLinePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).BeginInit();
            this.detailLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).BeginInit();
            this.whouseInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destLocationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLocationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderXtraTabControl)).BeginInit();
            this.orderXtraTabControl.SuspendLayout();
            this.orderInfosXtraTabPage.SuspendLayout();
            this.orderFeaturesXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).BeginInit();
            this.ficheInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isEan1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // variantLineGridView
            // 
            this.variantLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.variantLineGridView.GridControl = this.orderLineGridControl;
            this.variantLineGridView.Name = "variantLineGridView";
            this.variantLineGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.variantLineGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.variantLineGridView.OptionsSelection.MultiSelect = true;
            this.variantLineGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.variantLineGridView.OptionsView.ShowAutoFilterRow = true;
            this.variantLineGridView.OptionsView.ShowDetailButtons = false;
            this.variantLineGridView.OptionsView.ShowGroupPanel = false;
            this.variantLineGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.variantLineGridView_FocusedRowChanged);
            this.variantLineGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.variantLineGridView_CellValueChanged);
            this.variantLineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.variantLineGridView_ValidatingEditor);
            this.variantLineGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.variantLineGridView_InvalidValueException);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Varyant Kodu";
            this.gridColumn1.FieldName = "VARIANTCODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Varyant Açıklaması";
            this.gridColumn2.FieldName = "VARIANTNAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Birim";
            this.gridColumn3.FieldName = "UNITCODE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Miktar";
            this.gridColumn4.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "AMOUNT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Alınan Miktar";
            this.gridColumn5.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "STAMOUNT";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // orderLineGridControl
            // 
            this.orderLineGridControl.DataSource = this.detailLineBindingSource;
            this.orderLineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.variantLineGridView;
            gridLevelNode1.RelationName = "ORDERLINE_LIST";
            this.orderLineGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.orderLineGridControl.Location = new System.Drawing.Point(2, 20);
            this.orderLineGridControl.MainView = this.orderLineGridView;
            this.orderLineGridControl.MenuManager = this.detailRibbonControl;
            this.orderLineGridControl.Name = "orderLineGridControl";
            this.orderLineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unitRepositoryItemLookUpEdit,
            this.tunitRepositoryItemLookUpEdit});
            this.orderLineGridControl.Size = new System.Drawing.Size(928, 185);
            this.orderLineGridControl.TabIndex = 3;
            this.orderLineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderLineGridView,
            this.variantLineGridView});
            this.orderLineGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.orderlineGridControl_FocusedViewChanged);
            // 
            // orderLineGridView
            // 
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colLLAMOUNT});
            this.orderLineGridView.GridControl = this.orderLineGridControl;
            this.orderLineGridView.Name = "orderLineGridView";
            this.orderLineGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.orderLineGridView.OptionsDetail.ShowDetailTabs = false;
            this.orderLineGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.orderLineGridView.OptionsSelection.MultiSelect = true;
            this.orderLineGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.orderLineGridView.OptionsView.ShowAutoFilterRow = true;
            this.orderLineGridView.OptionsView.ShowGroupPanel = false;
            this.orderLineGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.orderLineGridView_ShowingEditor);
            this.orderLineGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.orderLineGridView_CellValueChanged);
            this.orderLineGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.orderLineGridView_KeyUp);
            this.orderLineGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderLineGridView_MouseUp);
            this.orderLineGridView.DoubleClick += new System.EventHandler(this.orderLineGridView_DoubleClick);
            this.orderLineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.orderLineGridView_ValidatingEditor);
            this.orderLineGridView.RowCountChanged += new System.EventHandler(this.orderLineGridView_RowCountChanged);
            this.orderLineGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.orderLineGridView_InvalidValueException);
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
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
            this.colUNITCODE.VisibleIndex = 2;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 3;
            // 
            // colLLAMOUNT
            // 
            this.colLLAMOUNT.Caption = "Transfer Miktarı";
            this.colLLAMOUNT.DisplayFormat.FormatString = "n2";
            this.colLLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLLAMOUNT.FieldName = "LLAMOUNT";
            this.colLLAMOUNT.Name = "colLLAMOUNT";
            this.colLLAMOUNT.OptionsColumn.AllowEdit = false;
            this.colLLAMOUNT.Visible = true;
            this.colLLAMOUNT.VisibleIndex = 4;
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.detailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.printBarButtonItem,
            this.printDesignListBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 9;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.OrderRibbonPage});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.detailRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 2;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 3;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.DropDownControl = this.printPopupMenu;
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.ItemLinks.Add(this.printDesignListBarButtonItem);
            this.printPopupMenu.Name = "printPopupMenu";
            this.printPopupMenu.Ribbon = this.detailRibbonControl;
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Tasarım Listesi";
            this.printDesignListBarButtonItem.Id = 8;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            this.printDesignListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDesignListBarButtonItem_ItemClick);
            // 
            // OrderRibbonPage
            // 
            this.OrderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processDetailRibbonPageGroup});
            this.OrderRibbonPage.Name = "OrderRibbonPage";
            this.OrderRibbonPage.Text = "ribbonPage1";
            // 
            // processDetailRibbonPageGroup
            // 
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processDetailRibbonPageGroup.Name = "processDetailRibbonPageGroup";
            this.processDetailRibbonPageGroup.ShowCaptionButton = false;
            this.processDetailRibbonPageGroup.Text = "İşlemler";
            // 
            // unitRepositoryItemLookUpEdit
            // 
            this.unitRepositoryItemLookUpEdit.Name = "unitRepositoryItemLookUpEdit";
            // 
            // tunitRepositoryItemLookUpEdit
            // 
            this.tunitRepositoryItemLookUpEdit.Name = "tunitRepositoryItemLookUpEdit";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.locationInfoGroupControl);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.detailLinePanelControl);
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.whouseInfoGroupControl);
            this.panelControl1.Controls.Add(this.orderInfoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(948, 478);
            this.panelControl1.TabIndex = 1;
            // 
            // locationInfoGroupControl
            // 
            this.locationInfoGroupControl.Controls.Add(this.destLocationButtonEdit);
            this.locationInfoGroupControl.Controls.Add(this.sourceLocationButtonEdit);
            this.locationInfoGroupControl.Controls.Add(this.labelControl7);
            this.locationInfoGroupControl.Controls.Add(this.labelControl9);
            this.locationInfoGroupControl.Location = new System.Drawing.Point(474, 8);
            this.locationInfoGroupControl.Name = "locationInfoGroupControl";
            this.locationInfoGroupControl.Size = new System.Drawing.Size(202, 104);
            this.locationInfoGroupControl.TabIndex = 6;
            this.locationInfoGroupControl.Text = "Lokasyon Bilgileri";
            // 
            // destLocationButtonEdit
            // 
            this.destLocationButtonEdit.Location = new System.Drawing.Point(94, 52);
            this.destLocationButtonEdit.MenuManager = this.detailRibbonControl;
            this.destLocationButtonEdit.Name = "destLocationButtonEdit";
            this.destLocationButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.destLocationButtonEdit.Size = new System.Drawing.Size(100, 20);
            this.destLocationButtonEdit.TabIndex = 4;
            this.destLocationButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.destLocationButtonEdit_ButtonClick);
            this.destLocationButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.destLocationButtonEdit_KeyUp);
            // 
            // sourceLocationButtonEdit
            // 
            this.sourceLocationButtonEdit.Location = new System.Drawing.Point(94, 28);
            this.sourceLocationButtonEdit.MenuManager = this.detailRibbonControl;
            this.sourceLocationButtonEdit.Name = "sourceLocationButtonEdit";
            this.sourceLocationButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sourceLocationButtonEdit.Size = new System.Drawing.Size(100, 20);
            this.sourceLocationButtonEdit.TabIndex = 3;
            this.sourceLocationButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sourceLocationButtonEdit_ButtonClick);
            this.sourceLocationButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sourceLocationButtonEdit_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Hedef Lokasyon";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(83, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Kaynak Lokasyon";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.notesMemoEdit);
            this.groupControl1.Location = new System.Drawing.Point(8, 391);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(932, 80);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Notlar";
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NOTES", true));
            this.notesMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.notesMemoEdit.MenuManager = this.detailRibbonControl;
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.MaxLength = 500;
            this.notesMemoEdit.Size = new System.Drawing.Size(928, 58);
            this.notesMemoEdit.TabIndex = 0;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCORDERFICHE);
            // 
            // detailLinePanelControl
            // 
            this.detailLinePanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailLinePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailLinePanelControl.Controls.Add(this.detailLineGroupControl);
            this.detailLinePanelControl.Controls.Add(this.barDockControlLeft);
            this.detailLinePanelControl.Controls.Add(this.barDockControlRight);
            this.detailLinePanelControl.Controls.Add(this.barDockControlBottom);
            this.detailLinePanelControl.Controls.Add(this.barDockControlTop);
            this.detailLinePanelControl.Location = new System.Drawing.Point(8, 120);
            this.detailLinePanelControl.Name = "detailLinePanelControl";
            this.detailLinePanelControl.Size = new System.Drawing.Size(932, 266);
            this.detailLinePanelControl.TabIndex = 4;
            // 
            // detailLineGroupControl
            // 
            this.detailLineGroupControl.Controls.Add(this.orderLineGridControl);
            this.detailLineGroupControl.Controls.Add(this.checkLinesGridControl);
            this.detailLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLineGroupControl.Location = new System.Drawing.Point(0, 32);
            this.detailLineGroupControl.Name = "detailLineGroupControl";
            this.detailLineGroupControl.Size = new System.Drawing.Size(932, 207);
            this.detailLineGroupControl.TabIndex = 3;
            this.detailLineGroupControl.Text = "Emir Satırları";
            // 
            // checkLinesGridControl
            // 
            this.checkLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkLinesGridControl.Location = new System.Drawing.Point(2, 20);
            this.checkLinesGridControl.MainView = this.checkLinesGridView;
            this.checkLinesGridControl.MenuManager = this.detailRibbonControl;
            this.checkLinesGridControl.Name = "checkLinesGridControl";
            this.checkLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.checkLinesGridControl.Size = new System.Drawing.Size(928, 185);
            this.checkLinesGridControl.TabIndex = 4;
            this.checkLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkLinesGridView,
            this.gridView1});
            // 
            // checkLinesGridView
            // 
            this.checkLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.checkLinesGridView.GridControl = this.checkLinesGridControl;
            this.checkLinesGridView.Name = "checkLinesGridView";
            this.checkLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.checkLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.checkLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Malzeme Kodu";
            this.gridColumn12.FieldName = "ITEMCODE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Malzeme Açıklaması";
            this.gridColumn13.FieldName = "ITEMNAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Malzeme Açıklaması 2";
            this.gridColumn14.FieldName = "ITEMNAME2";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Malzeme Açıklaması 3";
            this.gridColumn15.FieldName = "ITEMNAME3";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Birim";
            this.gridColumn16.FieldName = "UNITCODE";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Transfer Miktarı";
            this.gridColumn17.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "AMOUNT";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Kontrol Miktarı";
            this.gridColumn18.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "STAMOUNT";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.repositoryItemLookUpEdit1.DisplayMember = "CODE";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Birim?";
            this.repositoryItemLookUpEdit1.ValueMember = "CODE";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.repositoryItemLookUpEdit2.DisplayMember = "CODE";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "Birim?";
            this.repositoryItemLookUpEdit2.ValueMember = "CODE";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.GridControl = this.checkLinesGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Varyant Kodu";
            this.gridColumn6.FieldName = "VARIANTCODE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Varyant Açıklaması";
            this.gridColumn7.FieldName = "VARIANTNAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Birim";
            this.gridColumn8.FieldName = "UNITCODE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Miktar";
            this.gridColumn9.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "AMOUNT";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Alınan Miktar";
            this.gridColumn10.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "STAMOUNT";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.detailLineBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 207);
            // 
            // detailLineBarManager
            // 
            this.detailLineBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.detailLineBarManager.DockControls.Add(this.barDockControlTop);
            this.detailLineBarManager.DockControls.Add(this.barDockControlBottom);
            this.detailLineBarManager.DockControls.Add(this.barDockControlLeft);
            this.detailLineBarManager.DockControls.Add(this.barDockControlRight);
            this.detailLineBarManager.Form = this.detailLinePanelControl;
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailLineDeleteBarButtonItem,
            this.rowCountBarStaticItem,
            this.detailLineMenuDeleteBarButtonItem,
            this.detailLineMenuViewButtonItem,
            this.detailLineBarcodesViewBarButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.detailLineNewBarSubItem,
            this.itemsBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.itemsMenuBarButtonItem,
            this.detailLineViewBarSubItem,
            this.itemsViewBarButtonItem,
            this.barButtonItem1,
            this.detailLineMenuViewBarSubItem,
            this.itemsMenuViewBarButtonItem,
            this.detailLineResetLineBarButtonItem,
            this.resetLineBarButtonItem,
            this.barButtonItem2,
            this.showCheckLinesBarButtonItem,
            this.detailLineMenuPasteButtonItem});
            this.detailLineBarManager.MainMenu = this.bar2;
            this.detailLineBarManager.MaxItemId = 32;
            this.detailLineBarManager.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineNewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineViewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineBarcodesViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineResetLineBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // detailLineNewBarSubItem
            // 
            this.detailLineNewBarSubItem.Caption = "Yeni";
            this.detailLineNewBarSubItem.Id = 11;
            this.detailLineNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.detailLineNewBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.detailLineNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsBarButtonItem)});
            this.detailLineNewBarSubItem.Name = "detailLineNewBarSubItem";
            this.detailLineNewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // itemsBarButtonItem
            // 
            this.itemsBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsBarButtonItem.Id = 13;
            this.itemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert));
            this.itemsBarButtonItem.Name = "itemsBarButtonItem";
            this.itemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsBarButtonItem_ItemClick);
            // 
            // detailLineDeleteBarButtonItem
            // 
            this.detailLineDeleteBarButtonItem.Caption = "Sil";
            this.detailLineDeleteBarButtonItem.Id = 1;
            this.detailLineDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.detailLineDeleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.detailLineDeleteBarButtonItem.Name = "detailLineDeleteBarButtonItem";
            this.detailLineDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineDeleteBarButtonItem_ItemClick);
            // 
            // detailLineViewBarSubItem
            // 
            this.detailLineViewBarSubItem.Caption = "İncele";
            this.detailLineViewBarSubItem.Id = 17;
            this.detailLineViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.detailLineViewBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.detailLineViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsViewBarButtonItem)});
            this.detailLineViewBarSubItem.Name = "detailLineViewBarSubItem";
            this.detailLineViewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // itemsViewBarButtonItem
            // 
            this.itemsViewBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsViewBarButtonItem.Id = 19;
            this.itemsViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsViewBarButtonItem.Name = "itemsViewBarButtonItem";
            this.itemsViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsViewBarButtonItem_ItemClick);
            // 
            // detailLineBarcodesViewBarButtonItem
            // 
            this.detailLineBarcodesViewBarButtonItem.Caption = "Barkodlar";
            this.detailLineBarcodesViewBarButtonItem.Id = 7;
            this.detailLineBarcodesViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.detailLineBarcodesViewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.detailLineBarcodesViewBarButtonItem.Name = "detailLineBarcodesViewBarButtonItem";
            this.detailLineBarcodesViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineBarcodesViewBarButtonItem_ItemClick);
            // 
            // detailLineResetLineBarButtonItem
            // 
            this.detailLineResetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.detailLineResetLineBarButtonItem.Id = 24;
            this.detailLineResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
            this.detailLineResetLineBarButtonItem.Name = "detailLineResetLineBarButtonItem";
            this.detailLineResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
            // 
            // detailLineMenuPasteButtonItem
            // 
            this.detailLineMenuPasteButtonItem.Caption = "Malzeme Yapıştır";
            this.detailLineMenuPasteButtonItem.GroupIndex = 1;
            this.detailLineMenuPasteButtonItem.Id = 31;
            this.detailLineMenuPasteButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.detailLineMenuPasteButtonItem.Name = "detailLineMenuPasteButtonItem";
            this.detailLineMenuPasteButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineMenuPasteButtonItem_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showCheckLinesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 2;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // showCheckLinesBarButtonItem
            // 
            this.showCheckLinesBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.showCheckLinesBarButtonItem.Caption = "Kontrol Satırlarını Göster";
            this.showCheckLinesBarButtonItem.Id = 30;
            this.showCheckLinesBarButtonItem.Name = "showCheckLinesBarButtonItem";
            this.showCheckLinesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.showCheckLinesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showCheckLinesBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 9;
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
            this.barDockControlTop.Manager = this.detailLineBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(932, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 239);
            this.barDockControlBottom.Manager = this.detailLineBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(932, 27);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(932, 32);
            this.barDockControlRight.Manager = this.detailLineBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 207);
            // 
            // detailLineMenuDeleteBarButtonItem
            // 
            this.detailLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.detailLineMenuDeleteBarButtonItem.Id = 5;
            this.detailLineMenuDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.detailLineMenuDeleteBarButtonItem.Name = "detailLineMenuDeleteBarButtonItem";
            this.detailLineMenuDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineDeleteBarButtonItem_ItemClick);
            // 
            // detailLineMenuViewButtonItem
            // 
            this.detailLineMenuViewButtonItem.Caption = "İncele";
            this.detailLineMenuViewButtonItem.Id = 6;
            this.detailLineMenuViewButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewButtonItem.Name = "detailLineMenuViewButtonItem";
            // 
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 8;
            this.detailLineMenuBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            this.detailLineMenuBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineMenuBarcodesBarButtonItem_ItemClick);
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 14;
            this.detailLineMenuNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsMenuBarButtonItem)});
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            this.detailLineMenuNewBarSubItem.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
            // 
            // itemsMenuBarButtonItem
            // 
            this.itemsMenuBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsMenuBarButtonItem.Id = 16;
            this.itemsMenuBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.itemsMenuBarButtonItem.Name = "itemsMenuBarButtonItem";
            this.itemsMenuBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsBarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 21;
            this.detailLineMenuViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsMenuViewBarButtonItem)});
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            // 
            // itemsMenuViewBarButtonItem
            // 
            this.itemsMenuViewBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsMenuViewBarButtonItem.Id = 23;
            this.itemsMenuViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsMenuViewBarButtonItem.Name = "itemsMenuViewBarButtonItem";
            this.itemsMenuViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsViewBarButtonItem_ItemClick);
            // 
            // resetLineBarButtonItem
            // 
            this.resetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.resetLineBarButtonItem.Id = 25;
            this.resetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetLineBarButtonItem.Name = "resetLineBarButtonItem";
            this.resetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.barButtonItem2.Id = 27;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.groupControl3.Controls.Add(this.terminalCheckedListBoxControl);
            this.groupControl3.Location = new System.Drawing.Point(684, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(256, 104);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "      Terminaller";
            // 
            // checkAllTerminalsCheckEdit
            // 
            this.checkAllTerminalsCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkAllTerminalsCheckEdit.Location = new System.Drawing.Point(8, 1);
            this.checkAllTerminalsCheckEdit.Name = "checkAllTerminalsCheckEdit";
            this.checkAllTerminalsCheckEdit.Properties.AllowGrayed = true;
            this.checkAllTerminalsCheckEdit.Properties.Caption = "";
            this.checkAllTerminalsCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.checkAllTerminalsCheckEdit.TabIndex = 5;
            this.checkAllTerminalsCheckEdit.CheckedChanged += new System.EventHandler(this.checkAllTerminalsCheckEdit_CheckedChanged);
            // 
            // terminalCheckedListBoxControl
            // 
            this.terminalCheckedListBoxControl.DataSource = this.terminalBindingSource;
            this.terminalCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(252, 82);
            this.terminalCheckedListBoxControl.TabIndex = 0;
            this.terminalCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // whouseInfoGroupControl
            // 
            this.whouseInfoGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.branchLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl5);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl4);
            this.whouseInfoGroupControl.Location = new System.Drawing.Point(264, 8);
            this.whouseInfoGroupControl.Name = "whouseInfoGroupControl";
            this.whouseInfoGroupControl.Size = new System.Drawing.Size(202, 104);
            this.whouseInfoGroupControl.TabIndex = 1;
            this.whouseInfoGroupControl.Text = "Ambar Bilgileri";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SOURCEINDEX", true));
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(94, 52);
            this.sourceindexLookUpEdit.MenuManager = this.detailRibbonControl;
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
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.sourceindexLookUpEdit.TabIndex = 4;
            this.sourceindexLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexLookUpEdit_EditValueChanged);
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BRANCH", true));
            this.branchLookUpEdit.Location = new System.Drawing.Point(94, 28);
            this.branchLookUpEdit.MenuManager = this.detailRibbonControl;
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
            this.branchLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.branchLookUpEdit.TabIndex = 3;
            this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchLookUpEdit_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Ambar";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "İşyeri";
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.dispatchNoTextEdit);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.labelControl3);
            this.orderInfoGroupControl.Controls.Add(this.labelControl2);
            this.orderInfoGroupControl.Controls.Add(this.labelControl1);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(248, 104);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATE_", true));
            this.dateDateEdit.EditValue = null;
            this.dateDateEdit.Location = new System.Drawing.Point(90, 52);
            this.dateDateEdit.MenuManager = this.detailRibbonControl;
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.dateDateEdit.TabIndex = 5;
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DISPATCHNO", true));
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(90, 76);
            this.dispatchNoTextEdit.MenuManager = this.detailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 4;
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.MenuManager = this.detailRibbonControl;
            this.ficheNoButtonEdit.Name = "ficheNoButtonEdit";
            this.ficheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add)), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ficheNoButtonEdit.Properties.MaxLength = 20;
            this.ficheNoButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.ficheNoButtonEdit.TabIndex = 3;
            this.ficheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ficheNoButtonEdit_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Belge Numarası";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Emir Numarası";
            // 
            // detailLinePopupMenu
            // 
            this.detailLinePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetLineBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuPasteButtonItem, true)});
            this.detailLinePopupMenu.Manager = this.detailLineBarManager;
            this.detailLinePopupMenu.Name = "detailLinePopupMenu";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.orderXtraTabControl);
            this.panelControl2.Controls.Add(this.barDockControl3);
            this.panelControl2.Controls.Add(this.barDockControl4);
            this.panelControl2.Controls.Add(this.barDockControl2);
            this.panelControl2.Controls.Add(this.barDockControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 95);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(954, 526);
            this.panelControl2.TabIndex = 3;
            // 
            // orderXtraTabControl
            // 
            this.orderXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderXtraTabControl.Location = new System.Drawing.Point(0, 20);
            this.orderXtraTabControl.Name = "orderXtraTabControl";
            this.orderXtraTabControl.SelectedTabPage = this.orderInfosXtraTabPage;
            this.orderXtraTabControl.Size = new System.Drawing.Size(954, 506);
            this.orderXtraTabControl.TabIndex = 8;
            this.orderXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.orderInfosXtraTabPage,
            this.orderFeaturesXtraTabPage});
            // 
            // orderInfosXtraTabPage
            // 
            this.orderInfosXtraTabPage.Controls.Add(this.panelControl1);
            this.orderInfosXtraTabPage.Name = "orderInfosXtraTabPage";
            this.orderInfosXtraTabPage.Size = new System.Drawing.Size(948, 478);
            this.orderInfosXtraTabPage.Text = "Emir Bilgileri";
            // 
            // orderFeaturesXtraTabPage
            // 
            this.orderFeaturesXtraTabPage.Controls.Add(this.ficheInfosPanelControl);
            this.orderFeaturesXtraTabPage.Name = "orderFeaturesXtraTabPage";
            this.orderFeaturesXtraTabPage.Size = new System.Drawing.Size(948, 498);
            this.orderFeaturesXtraTabPage.Text = "Özellikler";
            // 
            // ficheInfosPanelControl
            // 
            this.ficheInfosPanelControl.Controls.Add(this.groupControl6);
            this.ficheInfosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ficheInfosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.ficheInfosPanelControl.Name = "ficheInfosPanelControl";
            this.ficheInfosPanelControl.Size = new System.Drawing.Size(948, 498);
            this.ficheInfosPanelControl.TabIndex = 12;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.barcodeReservationTypeLookUpEdit);
            this.groupControl6.Controls.Add(this.labelControl15);
            this.groupControl6.Controls.Add(this.isEan1CheckEdit);
            this.groupControl6.Location = new System.Drawing.Point(5, 5);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(421, 80);
            this.groupControl6.TabIndex = 1;
            this.groupControl6.Text = "İşlemler";
            // 
            // barcodeReservationTypeLookUpEdit
            // 
            this.barcodeReservationTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "RESERVATIONTYPE", true));
            this.barcodeReservationTypeLookUpEdit.Location = new System.Drawing.Point(213, 25);
            this.barcodeReservationTypeLookUpEdit.Name = "barcodeReservationTypeLookUpEdit";
            this.barcodeReservationTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barcodeReservationTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Rezerve Tipleri")});
            this.barcodeReservationTypeLookUpEdit.Properties.DataSource = this.barcodeReservationTypeBindingSource;
            this.barcodeReservationTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.barcodeReservationTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.barcodeReservationTypeLookUpEdit.Properties.ValueMember = "Value";
            this.barcodeReservationTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.barcodeReservationTypeLookUpEdit.TabIndex = 19;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 27);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(128, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "Barkod Rezerve Edilme Tipi";
            // 
            // isEan1CheckEdit
            // 
            this.isEan1CheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.isEan1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EAN1", true));
            this.isEan1CheckEdit.Location = new System.Drawing.Point(8, 51);
            this.isEan1CheckEdit.Name = "isEan1CheckEdit";
            this.isEan1CheckEdit.Properties.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.isEan1CheckEdit.Size = new System.Drawing.Size(200, 19);
            this.isEan1CheckEdit.TabIndex = 3;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 20);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 506);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topBar});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this.panelControl2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderInfosBarButtonItem,
            this.orderFeaturesBarButtonItem});
            this.barManager1.MainMenu = this.topBar;
            this.barManager1.MaxItemId = 2;
            // 
            // topBar
            // 
            this.topBar.BarName = "Main menu";
            this.topBar.DockCol = 0;
            this.topBar.DockRow = 0;
            this.topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.orderInfosBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.orderFeaturesBarButtonItem)});
            this.topBar.OptionsBar.AllowQuickCustomization = false;
            this.topBar.OptionsBar.DrawBorder = false;
            this.topBar.OptionsBar.DrawDragBorder = false;
            this.topBar.OptionsBar.UseWholeRow = true;
            this.topBar.Text = "Main menu";
            // 
            // orderInfosBarButtonItem
            // 
            this.orderInfosBarButtonItem.Caption = "EMİR BİLGİLERİ";
            this.orderInfosBarButtonItem.Id = 0;
            this.orderInfosBarButtonItem.Name = "orderInfosBarButtonItem";
            this.orderInfosBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderInfosBarButtonItem_ItemClick);
            // 
            // orderFeaturesBarButtonItem
            // 
            this.orderFeaturesBarButtonItem.Caption = "ÖZELLİKLER";
            this.orderFeaturesBarButtonItem.Id = 1;
            this.orderFeaturesBarButtonItem.Name = "orderFeaturesBarButtonItem";
            this.orderFeaturesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderFeaturesBarButtonItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(954, 20);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 526);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(954, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(954, 20);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 506);
            // 
            // LocationFeedingOrderDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 621);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.detailRibbonControl);
            this.Name = "LocationFeedingOrderDetailForm";
            this.ShowIcon = false;
            this.Text = "Lokasyon Besleme Emri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationFeedingOrderDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tunitRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationInfoGroupControl)).EndInit();
            this.locationInfoGroupControl.ResumeLayout(false);
            this.locationInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destLocationButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLocationButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).EndInit();
            this.detailLinePanelControl.ResumeLayout(false);
            this.detailLinePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).EndInit();
            this.detailLineGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).EndInit();
            this.whouseInfoGroupControl.ResumeLayout(false);
            this.whouseInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            this.orderInfoGroupControl.ResumeLayout(false);
            this.orderInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destLocationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLocationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderXtraTabControl)).EndInit();
            this.orderXtraTabControl.ResumeLayout(false);
            this.orderInfosXtraTabPage.ResumeLayout(false);
            this.orderFeaturesXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).EndInit();
            this.ficheInfosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isEan1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage OrderRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processDetailRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl detailLineGroupControl;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl whouseInfoGroupControl;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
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
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource detailLineBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private System.Windows.Forms.BindingSource destLocationBindingSource;
        private DevExpress.XtraEditors.PanelControl detailLinePanelControl;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager detailLineBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem detailLineDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rowCountBarStaticItem;
        private DevExpress.XtraBars.PopupMenu detailLinePopupMenu;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuViewButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineBarcodesViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuBarcodesBarButtonItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private DevExpress.XtraEditors.GroupControl locationInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource sourceLocationBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem itemsBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineMenuNewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem itemsMenuBarButtonItem;
        private DevExpress.XtraBars.BarSubItem detailLineViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem itemsViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem detailLineMenuViewBarSubItem;
        private DevExpress.XtraBars.BarButtonItem itemsMenuViewBarButtonItem;
        private DevExpress.XtraGrid.GridControl orderLineGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantLineGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Grid.GridView orderLineGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tunitRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem detailLineResetLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineMenuPasteButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem showCheckLinesBarButtonItem;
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
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.ButtonEdit destLocationButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit sourceLocationButtonEdit;
        private DevExpress.XtraEditors.CheckEdit isEan1CheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLLAMOUNT;
        private DevExpress.XtraEditors.LookUpEdit barcodeReservationTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.BindingSource barcodeReservationTypeBindingSource;
    }
}
