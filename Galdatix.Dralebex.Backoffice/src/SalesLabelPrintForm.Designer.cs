namespace Galdatix.Dralebex.Backoffice
{
    partial class SalesLabelPrintForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prodordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qProdordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchProdordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseProdordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchQBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseQBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.orderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPPEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINEEXP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.addOrderItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaltDesingBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.orderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ordersRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.labelPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.orderListXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.branchItemLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexItemLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.itemPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.itemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemListGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.addItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaltDesingBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.labelItemPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemListXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.branchProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ProductionPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.productionGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.prodordGridControl = new DevExpress.XtraGrid.GridControl();
            this.prodordGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMAINAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prodordBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.addProdordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaltDesingBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.prodordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.labelCancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.prodordRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.prodordPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.prodordTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.branchQProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexQProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.qProdordGridControl = new DevExpress.XtraGrid.GridControl();
            this.qProdordGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qprodordBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar10 = new DevExpress.XtraBars.Bar();
            this.bar11 = new DevExpress.XtraBars.Bar();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.addqProdordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshqBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.qprodordTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.listsXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.printListGridControl = new DevExpress.XtraGrid.GridControl();
            this.printListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.unitAmountListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELDESIGNREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIDTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPIRATIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelDesignRepoLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.printListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.expandBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.multiRePrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.printsRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.defaultPrinterNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.printListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseProdordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchQBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseQBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchItemLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexItemLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchQProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexQProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qprodordBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitAmountListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignRepoLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // orderListBindingSource
            // 
            this.orderListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_ORFLINE_VIEW);
            // 
            // itemListBindingSource
            // 
            this.itemListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_ITEMS_VIEW);
            // 
            // prodordListBindingSource
            // 
            this.prodordListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_PRODORD_VIEW);
            // 
            // qProdordListBindingSource
            // 
            this.qProdordListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_QPRODORD_VIEW);
            // 
            // printListBindingSource
            // 
            this.printListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRINT_LABEL_INFO);
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // branchBindingSource
            // 
            this.branchBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // whouseBindingSource
            // 
            this.whouseBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // branchItemBindingSource
            // 
            this.branchItemBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // whouseItemBindingSource
            // 
            this.whouseItemBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // branchProdordBindingSource
            // 
            this.branchProdordBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // whouseProdordBindingSource
            // 
            this.whouseProdordBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // branchQBindingSource
            // 
            this.branchQBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // whouseQBindingSource
            // 
            this.whouseQBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // clientCodeButtonEdit
            // 
            this.clientCodeButtonEdit.Name = "clientCodeButtonEdit";
            this.clientCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientCodeButtonEdit_ButtonClick);
            this.clientCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientCodeButtonEdit_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Müşteri Kodu";
            // 
            // clientDefinitionButtonEdit
            // 
            this.clientDefinitionButtonEdit.Name = "clientDefinitionButtonEdit";
            this.clientDefinitionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientDefinitionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientDefinitionButtonEdit_ButtonClick);
            this.clientDefinitionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientDefinitionButtonEdit_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Müşteri Adı";
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.Name = "branchLookUpEdit";
            this.branchLookUpEdit.Properties.DataSource = this.branchBindingSource;
            this.branchLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchLookUpEdit.Properties.ValueMember = "NR";
            this.branchLookUpEdit.Properties.NullText = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Şube";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.Name = "sourceindexLookUpEdit";
            this.sourceindexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexLookUpEdit.Properties.NullText = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Ambar";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(500, 138);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.clientCodeButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.clientDefinitionButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.branchLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.sourceindexLookUpEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Müşteri";
            this.labelControl4.Location = new System.Drawing.Point(10, 33);
            this.clientCodeButtonEdit.Location = new System.Drawing.Point(110, 30);
            this.clientCodeButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl5.Location = new System.Drawing.Point(10, 59);
            this.clientDefinitionButtonEdit.Location = new System.Drawing.Point(110, 56);
            this.clientDefinitionButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl6.Location = new System.Drawing.Point(10, 85);
            this.branchLookUpEdit.Location = new System.Drawing.Point(110, 82);
            this.branchLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl7.Location = new System.Drawing.Point(10, 111);
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(110, 108);
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(250, 20);
            // 
            // orderListGridControl
            // 
            this.orderListGridControl.DataSource = this.orderListBindingSource;
            this.orderListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListGridControl.MainView = this.orderListGridView;
            this.orderListGridControl.Name = "orderListGridControl";
            this.orderListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderListGridView});
            this.orderListGridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderListGridControl_MouseUp);
            // 
            // orderListGridView
            // 
            this.orderListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn4,
            this.colLABELAMOUNT,
            this.colSHIPPEDAMOUNT,
            this.colRESTAMOUNT,
            this.colDUEDATE,
            this.colSHIPINFO,
            this.colLINEEXP});
            this.orderListGridView.GridControl = this.orderListGridControl;
            this.orderListGridView.Name = "orderListGridView";
            this.orderListGridView.OptionsBehavior.Editable = false;
            this.orderListGridView.OptionsView.ShowGroupPanel = false;
            this.orderListGridView.RowCountChanged += new System.EventHandler(this.orderListGridView_RowCountChanged);
            this.orderListGridView.DoubleClick += new System.EventHandler(this.orderListGridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sipariş No";
            this.gridColumn1.FieldName = "ORDERFICHENO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sipariş Tarihi";
            this.gridColumn2.FieldName = "ORDERDATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Malzeme Kodu";
            this.gridColumn3.FieldName = "ITEMCODE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Malzeme Adı";
            this.gridColumn32.FieldName = "ITEMNAME";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 3;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Birim";
            this.gridColumn33.FieldName = "UNITCODE";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Miktar";
            this.gridColumn4.FieldName = "AMOUNT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // colLABELAMOUNT
            // 
            this.colLABELAMOUNT.Caption = "Etiket Miktarı";
            this.colLABELAMOUNT.FieldName = "LABELAMOUNT";
            this.colLABELAMOUNT.Name = "colLABELAMOUNT";
            this.colLABELAMOUNT.Visible = true;
            this.colLABELAMOUNT.VisibleIndex = 6;
            // 
            // colSHIPPEDAMOUNT
            // 
            this.colSHIPPEDAMOUNT.Caption = "Sevk Edilen";
            this.colSHIPPEDAMOUNT.FieldName = "SHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Name = "colSHIPPEDAMOUNT";
            this.colSHIPPEDAMOUNT.Visible = true;
            this.colSHIPPEDAMOUNT.VisibleIndex = 7;
            // 
            // colRESTAMOUNT
            // 
            this.colRESTAMOUNT.Caption = "Kalan";
            this.colRESTAMOUNT.FieldName = "RESTAMOUNT";
            this.colRESTAMOUNT.Name = "colRESTAMOUNT";
            this.colRESTAMOUNT.Visible = true;
            this.colRESTAMOUNT.VisibleIndex = 8;
            // 
            // colDUEDATE
            // 
            this.colDUEDATE.Caption = "Teslim Tarihi";
            this.colDUEDATE.FieldName = "ORDERLINEDUEDATE";
            this.colDUEDATE.Name = "colDUEDATE";
            this.colDUEDATE.Visible = true;
            this.colDUEDATE.VisibleIndex = 9;
            // 
            // colSHIPINFO
            // 
            this.colSHIPINFO.Caption = "Sevk Adresi";
            this.colSHIPINFO.FieldName = "SHIPINFONAME";
            this.colSHIPINFO.Name = "colSHIPINFO";
            this.colSHIPINFO.Visible = true;
            this.colSHIPINFO.VisibleIndex = 10;
            // 
            // colLINEEXP
            // 
            this.colLINEEXP.Caption = "Satır Açıklaması";
            this.colLINEEXP.FieldName = "LINEEXP";
            this.colLINEEXP.Name = "colLINEEXP";
            this.colLINEEXP.Visible = true;
            this.colLINEEXP.VisibleIndex = 11;
            // 
            // orderListBarManager
            // 
            this.orderListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4,
            this.bar5});
            this.orderListBarManager.DockControls.Add(this.barDockControl1);
            this.orderListBarManager.DockControls.Add(this.barDockControl2);
            this.orderListBarManager.DockControls.Add(this.barDockControl3);
            this.orderListBarManager.DockControls.Add(this.barDockControl4);
            this.orderListBarManager.Form = this.orderListXtraTabPage;
            this.orderListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addOrderItemBarButtonItem,
            this.doDefaltDesingBarButtonItem1,
            this.orderBarButtonItem,
            this.ordersRowCountBarStaticItem});
            this.orderListBarManager.MaxItemId = 4;
            this.orderListBarManager.StatusBar = this.bar5;
            // 
            // addOrderItemBarButtonItem
            // 
            this.addOrderItemBarButtonItem.Caption = "Ekle";
            this.addOrderItemBarButtonItem.Id = 0;
            this.addOrderItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addOrderItemBarButtonItem.Name = "addOrderItemBarButtonItem";
            this.addOrderItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addOrderItemBarButtonItem_ItemClick);
            // 
            // doDefaltDesingBarButtonItem1
            // 
            this.doDefaltDesingBarButtonItem1.Caption = "Varsayılan Tasarım";
            this.doDefaltDesingBarButtonItem1.Id = 1;
            this.doDefaltDesingBarButtonItem1.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaltDesingBarButtonItem1.Name = "doDefaltDesingBarButtonItem1";
            this.doDefaltDesingBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaltDesingBarButtonItem1_ItemClick);
            // 
            // orderBarButtonItem
            // 
            this.orderBarButtonItem.Caption = "Yeniden Yazdır";
            this.orderBarButtonItem.Id = 2;
            this.orderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.orderBarButtonItem.Name = "orderBarButtonItem";
            this.orderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderBarButtonItem_ItemClick);
            // 
            // ordersRowCountBarStaticItem
            // 
            this.ordersRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.ordersRowCountBarStaticItem.Id = 3;
            this.ordersRowCountBarStaticItem.Name = "ordersRowCountBarStaticItem";
            // 
            // bar4
            // 
            this.bar4.BarName = "Main menu";
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addOrderItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaltDesingBarButtonItem1)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Main menu";
            // 
            // bar5
            // 
            this.bar5.BarName = "Status bar";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ordersRowCountBarStaticItem)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Manager = this.orderListBarManager;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Manager = this.orderListBarManager;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Manager = this.orderListBarManager;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Manager = this.orderListBarManager;
            // 
            // labelPopUpMenu
            // 
            this.labelPopUpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.orderBarButtonItem)});
            this.labelPopUpMenu.Manager = this.orderListBarManager;
            this.labelPopUpMenu.Name = "labelPopUpMenu";
            // 
            // orderListXtraTabPage
            // 
            this.orderListXtraTabPage.Controls.Add(this.orderListGridControl);
            this.orderListXtraTabPage.Controls.Add(this.panelControl3);
            this.orderListXtraTabPage.Controls.Add(this.barDockControl1);
            this.orderListXtraTabPage.Controls.Add(this.barDockControl2);
            this.orderListXtraTabPage.Controls.Add(this.barDockControl3);
            this.orderListXtraTabPage.Controls.Add(this.barDockControl4);
            this.orderListXtraTabPage.Name = "orderListXtraTabPage";
            this.orderListXtraTabPage.Text = "Sipariş Satırları";
            // 
            // branchItemLookUpEdit
            // 
            this.branchItemLookUpEdit.Name = "branchItemLookUpEdit";
            this.branchItemLookUpEdit.Properties.DataSource = this.branchItemBindingSource;
            this.branchItemLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchItemLookUpEdit.Properties.ValueMember = "NR";
            this.branchItemLookUpEdit.Properties.NullText = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Şube";
            // 
            // sourceindexItemLookUpEdit
            // 
            this.sourceindexItemLookUpEdit.Name = "sourceindexItemLookUpEdit";
            this.sourceindexItemLookUpEdit.Properties.DataSource = this.whouseItemBindingSource;
            this.sourceindexItemLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexItemLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexItemLookUpEdit.Properties.NullText = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Ambar";
            // 
            // itemPanelControl
            // 
            this.itemPanelControl.Controls.Add(this.itemGroupControl);
            this.itemPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemPanelControl.Name = "itemPanelControl";
            this.itemPanelControl.Size = new System.Drawing.Size(500, 86);
            // 
            // itemGroupControl
            // 
            this.itemGroupControl.Controls.Add(this.labelControl1);
            this.itemGroupControl.Controls.Add(this.branchItemLookUpEdit);
            this.itemGroupControl.Controls.Add(this.labelControl2);
            this.itemGroupControl.Controls.Add(this.sourceindexItemLookUpEdit);
            this.itemGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGroupControl.Name = "itemGroupControl";
            this.itemGroupControl.Text = "Üretim Yeri";
            this.labelControl1.Location = new System.Drawing.Point(10, 33);
            this.branchItemLookUpEdit.Location = new System.Drawing.Point(110, 30);
            this.branchItemLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl2.Location = new System.Drawing.Point(10, 59);
            this.sourceindexItemLookUpEdit.Location = new System.Drawing.Point(110, 56);
            this.sourceindexItemLookUpEdit.Size = new System.Drawing.Size(250, 20);
            // 
            // itemListGridControl
            // 
            this.itemListGridControl.DataSource = this.itemListBindingSource;
            this.itemListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemListGridControl.MainView = this.itemListGridView;
            this.itemListGridControl.Name = "itemListGridControl";
            this.itemListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemListGridView});
            this.itemListGridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.itemListGridControl_MouseUp);
            // 
            // itemListGridView
            // 
            this.itemListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn62,
            this.gridColumn63,
            this.colUNITBARCODE});
            this.itemListGridView.GridControl = this.itemListGridControl;
            this.itemListGridView.Name = "itemListGridView";
            this.itemListGridView.OptionsBehavior.Editable = false;
            this.itemListGridView.OptionsView.ShowGroupPanel = false;
            this.itemListGridView.RowCountChanged += new System.EventHandler(this.itemListGridView_RowCountChanged);
            this.itemListGridView.DoubleClick += new System.EventHandler(this.itemListGridView_DoubleClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Malzeme Kodu";
            this.gridColumn5.FieldName = "CODE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Malzeme Adı";
            this.gridColumn6.FieldName = "NAME";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Malzeme Adı 2";
            this.gridColumn62.FieldName = "NAME2";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 2;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Malzeme Adı 3";
            this.gridColumn63.FieldName = "NAME3";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 3;
            // 
            // colUNITBARCODE
            // 
            this.colUNITBARCODE.Caption = "Birim Barkodu";
            this.colUNITBARCODE.FieldName = "UNITBARCODE";
            this.colUNITBARCODE.Name = "colUNITBARCODE";
            this.colUNITBARCODE.Visible = true;
            this.colUNITBARCODE.VisibleIndex = 4;
            // 
            // itemListBarManager
            // 
            this.itemListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar6,
            this.bar7});
            this.itemListBarManager.DockControls.Add(this.barDockControl5);
            this.itemListBarManager.DockControls.Add(this.barDockControl6);
            this.itemListBarManager.DockControls.Add(this.barDockControl7);
            this.itemListBarManager.DockControls.Add(this.barDockControl8);
            this.itemListBarManager.Form = this.itemListXtraTabPage;
            this.itemListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addItemBarButtonItem,
            this.doDefaltDesingBarButtonItem3,
            this.ItemBarButtonItem,
            this.itemsRowCountBarStaticItem});
            this.itemListBarManager.MaxItemId = 4;
            this.itemListBarManager.StatusBar = this.bar7;
            // 
            // addItemBarButtonItem
            // 
            this.addItemBarButtonItem.Caption = "Ekle";
            this.addItemBarButtonItem.Id = 0;
            this.addItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addItemBarButtonItem.Name = "addItemBarButtonItem";
            this.addItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemBarButtonItem_ItemClick);
            // 
            // doDefaltDesingBarButtonItem3
            // 
            this.doDefaltDesingBarButtonItem3.Caption = "Varsayılan Tasarım";
            this.doDefaltDesingBarButtonItem3.Id = 1;
            this.doDefaltDesingBarButtonItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaltDesingBarButtonItem3.Name = "doDefaltDesingBarButtonItem3";
            this.doDefaltDesingBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaltDesingBarButtonItem3_ItemClick);
            // 
            // ItemBarButtonItem
            // 
            this.ItemBarButtonItem.Caption = "Yeniden Yazdır";
            this.ItemBarButtonItem.Id = 2;
            this.ItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.ItemBarButtonItem.Name = "ItemBarButtonItem";
            this.ItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemBarButtonItem_ItemClick);
            // 
            // itemsRowCountBarStaticItem
            // 
            this.itemsRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.itemsRowCountBarStaticItem.Id = 3;
            this.itemsRowCountBarStaticItem.Name = "itemsRowCountBarStaticItem";
            // 
            // bar6
            // 
            this.bar6.BarName = "Main menu";
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaltDesingBarButtonItem3)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Main menu";
            // 
            // bar7
            // 
            this.bar7.BarName = "Status bar";
            this.bar7.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsRowCountBarStaticItem)});
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.OptionsBar.DrawDragBorder = false;
            this.bar7.OptionsBar.UseWholeRow = true;
            this.bar7.Text = "Status bar";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Manager = this.itemListBarManager;
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Manager = this.itemListBarManager;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Manager = this.itemListBarManager;
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Manager = this.itemListBarManager;
            // 
            // labelItemPopUpMenu
            // 
            this.labelItemPopUpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ItemBarButtonItem)});
            this.labelItemPopUpMenu.Manager = this.itemListBarManager;
            this.labelItemPopUpMenu.Name = "labelItemPopUpMenu";
            // 
            // itemListXtraTabPage
            // 
            this.itemListXtraTabPage.Controls.Add(this.itemListGridControl);
            this.itemListXtraTabPage.Controls.Add(this.itemPanelControl);
            this.itemListXtraTabPage.Controls.Add(this.barDockControl5);
            this.itemListXtraTabPage.Controls.Add(this.barDockControl6);
            this.itemListXtraTabPage.Controls.Add(this.barDockControl7);
            this.itemListXtraTabPage.Controls.Add(this.barDockControl8);
            this.itemListXtraTabPage.Name = "itemListXtraTabPage";
            this.itemListXtraTabPage.Text = "Malzemeler";
            // 
            // branchProdordLookUpEdit
            // 
            this.branchProdordLookUpEdit.Name = "branchProdordLookUpEdit";
            this.branchProdordLookUpEdit.Properties.DataSource = this.branchProdordBindingSource;
            this.branchProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchProdordLookUpEdit.Properties.ValueMember = "NR";
            this.branchProdordLookUpEdit.Properties.NullText = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Şube";
            // 
            // sourceindexProdordLookUpEdit
            // 
            this.sourceindexProdordLookUpEdit.Name = "sourceindexProdordLookUpEdit";
            this.sourceindexProdordLookUpEdit.Properties.DataSource = this.whouseProdordBindingSource;
            this.sourceindexProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexProdordLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexProdordLookUpEdit.Properties.NullText = "";
            this.sourceindexProdordLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexProdordLookUpEdit_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Ambar";
            // 
            // ProductionPanelControl
            // 
            this.ProductionPanelControl.Controls.Add(this.productionGroupControl);
            this.ProductionPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductionPanelControl.Name = "ProductionPanelControl";
            this.ProductionPanelControl.Size = new System.Drawing.Size(500, 86);
            // 
            // productionGroupControl
            // 
            this.productionGroupControl.Controls.Add(this.labelControl3);
            this.productionGroupControl.Controls.Add(this.branchProdordLookUpEdit);
            this.productionGroupControl.Controls.Add(this.labelControl8);
            this.productionGroupControl.Controls.Add(this.sourceindexProdordLookUpEdit);
            this.productionGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productionGroupControl.Name = "productionGroupControl";
            this.productionGroupControl.Text = "Üretim Yeri";
            this.labelControl3.Location = new System.Drawing.Point(10, 33);
            this.branchProdordLookUpEdit.Location = new System.Drawing.Point(110, 30);
            this.branchProdordLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl8.Location = new System.Drawing.Point(10, 59);
            this.sourceindexProdordLookUpEdit.Location = new System.Drawing.Point(110, 56);
            this.sourceindexProdordLookUpEdit.Size = new System.Drawing.Size(250, 20);
            // 
            // prodordGridControl
            // 
            this.prodordGridControl.DataSource = this.prodordListBindingSource;
            this.prodordGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prodordGridControl.MainView = this.prodordGridView;
            this.prodordGridControl.Name = "prodordGridControl";
            this.prodordGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.prodordGridView});
            this.prodordGridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.prodordGridControl_MouseUp);
            // 
            // prodordGridView
            // 
            this.prodordGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn10,
            this.gridColumn11,
            this.colACTAMOUNT,
            this.colREMAINAMOUNT,
            this.colSTLAMOUNT,
            this.gridColumn12});
            this.prodordGridView.GridControl = this.prodordGridControl;
            this.prodordGridView.Name = "prodordGridView";
            this.prodordGridView.OptionsBehavior.Editable = false;
            this.prodordGridView.OptionsView.ShowGroupPanel = false;
            this.prodordGridView.RowCountChanged += new System.EventHandler(this.prodordGridView_RowCountChanged);
            this.prodordGridView.DoubleClick += new System.EventHandler(this.prodordGridView_DoubleClick);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Fiş No";
            this.gridColumn8.FieldName = "FICHENO";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Tarih";
            this.gridColumn9.FieldName = "DATE_";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "Malzeme Kodu";
            this.gridColumn92.FieldName = "ITEMCODE";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 2;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "Malzeme Adı";
            this.gridColumn93.FieldName = "ITEMNAME";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Birim";
            this.gridColumn10.FieldName = "UNITCODE";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Planlanan";
            this.gridColumn11.FieldName = "PLNAMOUNT";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            // 
            // colACTAMOUNT
            // 
            this.colACTAMOUNT.Caption = "Gerçekleşen";
            this.colACTAMOUNT.FieldName = "ACTAMOUNT";
            this.colACTAMOUNT.Name = "colACTAMOUNT";
            this.colACTAMOUNT.Visible = true;
            this.colACTAMOUNT.VisibleIndex = 6;
            // 
            // colREMAINAMOUNT
            // 
            this.colREMAINAMOUNT.Caption = "Kalan";
            this.colREMAINAMOUNT.FieldName = "REMAINAMOUNT";
            this.colREMAINAMOUNT.Name = "colREMAINAMOUNT";
            this.colREMAINAMOUNT.Visible = true;
            this.colREMAINAMOUNT.VisibleIndex = 7;
            // 
            // colSTLAMOUNT
            // 
            this.colSTLAMOUNT.Caption = "Etiketlenen";
            this.colSTLAMOUNT.FieldName = "STLAMOUNT";
            this.colSTLAMOUNT.Name = "colSTLAMOUNT";
            this.colSTLAMOUNT.Visible = true;
            this.colSTLAMOUNT.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Müşteri Kodu";
            this.gridColumn12.FieldName = "CLIENTCODE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            // 
            // prodordBarManager
            // 
            this.prodordBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar8});
            this.prodordBarManager.DockControls.Add(this.barDockControl9);
            this.prodordBarManager.DockControls.Add(this.barDockControl10);
            this.prodordBarManager.DockControls.Add(this.barDockControl11);
            this.prodordBarManager.DockControls.Add(this.barDockControl12);
            this.prodordBarManager.Form = this.prodordTabPage;
            this.prodordBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addProdordBarButtonItem,
            this.refreshBarButtonItem,
            this.doDefaltDesingBarButtonItem4,
            this.prodordBarButtonItem,
            this.labelCancelBarButtonItem,
            this.prodordRowCountBarStaticItem});
            this.prodordBarManager.MaxItemId = 6;
            this.prodordBarManager.StatusBar = this.bar8;
            // 
            // addProdordBarButtonItem
            // 
            this.addProdordBarButtonItem.Caption = "Ekle";
            this.addProdordBarButtonItem.Id = 0;
            this.addProdordBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addProdordBarButtonItem.Name = "addProdordBarButtonItem";
            this.addProdordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addProdordBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 1;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh24x24;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // doDefaltDesingBarButtonItem4
            // 
            this.doDefaltDesingBarButtonItem4.Caption = "Varsayılan Tasarım";
            this.doDefaltDesingBarButtonItem4.Id = 2;
            this.doDefaltDesingBarButtonItem4.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaltDesingBarButtonItem4.Name = "doDefaltDesingBarButtonItem4";
            this.doDefaltDesingBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaltDesingBarButtonItem4_ItemClick);
            // 
            // prodordBarButtonItem
            // 
            this.prodordBarButtonItem.Caption = "Yeniden Yazdır";
            this.prodordBarButtonItem.Id = 3;
            this.prodordBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.prodordBarButtonItem.Name = "prodordBarButtonItem";
            this.prodordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prodordBarButtonItem_ItemClick);
            // 
            // labelCancelBarButtonItem
            // 
            this.labelCancelBarButtonItem.Caption = "Etiket İptal";
            this.labelCancelBarButtonItem.Id = 4;
            this.labelCancelBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_cancel;
            this.labelCancelBarButtonItem.Name = "labelCancelBarButtonItem";
            this.labelCancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelCancelBarButtonItem_ItemClick);
            // 
            // prodordRowCountBarStaticItem
            // 
            this.prodordRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.prodordRowCountBarStaticItem.Id = 5;
            this.prodordRowCountBarStaticItem.Name = "prodordRowCountBarStaticItem";
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addProdordBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaltDesingBarButtonItem4)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bar8
            // 
            this.bar8.BarName = "Status bar";
            this.bar8.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.prodordRowCountBarStaticItem)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.OptionsBar.DrawDragBorder = false;
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Text = "Status bar";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Manager = this.prodordBarManager;
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Manager = this.prodordBarManager;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Manager = this.prodordBarManager;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Manager = this.prodordBarManager;
            // 
            // prodordPopUpMenu
            // 
            this.prodordPopUpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.prodordBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelCancelBarButtonItem)});
            this.prodordPopUpMenu.Manager = this.prodordBarManager;
            this.prodordPopUpMenu.Name = "prodordPopUpMenu";
            // 
            // prodordTabPage
            // 
            this.prodordTabPage.Controls.Add(this.prodordGridControl);
            this.prodordTabPage.Controls.Add(this.ProductionPanelControl);
            this.prodordTabPage.Controls.Add(this.barDockControl9);
            this.prodordTabPage.Controls.Add(this.barDockControl10);
            this.prodordTabPage.Controls.Add(this.barDockControl11);
            this.prodordTabPage.Controls.Add(this.barDockControl12);
            this.prodordTabPage.Name = "prodordTabPage";
            this.prodordTabPage.Text = "Üretim Emirleri";
            // 
            // branchQProdordLookUpEdit
            // 
            this.branchQProdordLookUpEdit.Name = "branchQProdordLookUpEdit";
            this.branchQProdordLookUpEdit.Properties.DataSource = this.branchQBindingSource;
            this.branchQProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchQProdordLookUpEdit.Properties.ValueMember = "NR";
            this.branchQProdordLookUpEdit.Properties.NullText = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Şube";
            // 
            // sourceindexQProdordLookUpEdit
            // 
            this.sourceindexQProdordLookUpEdit.Name = "sourceindexQProdordLookUpEdit";
            this.sourceindexQProdordLookUpEdit.Properties.DataSource = this.whouseQBindingSource;
            this.sourceindexQProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexQProdordLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexQProdordLookUpEdit.Properties.NullText = "";
            this.sourceindexQProdordLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexQProdordLookUpEdit_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Ambar";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(500, 86);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.branchQProdordLookUpEdit);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.sourceindexQProdordLookUpEdit);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Üretim Yeri";
            this.labelControl9.Location = new System.Drawing.Point(10, 33);
            this.branchQProdordLookUpEdit.Location = new System.Drawing.Point(110, 30);
            this.branchQProdordLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.labelControl10.Location = new System.Drawing.Point(10, 59);
            this.sourceindexQProdordLookUpEdit.Location = new System.Drawing.Point(110, 56);
            this.sourceindexQProdordLookUpEdit.Size = new System.Drawing.Size(250, 20);
            // 
            // qProdordGridControl
            // 
            this.qProdordGridControl.DataSource = this.qProdordListBindingSource;
            this.qProdordGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qProdordGridControl.MainView = this.qProdordGridView;
            this.qProdordGridControl.Name = "qProdordGridControl";
            this.qProdordGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.qProdordGridView});
            // 
            // qProdordGridView
            // 
            this.qProdordGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            this.qProdordGridView.GridControl = this.qProdordGridControl;
            this.qProdordGridView.Name = "qProdordGridView";
            this.qProdordGridView.OptionsBehavior.Editable = false;
            this.qProdordGridView.OptionsView.ShowGroupPanel = false;
            this.qProdordGridView.DoubleClick += new System.EventHandler(this.qProdordGridView_DoubleClick);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Fiş No";
            this.gridColumn20.FieldName = "FICHENO";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Tarih";
            this.gridColumn24.FieldName = "DATE_";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Malzeme Kodu";
            this.gridColumn25.FieldName = "ITEMCODE";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Malzeme Adı";
            this.gridColumn26.FieldName = "ITEMNAME";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Birim";
            this.gridColumn27.FieldName = "UNITCODE";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Planlanan";
            this.gridColumn28.FieldName = "PLNAMOUNT";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Etiketlenen";
            this.gridColumn29.FieldName = "STLAMOUNT";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 6;
            // 
            // qprodordBarManager
            // 
            this.qprodordBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar10,
            this.bar11});
            this.qprodordBarManager.DockControls.Add(this.barDockControl13);
            this.qprodordBarManager.DockControls.Add(this.barDockControl14);
            this.qprodordBarManager.DockControls.Add(this.barDockControl15);
            this.qprodordBarManager.DockControls.Add(this.barDockControl16);
            this.qprodordBarManager.Form = this.qprodordTabPage;
            this.qprodordBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addqProdordBarButtonItem,
            this.refreshqBarButtonItem});
            this.qprodordBarManager.MaxItemId = 2;
            this.qprodordBarManager.StatusBar = this.bar11;
            // 
            // addqProdordBarButtonItem
            // 
            this.addqProdordBarButtonItem.Caption = "Ekle";
            this.addqProdordBarButtonItem.Id = 0;
            this.addqProdordBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addqProdordBarButtonItem.Name = "addqProdordBarButtonItem";
            this.addqProdordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addqProdordBarButtonItem_ItemClick);
            // 
            // refreshqBarButtonItem
            // 
            this.refreshqBarButtonItem.Caption = "Yenile";
            this.refreshqBarButtonItem.Id = 1;
            this.refreshqBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh24x24;
            this.refreshqBarButtonItem.Name = "refreshqBarButtonItem";
            this.refreshqBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshqBarButtonItem_ItemClick);
            // 
            // bar10
            // 
            this.bar10.BarName = "Main menu";
            this.bar10.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addqProdordBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshqBarButtonItem)});
            this.bar10.OptionsBar.AllowQuickCustomization = false;
            this.bar10.OptionsBar.DrawDragBorder = false;
            this.bar10.OptionsBar.UseWholeRow = true;
            this.bar10.Text = "Main menu";
            // 
            // bar11
            // 
            this.bar11.BarName = "Status bar";
            this.bar11.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar11.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar11.OptionsBar.AllowQuickCustomization = false;
            this.bar11.OptionsBar.DrawDragBorder = false;
            this.bar11.OptionsBar.UseWholeRow = true;
            this.bar11.Text = "Status bar";
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Manager = this.qprodordBarManager;
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Manager = this.qprodordBarManager;
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Manager = this.qprodordBarManager;
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Manager = this.qprodordBarManager;
            // 
            // qprodordTabPage
            // 
            this.qprodordTabPage.Controls.Add(this.qProdordGridControl);
            this.qprodordTabPage.Controls.Add(this.panelControl2);
            this.qprodordTabPage.Controls.Add(this.barDockControl13);
            this.qprodordTabPage.Controls.Add(this.barDockControl14);
            this.qprodordTabPage.Controls.Add(this.barDockControl15);
            this.qprodordTabPage.Controls.Add(this.barDockControl16);
            this.qprodordTabPage.Name = "qprodordTabPage";
            this.qprodordTabPage.Text = "Hızlı Üretim Emirleri";
            // 
            // listsXtraTabControl
            // 
            this.listsXtraTabControl.Name = "listsXtraTabControl";
            this.listsXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listsXtraTabControl.SelectedTabPage = this.orderListXtraTabPage;
            this.listsXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.orderListXtraTabPage,
            this.itemListXtraTabPage,
            this.prodordTabPage,
            this.qprodordTabPage});
            this.listsXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.listsXtraTabControl_SelectedPageChanged);
            // 
            // printListGridControl
            // 
            this.printListGridControl.DataSource = this.printListBindingSource;
            this.printListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DevExpress.XtraGrid.GridLevelNode printListGridControlLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            printListGridControlLevelNode.LevelTemplate = this.unitAmountListGridView;
            printListGridControlLevelNode.RelationName = "PRO_LABEL_CARD_UNITA_INFO";
            this.printListGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            printListGridControlLevelNode});
            this.printListGridControl.MainView = this.printListGridView;
            this.printListGridControl.Name = "printListGridControl";
            this.printListGridControl.RepositoryItems.Add(this.labelDesignRepoLookUpEdit);
            this.printListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printListGridView,
            this.unitAmountListGridView});
            // 
            // printListGridView
            // 
            this.printListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colCODE,
            this.colNAME,
            this.colNAME2,
            this.colNAME3,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colPAMOUNT,
            this.colLABELDESIGNREF,
            this.colCLIENTLOTNO,
            this.colWIDTH,
            this.colLENGTH,
            this.colHEIGHT,
            this.colAREA,
            this.colVOLUME,
            this.colWEIGHT,
            this.colEXPIRATIONDATE});
            this.printListGridView.GridControl = this.printListGridControl;
            this.printListGridView.Name = "printListGridView";
            this.printListGridView.OptionsBehavior.Editable = true;
            this.printListGridView.OptionsView.ShowGroupPanel = false;
            this.printListGridView.RowCountChanged += new System.EventHandler(this.printListGridView_RowCountChanged);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Malzeme Kodu";
            this.colCODE.FieldName = "ITEMCODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.OptionsColumn.AllowEdit = false;
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 1;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Malzeme Adı";
            this.colNAME.FieldName = "ITEMNAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.AllowEdit = false;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 2;
            // 
            // colNAME2
            // 
            this.colNAME2.Caption = "Malzeme Adı 2";
            this.colNAME2.FieldName = "ITEMNAME2";
            this.colNAME2.Name = "colNAME2";
            this.colNAME2.OptionsColumn.AllowEdit = false;
            this.colNAME2.Visible = true;
            this.colNAME2.VisibleIndex = 3;
            // 
            // colNAME3
            // 
            this.colNAME3.Caption = "Malzeme Adı 3";
            this.colNAME3.FieldName = "ITEMNAME3";
            this.colNAME3.Name = "colNAME3";
            this.colNAME3.OptionsColumn.AllowEdit = false;
            this.colNAME3.Visible = true;
            this.colNAME3.VisibleIndex = 4;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 5;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Adı";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 6;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 7;
            // 
            // colPAMOUNT
            // 
            this.colPAMOUNT.Caption = "Miktar";
            this.colPAMOUNT.FieldName = "AMOUNT";
            this.colPAMOUNT.Name = "colPAMOUNT";
            this.colPAMOUNT.OptionsColumn.AllowEdit = false;
            this.colPAMOUNT.Visible = true;
            this.colPAMOUNT.VisibleIndex = 8;
            // 
            // colLABELDESIGNREF
            // 
            this.colLABELDESIGNREF.Caption = "Etiket Tasarımı";
            this.colLABELDESIGNREF.ColumnEdit = this.labelDesignRepoLookUpEdit;
            this.colLABELDESIGNREF.FieldName = "LABELDESIGNREF";
            this.colLABELDESIGNREF.Name = "colLABELDESIGNREF";
            this.colLABELDESIGNREF.Visible = true;
            this.colLABELDESIGNREF.VisibleIndex = 9;
            // 
            // colCLIENTLOTNO
            // 
            this.colCLIENTLOTNO.Caption = "Müşteri Lot No";
            this.colCLIENTLOTNO.FieldName = "CLIENTLOTNO";
            this.colCLIENTLOTNO.Name = "colCLIENTLOTNO";
            this.colCLIENTLOTNO.OptionsColumn.AllowEdit = false;
            this.colCLIENTLOTNO.Visible = true;
            this.colCLIENTLOTNO.VisibleIndex = 10;
            // 
            // colWIDTH
            // 
            this.colWIDTH.Caption = "En";
            this.colWIDTH.FieldName = "WIDTH";
            this.colWIDTH.Name = "colWIDTH";
            this.colWIDTH.OptionsColumn.AllowEdit = false;
            this.colWIDTH.Visible = true;
            this.colWIDTH.VisibleIndex = 11;
            // 
            // colLENGTH
            // 
            this.colLENGTH.Caption = "Boy";
            this.colLENGTH.FieldName = "LENGTH";
            this.colLENGTH.Name = "colLENGTH";
            this.colLENGTH.OptionsColumn.AllowEdit = false;
            this.colLENGTH.Visible = true;
            this.colLENGTH.VisibleIndex = 12;
            // 
            // colHEIGHT
            // 
            this.colHEIGHT.Caption = "Yükseklik";
            this.colHEIGHT.FieldName = "HEIGHT";
            this.colHEIGHT.Name = "colHEIGHT";
            this.colHEIGHT.OptionsColumn.AllowEdit = false;
            this.colHEIGHT.Visible = true;
            this.colHEIGHT.VisibleIndex = 13;
            // 
            // colAREA
            // 
            this.colAREA.Caption = "Alan";
            this.colAREA.FieldName = "AREA";
            this.colAREA.Name = "colAREA";
            this.colAREA.OptionsColumn.AllowEdit = false;
            this.colAREA.Visible = true;
            this.colAREA.VisibleIndex = 14;
            // 
            // colVOLUME
            // 
            this.colVOLUME.Caption = "Hacim";
            this.colVOLUME.FieldName = "VOLUME";
            this.colVOLUME.Name = "colVOLUME";
            this.colVOLUME.OptionsColumn.AllowEdit = false;
            this.colVOLUME.Visible = true;
            this.colVOLUME.VisibleIndex = 15;
            // 
            // colWEIGHT
            // 
            this.colWEIGHT.Caption = "Ağırlık";
            this.colWEIGHT.FieldName = "WEIGHT";
            this.colWEIGHT.Name = "colWEIGHT";
            this.colWEIGHT.OptionsColumn.AllowEdit = false;
            this.colWEIGHT.Visible = true;
            this.colWEIGHT.VisibleIndex = 16;
            // 
            // colEXPIRATIONDATE
            // 
            this.colEXPIRATIONDATE.Caption = "Son Kullanma Tarihi";
            this.colEXPIRATIONDATE.FieldName = "EXPIRATIONDATE";
            this.colEXPIRATIONDATE.Name = "colEXPIRATIONDATE";
            this.colEXPIRATIONDATE.OptionsColumn.AllowEdit = false;
            this.colEXPIRATIONDATE.Visible = true;
            this.colEXPIRATIONDATE.VisibleIndex = 17;
            // 
            // unitAmountListGridView
            // 
            this.unitAmountListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUNITCODE2,
            this.colUNITAMOUNT});
            this.unitAmountListGridView.GridControl = this.printListGridControl;
            this.unitAmountListGridView.Name = "unitAmountListGridView";
            this.unitAmountListGridView.OptionsBehavior.Editable = true;
            this.unitAmountListGridView.OptionsView.ShowGroupPanel = false;
            this.unitAmountListGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.unitAmountListGridView_RowUpdated);
            this.unitAmountListGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.unitAmountListGridView_ValidatingEditor);
            // 
            // colUNITCODE2
            // 
            this.colUNITCODE2.Caption = "Birim";
            this.colUNITCODE2.FieldName = "UNITCODE";
            this.colUNITCODE2.Name = "colUNITCODE2";
            this.colUNITCODE2.OptionsColumn.AllowEdit = false;
            this.colUNITCODE2.Visible = true;
            this.colUNITCODE2.VisibleIndex = 0;
            // 
            // colUNITAMOUNT
            // 
            this.colUNITAMOUNT.Caption = "Miktar";
            this.colUNITAMOUNT.FieldName = "AMOUNT";
            this.colUNITAMOUNT.Name = "colUNITAMOUNT";
            this.colUNITAMOUNT.Visible = true;
            this.colUNITAMOUNT.VisibleIndex = 1;
            // 
            // labelDesignRepoLookUpEdit
            // 
            this.labelDesignRepoLookUpEdit.DataSource = this.labelDesignBindingSource;
            this.labelDesignRepoLookUpEdit.DisplayMember = "NAME";
            this.labelDesignRepoLookUpEdit.ValueMember = "LOGICALREF";
            this.labelDesignRepoLookUpEdit.NullText = "";
            this.labelDesignRepoLookUpEdit.Name = "labelDesignRepoLookUpEdit";
            // 
            // printListBarManager
            // 
            this.printListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.printListBarManager.DockControls.Add(this.barDockControlTop);
            this.printListBarManager.DockControls.Add(this.barDockControlBottom);
            this.printListBarManager.DockControls.Add(this.barDockControlLeft);
            this.printListBarManager.DockControls.Add(this.barDockControlRight);
            this.printListBarManager.Form = this.printListGroupControl;
            this.printListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printBarButtonItem,
            this.previewBarButtonItem,
            this.removeBarButtonItem,
            this.expandBarButtonItem,
            this.multiRePrintBarButtonItem,
            this.doDefaultDesingBarButtonItem2,
            this.printsRowCountBarStaticItem,
            this.defaultPrinterNameBarStaticItem});
            this.printListBarManager.MaxItemId = 8;
            this.printListBarManager.StatusBar = this.bar3;
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Tümünü Yazdır";
            this.printBarButtonItem.Id = 0;
            this.printBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer24x24;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // previewBarButtonItem
            // 
            this.previewBarButtonItem.Caption = "Göster";
            this.previewBarButtonItem.Id = 1;
            this.previewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.previewBarButtonItem.Name = "previewBarButtonItem";
            this.previewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previewBarButtonItem_ItemClick);
            // 
            // removeBarButtonItem
            // 
            this.removeBarButtonItem.Caption = "Çıkart";
            this.removeBarButtonItem.Id = 2;
            this.removeBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.removeBarButtonItem.Name = "removeBarButtonItem";
            this.removeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeBarButtonItem_ItemClick);
            // 
            // expandBarButtonItem
            // 
            this.expandBarButtonItem.Caption = "Genişlet";
            this.expandBarButtonItem.Id = 3;
            this.expandBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.expandall;
            this.expandBarButtonItem.Name = "expandBarButtonItem";
            this.expandBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandBarButtonItem_ItemClick);
            // 
            // multiRePrintBarButtonItem
            // 
            this.multiRePrintBarButtonItem.Caption = "Toplu Yeniden Yazdır";
            this.multiRePrintBarButtonItem.Id = 4;
            this.multiRePrintBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24x24;
            this.multiRePrintBarButtonItem.Name = "multiRePrintBarButtonItem";
            this.multiRePrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.multiRePrintBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem2
            // 
            this.doDefaultDesingBarButtonItem2.Caption = "Varsayılan Tasarım";
            this.doDefaultDesingBarButtonItem2.Id = 5;
            this.doDefaultDesingBarButtonItem2.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem2.Name = "doDefaultDesingBarButtonItem2";
            this.doDefaultDesingBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaltDesingBarButtonItem_ItemClick);
            // 
            // printsRowCountBarStaticItem
            // 
            this.printsRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.printsRowCountBarStaticItem.Id = 6;
            this.printsRowCountBarStaticItem.Name = "printsRowCountBarStaticItem";
            // 
            // defaultPrinterNameBarStaticItem
            // 
            this.defaultPrinterNameBarStaticItem.Caption = "Varsayılan Yazıcı : ";
            this.defaultPrinterNameBarStaticItem.Id = 7;
            this.defaultPrinterNameBarStaticItem.Name = "defaultPrinterNameBarStaticItem";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.previewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.multiRePrintBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesingBarButtonItem2)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printsRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.defaultPrinterNameBarStaticItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.printListBarManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.printListBarManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.printListBarManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.printListBarManager;
            // 
            // printListGroupControl
            // 
            this.printListGroupControl.Controls.Add(this.printListGridControl);
            this.printListGroupControl.Controls.Add(this.barDockControlTop);
            this.printListGroupControl.Controls.Add(this.barDockControlBottom);
            this.printListGroupControl.Controls.Add(this.barDockControlLeft);
            this.printListGroupControl.Controls.Add(this.barDockControlRight);
            this.printListGroupControl.Name = "printListGroupControl";
            this.printListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printListGroupControl.Text = "Yazdırılacak Etiketler";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Panel1.Controls.Add(this.listsXtraTabControl);
            this.splitContainerControl.Panel2.Controls.Add(this.printListGroupControl);
            this.splitContainerControl.SplitterPosition = 620;
            this.splitContainerControl.Resize += new System.EventHandler(this.splitContainerControl_Resize);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // SalesLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 640);
            this.Controls.Add(this.panelControl1);
            this.Name = "SalesLabelPrintForm";
            this.ShowIcon = false;
            this.Text = "Satış Etiketi Yazdır";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesLabelPrintForm_FormClosed);
            this.Shown += new System.EventHandler(this.SalesLabelPrintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignRepoLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitAmountListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qprodordBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexQProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchQProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexItemLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchItemLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseQBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchQBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseProdordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qProdordListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
