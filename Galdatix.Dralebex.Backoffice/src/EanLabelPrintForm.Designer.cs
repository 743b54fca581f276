namespace Galdatix.Dralebex.Backoffice
{
    partial class EanLabelPrintForm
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.propertyListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLOGICALREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printListGridControl = new DevExpress.XtraGrid.GridControl();
            this.printBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIDTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.listsXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.itemXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.itemListGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.printsRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.printsDoDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.addItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.itemsRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.itemsDoDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.pprodXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.prodordGridControl = new DevExpress.XtraGrid.GridControl();
            this.prodordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prodordGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMAINAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINESPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ProductionPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.productionGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sourceindexProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseProdordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchProdordLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchProdordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.prodordBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.addProdordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.prodordRefreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.prodordRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaltDesingBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.labelItemPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.prodordPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.defaultPrinterNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.propertyListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).BeginInit();
            this.listsXtraTabControl.SuspendLayout();
            this.itemXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).BeginInit();
            this.printListGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.pprodXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPanelControl)).BeginInit();
            this.ProductionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionGroupControl)).BeginInit();
            this.productionGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseProdordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyListGridView
            // 
            this.propertyListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLOGICALREF,
            this.colPropertyNAME,
            this.colVALUENAME,
            this.colVALUECODE});
            this.propertyListGridView.GridControl = this.printListGridControl;
            this.propertyListGridView.Name = "propertyListGridView";
            this.propertyListGridView.OptionsDetail.ShowDetailTabs = false;
            this.propertyListGridView.OptionsMenu.EnableFooterMenu = false;
            this.propertyListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.propertyListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.propertyListGridView.OptionsView.ShowAutoFilterRow = true;
            this.propertyListGridView.OptionsView.ShowGroupPanel = false;
            this.propertyListGridView.ViewCaption = "Özellik Listesi";
            // 
            // colLOGICALREF
            // 
            this.colLOGICALREF.Caption = "LOGICALREF";
            this.colLOGICALREF.FieldName = "LOGICALREF";
            this.colLOGICALREF.Name = "colLOGICALREF";
            // 
            // colPropertyNAME
            // 
            this.colPropertyNAME.Caption = "Özelliği";
            this.colPropertyNAME.FieldName = "NAME";
            this.colPropertyNAME.Name = "colPropertyNAME";
            this.colPropertyNAME.OptionsColumn.ReadOnly = true;
            this.colPropertyNAME.Visible = true;
            this.colPropertyNAME.VisibleIndex = 0;
            // 
            // colVALUENAME
            // 
            this.colVALUENAME.Caption = "Değer Adı";
            this.colVALUENAME.FieldName = "VALUENAME";
            this.colVALUENAME.Name = "colVALUENAME";
            this.colVALUENAME.OptionsColumn.ReadOnly = true;
            this.colVALUENAME.Visible = true;
            this.colVALUENAME.VisibleIndex = 2;
            // 
            // colVALUECODE
            // 
            this.colVALUECODE.Caption = "Değer Kodu";
            this.colVALUECODE.FieldName = "VALUECODE";
            this.colVALUECODE.Name = "colVALUECODE";
            this.colVALUECODE.OptionsColumn.ReadOnly = true;
            this.colVALUECODE.Visible = true;
            this.colVALUECODE.VisibleIndex = 1;
            // 
            // printListGridControl
            // 
            this.printListGridControl.DataSource = this.printBindingSource;
            this.printListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.propertyListGridView;
            gridLevelNode1.RelationName = "PROPERTYLIST";
            this.printListGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.printListGridControl.Location = new System.Drawing.Point(2, 52);
            this.printListGridControl.MainView = this.printListGridView;
            this.printListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.printListGridControl.Name = "printListGridControl";
            this.printListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.printListGridControl.Size = new System.Drawing.Size(844, 539);
            this.printListGridControl.TabIndex = 10;
            this.printListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printListGridView,
            this.propertyListGridView});
            this.printListGridControl.DoubleClick += new System.EventHandler(this.printListGridControl_DoubleClick);
            // 
            // printListGridView
            // 
            this.printListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colPAMOUNT,
            this.colWIDTH,
            this.colLENGTH,
            this.colHEIGHT,
            this.colAREA,
            this.colVOLUME,
            this.colWEIGHT});
            this.printListGridView.GridControl = this.printListGridControl;
            this.printListGridView.Name = "printListGridView";
            this.printListGridView.OptionsDetail.ShowDetailTabs = false;
            this.printListGridView.OptionsMenu.EnableFooterMenu = false;
            this.printListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.printListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.printListGridView.OptionsView.ShowAutoFilterRow = true;
            this.printListGridView.OptionsView.ShowGroupPanel = false;
            this.printListGridView.RowCountChanged += new System.EventHandler(this.printListGridView_RowCountChanged);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.OptionsColumn.ReadOnly = true;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.OptionsColumn.ReadOnly = true;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 1;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.OptionsColumn.ReadOnly = true;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 2;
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
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.OptionsColumn.ReadOnly = true;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 3;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.OptionsColumn.ReadOnly = true;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 4;
            // 
            // colPAMOUNT
            // 
            this.colPAMOUNT.Caption = "Miktar";
            this.colPAMOUNT.DisplayFormat.FormatString = "{0:n2}";
            this.colPAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPAMOUNT.FieldName = "AMOUNT";
            this.colPAMOUNT.Name = "colPAMOUNT";
            this.colPAMOUNT.Visible = true;
            this.colPAMOUNT.VisibleIndex = 5;
            // 
            // colWIDTH
            // 
            this.colWIDTH.Caption = "En";
            this.colWIDTH.FieldName = "WIDTH";
            this.colWIDTH.Name = "colWIDTH";
            this.colWIDTH.Visible = true;
            this.colWIDTH.VisibleIndex = 6;
            // 
            // colLENGTH
            // 
            this.colLENGTH.Caption = "Boy";
            this.colLENGTH.FieldName = "LENGTH";
            this.colLENGTH.Name = "colLENGTH";
            this.colLENGTH.Visible = true;
            this.colLENGTH.VisibleIndex = 7;
            // 
            // colHEIGHT
            // 
            this.colHEIGHT.Caption = "Yükseklik";
            this.colHEIGHT.FieldName = "HEIGHT";
            this.colHEIGHT.Name = "colHEIGHT";
            this.colHEIGHT.Visible = true;
            this.colHEIGHT.VisibleIndex = 8;
            // 
            // colAREA
            // 
            this.colAREA.Caption = "Alan";
            this.colAREA.FieldName = "AREA";
            this.colAREA.Name = "colAREA";
            this.colAREA.Visible = true;
            this.colAREA.VisibleIndex = 9;
            // 
            // colVOLUME
            // 
            this.colVOLUME.Caption = "Net Hacim";
            this.colVOLUME.FieldName = "VOLUME";
            this.colVOLUME.Name = "colVOLUME";
            this.colVOLUME.Visible = true;
            this.colVOLUME.VisibleIndex = 10;
            // 
            // colWEIGHT
            // 
            this.colWEIGHT.Caption = "Net Ağırlık";
            this.colWEIGHT.FieldName = "WEIGHT";
            this.colWEIGHT.Name = "colWEIGHT";
            this.colWEIGHT.Visible = true;
            this.colWEIGHT.VisibleIndex = 11;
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
            this.repositoryItemTextEdit.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.NullText = "0";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.listsXtraTabControl);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1377, 624);
            this.splitContainerControl.SplitterPosition = 520;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            this.splitContainerControl.Resize += new System.EventHandler(this.splitContainerControl_Resize);
            // 
            // listsXtraTabControl
            // 
            this.listsXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listsXtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.listsXtraTabControl.Name = "listsXtraTabControl";
            this.listsXtraTabControl.SelectedTabPage = this.itemXtraTabPage;
            this.listsXtraTabControl.Size = new System.Drawing.Size(520, 624);
            this.listsXtraTabControl.TabIndex = 1;
            this.listsXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.itemXtraTabPage,
            this.pprodXtraTabPage});
            this.listsXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.listsXtraTabControl_SelectedPageChanged);
            // 
            // itemXtraTabPage
            // 
            this.itemXtraTabPage.Controls.Add(this.itemListGridControl);
            this.itemXtraTabPage.Controls.Add(this.barDockControl3);
            this.itemXtraTabPage.Controls.Add(this.barDockControl4);
            this.itemXtraTabPage.Controls.Add(this.barDockControl2);
            this.itemXtraTabPage.Controls.Add(this.barDockControl1);
            this.itemXtraTabPage.Name = "itemXtraTabPage";
            this.itemXtraTabPage.Size = new System.Drawing.Size(514, 596);
            this.itemXtraTabPage.Text = "Malzeme Listesi";
            // 
            // itemListGridControl
            // 
            this.itemListGridControl.DataSource = this.itemBindingSource;
            this.itemListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemListGridControl.Location = new System.Drawing.Point(0, 32);
            this.itemListGridControl.MainView = this.itemListGridView;
            this.itemListGridControl.MenuManager = this.barManager1;
            this.itemListGridControl.Name = "itemListGridControl";
            this.itemListGridControl.Size = new System.Drawing.Size(514, 537);
            this.itemListGridControl.TabIndex = 5;
            this.itemListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemListGridView});
            this.itemListGridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.itemListGridControl_MouseUp);
            // 
            // itemListGridView
            // 
            this.itemListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colNAME,
            this.colNAME2,
            this.colNAME3,
            this.colUNITBARCODE});
            this.itemListGridView.GridControl = this.itemListGridControl;
            this.itemListGridView.Name = "itemListGridView";
            this.itemListGridView.OptionsBehavior.Editable = false;
            this.itemListGridView.OptionsBehavior.ReadOnly = true;
            this.itemListGridView.OptionsMenu.EnableFooterMenu = false;
            this.itemListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.itemListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemListGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemListGridView.OptionsView.ShowGroupPanel = false;
            this.itemListGridView.DoubleClick += new System.EventHandler(this.itemListGridView_DoubleClick);
            this.itemListGridView.RowCountChanged += new System.EventHandler(this.itemListGridView_RowCountChanged);
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Malzeme Kodu";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Malzeme Açıklaması";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            // 
            // colNAME2
            // 
            this.colNAME2.Caption = "Malzeme Açıklaması 2";
            this.colNAME2.FieldName = "NAME2";
            this.colNAME2.Name = "colNAME2";
            this.colNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colNAME3
            // 
            this.colNAME3.Caption = "Malzeme Açıklaması 3";
            this.colNAME3.FieldName = "NAME3";
            this.colNAME3.Name = "colNAME3";
            this.colNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colUNITBARCODE
            // 
            this.colUNITBARCODE.Caption = "Ean Barkodu";
            this.colUNITBARCODE.FieldName = "UNITBARCODE";
            this.colUNITBARCODE.Name = "colUNITBARCODE";
            this.colUNITBARCODE.Width = 64;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.printListGroupControl;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printBarButtonItem,
            this.removeBarButtonItem,
            this.printsRowCountBarStaticItem,
            this.printsDoDefaultDesignBarButtonItem,
            this.previewBarButtonItem,
            this.itemBarButtonItem,
            this.defaultPrinterNameBarStaticItem});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 8;
            this.barManager1.StatusBar = this.bar4;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.previewBarButtonItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Tümünü Yazdır";
            this.printBarButtonItem.Id = 0;
            this.printBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer24x24;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // removeBarButtonItem
            // 
            this.removeBarButtonItem.Caption = "Çıkart";
            this.removeBarButtonItem.Id = 1;
            this.removeBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.removeBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.removeBarButtonItem.Name = "removeBarButtonItem";
            this.removeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeBarButtonItem_ItemClick);
            // 
            // previewBarButtonItem
            // 
            this.previewBarButtonItem.Caption = "Göster";
            this.previewBarButtonItem.Id = 5;
            this.previewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.previewBarButtonItem.Name = "previewBarButtonItem";
            this.previewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previewBarButtonItem_ItemClick_1);
            // 
            // bar4
            // 
            this.bar4.BarName = "Status bar";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printsRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printsDoDefaultDesignBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.defaultPrinterNameBarStaticItem)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Status bar";
            // 
            // printsRowCountBarStaticItem
            // 
            this.printsRowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.printsRowCountBarStaticItem.Id = 2;
            this.printsRowCountBarStaticItem.Name = "printsRowCountBarStaticItem";
            // 
            // printsDoDefaultDesignBarButtonItem
            // 
            this.printsDoDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printsDoDefaultDesignBarButtonItem.Id = 3;
            this.printsDoDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.printsDoDefaultDesignBarButtonItem.Name = "printsDoDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.printsDoDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.printsDoDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printsDoDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(844, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 591);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(844, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 52);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 539);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(846, 52);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 539);
            // 
            // printListGroupControl
            // 
            this.printListGroupControl.Controls.Add(this.printListGridControl);
            this.printListGroupControl.Controls.Add(this.barDockControlLeft);
            this.printListGroupControl.Controls.Add(this.barDockControlRight);
            this.printListGroupControl.Controls.Add(this.barDockControlBottom);
            this.printListGroupControl.Controls.Add(this.barDockControlTop);
            this.printListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printListGroupControl.Location = new System.Drawing.Point(2, 2);
            this.printListGroupControl.Name = "printListGroupControl";
            this.printListGroupControl.Size = new System.Drawing.Size(848, 620);
            this.printListGroupControl.TabIndex = 0;
            this.printListGroupControl.Text = "Yazdırılacak Etiket Listesi";
            // 
            // itemBarButtonItem
            // 
            this.itemBarButtonItem.Caption = "Yeniden Yazdır";
            this.itemBarButtonItem.Id = 6;
            this.itemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.itemBarButtonItem.Name = "itemBarButtonItem";
            this.itemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemBarButtonItem_ItemClick);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 537);
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5,
            this.bar6});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.itemXtraTabPage;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addItemBarButtonItem,
            this.itemsRowCountBarStaticItem,
            this.itemsDoDefaultDesignBarButtonItem,
            this.refreshBarButtonItem});
            this.barManager2.MainMenu = this.bar5;
            this.barManager2.MaxItemId = 4;
            this.barManager2.StatusBar = this.bar6;
            // 
            // bar5
            // 
            this.bar5.BarName = "Main menu";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarButtonItem)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main menu";
            // 
            // addItemBarButtonItem
            // 
            this.addItemBarButtonItem.Caption = "Ekle";
            this.addItemBarButtonItem.Id = 0;
            this.addItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addItemBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Insert));
            this.addItemBarButtonItem.Name = "addItemBarButtonItem";
            this.addItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "barButtonItem1";
            this.refreshBarButtonItem.Id = 3;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh24x24;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // bar6
            // 
            this.bar6.BarName = "Status bar";
            this.bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsDoDefaultDesignBarButtonItem)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Status bar";
            // 
            // itemsRowCountBarStaticItem
            // 
            this.itemsRowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.itemsRowCountBarStaticItem.Id = 1;
            this.itemsRowCountBarStaticItem.Name = "itemsRowCountBarStaticItem";
            // 
            // itemsDoDefaultDesignBarButtonItem
            // 
            this.itemsDoDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.itemsDoDefaultDesignBarButtonItem.Id = 2;
            this.itemsDoDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.itemsDoDefaultDesignBarButtonItem.Name = "itemsDoDefaultDesignBarButtonItem";
            toolTipItem2.Text = "Varsayılan Tasarım";
            superToolTip2.Items.Add(toolTipItem2);
            this.itemsDoDefaultDesignBarButtonItem.SuperTip = superToolTip2;
            this.itemsDoDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsDoDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(514, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 569);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(514, 27);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(514, 32);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 537);
            // 
            // pprodXtraTabPage
            // 
            this.pprodXtraTabPage.Controls.Add(this.prodordGridControl);
            this.pprodXtraTabPage.Controls.Add(this.ProductionPanelControl);
            this.pprodXtraTabPage.Controls.Add(this.barDockControl11);
            this.pprodXtraTabPage.Controls.Add(this.barDockControl12);
            this.pprodXtraTabPage.Controls.Add(this.barDockControl10);
            this.pprodXtraTabPage.Controls.Add(this.barDockControl9);
            this.pprodXtraTabPage.Name = "pprodXtraTabPage";
            this.pprodXtraTabPage.Size = new System.Drawing.Size(514, 596);
            this.pprodXtraTabPage.Text = "Üretim Listesi";
            // 
            // prodordGridControl
            // 
            this.prodordGridControl.DataSource = this.prodordListBindingSource;
            this.prodordGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prodordGridControl.Location = new System.Drawing.Point(0, 116);
            this.prodordGridControl.MainView = this.prodordGridView;
            this.prodordGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prodordGridControl.Name = "prodordGridControl";
            this.prodordGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemTextEdit3});
            this.prodordGridControl.Size = new System.Drawing.Size(514, 453);
            this.prodordGridControl.TabIndex = 18;
            this.prodordGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.prodordGridView});
            // 
            // prodordGridView
            // 
            this.prodordGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn19,
            this.gridColumn17,
            this.colSHIPINFO,
            this.gridColumn11,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn15,
            this.gridColumn12,
            this.colLABELAMOUNT,
            this.colSTLAMOUNT,
            this.colACTAMOUNT,
            this.colREMAINAMOUNT,
            this.colDUEDATE,
            this.colLINESPECODE,
            this.colORDERFICHENO});
            this.prodordGridView.GridControl = this.prodordGridControl;
            this.prodordGridView.Name = "prodordGridView";
            this.prodordGridView.OptionsBehavior.Editable = false;
            this.prodordGridView.OptionsBehavior.ReadOnly = true;
            this.prodordGridView.OptionsMenu.EnableFooterMenu = false;
            this.prodordGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.prodordGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.prodordGridView.OptionsView.ShowAutoFilterRow = true;
            this.prodordGridView.OptionsView.ShowGroupPanel = false;
            this.prodordGridView.DoubleClick += new System.EventHandler(this.prodordGridView_DoubleClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Üretim Emir Nu.";
            this.gridColumn10.FieldName = "FICHENO";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Cari Hesap Kodu";
            this.gridColumn19.FieldName = "CLIENTCODE";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Cari Hesap Unvanı";
            this.gridColumn17.FieldName = "CLIENTDEFINITION";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // colSHIPINFO
            // 
            this.colSHIPINFO.Caption = "Sevk Adresi";
            this.colSHIPINFO.FieldName = "SHIPINFONAME";
            this.colSHIPINFO.Name = "colSHIPINFO";
            this.colSHIPINFO.OptionsColumn.AllowEdit = false;
            this.colSHIPINFO.Visible = true;
            this.colSHIPINFO.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tarih";
            this.gridColumn11.FieldName = "_DATE";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Malzeme Kodu";
            this.gridColumn8.FieldName = "ITEMCODE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Malzeme Açıklaması";
            this.gridColumn9.FieldName = "ITEMNAME";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "Malzeme Açıklaması 2";
            this.gridColumn92.FieldName = "ITEMNAME2";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "Malzeme Açıklaması 3";
            this.gridColumn93.FieldName = "ITEMNAME3";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Birim";
            this.gridColumn15.FieldName = "UNITCODE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Planlanan Miktar";
            this.gridColumn12.FieldName = "PLNAMOUNT";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            // 
            // colLABELAMOUNT
            // 
            this.colLABELAMOUNT.Caption = "Yazdırılan Miktarı";
            this.colLABELAMOUNT.FieldName = "LABELAMOUNT";
            this.colLABELAMOUNT.Name = "colLABELAMOUNT";
            this.colLABELAMOUNT.OptionsColumn.AllowEdit = false;
            this.colLABELAMOUNT.Visible = true;
            this.colLABELAMOUNT.VisibleIndex = 10;
            // 
            // colSTLAMOUNT
            // 
            this.colSTLAMOUNT.Caption = "Üretilen Miktarı";
            this.colSTLAMOUNT.FieldName = "STLAMOUNT";
            this.colSTLAMOUNT.Name = "colSTLAMOUNT";
            this.colSTLAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTLAMOUNT.Visible = true;
            this.colSTLAMOUNT.VisibleIndex = 11;
            // 
            // colACTAMOUNT
            // 
            this.colACTAMOUNT.Caption = "Logo Üretim Miktar";
            this.colACTAMOUNT.FieldName = "ACTAMOUNT";
            this.colACTAMOUNT.Name = "colACTAMOUNT";
            this.colACTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colACTAMOUNT.Visible = true;
            this.colACTAMOUNT.VisibleIndex = 12;
            // 
            // colREMAINAMOUNT
            // 
            this.colREMAINAMOUNT.Caption = "Kalan Miktar";
            this.colREMAINAMOUNT.FieldName = "REMAINAMOUNT";
            this.colREMAINAMOUNT.Name = "colREMAINAMOUNT";
            this.colREMAINAMOUNT.OptionsColumn.AllowEdit = false;
            this.colREMAINAMOUNT.Visible = true;
            this.colREMAINAMOUNT.VisibleIndex = 13;
            // 
            // colDUEDATE
            // 
            this.colDUEDATE.Caption = "Temin Tarihi";
            this.colDUEDATE.FieldName = "ORDERLINEDUEDATE";
            this.colDUEDATE.Name = "colDUEDATE";
            this.colDUEDATE.OptionsColumn.AllowEdit = false;
            this.colDUEDATE.Visible = true;
            this.colDUEDATE.VisibleIndex = 4;
            // 
            // colLINESPECODE
            // 
            this.colLINESPECODE.Caption = "Hareket Özel Kodu";
            this.colLINESPECODE.FieldName = "LINESPECODE";
            this.colLINESPECODE.MinWidth = 21;
            this.colLINESPECODE.Name = "colLINESPECODE";
            this.colLINESPECODE.OptionsColumn.AllowEdit = false;
            this.colLINESPECODE.Visible = true;
            this.colLINESPECODE.VisibleIndex = 14;
            this.colLINESPECODE.Width = 81;
            // 
            // colORDERFICHENO
            // 
            this.colORDERFICHENO.Caption = "Logo Sipariş Nu.";
            this.colORDERFICHENO.FieldName = "ORDERFICHENO";
            this.colORDERFICHENO.Name = "colORDERFICHENO";
            this.colORDERFICHENO.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.NullText = "0";
            // 
            // ProductionPanelControl
            // 
            this.ProductionPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ProductionPanelControl.Controls.Add(this.productionGroupControl);
            this.ProductionPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductionPanelControl.Location = new System.Drawing.Point(0, 32);
            this.ProductionPanelControl.Name = "ProductionPanelControl";
            this.ProductionPanelControl.Size = new System.Drawing.Size(514, 84);
            this.ProductionPanelControl.TabIndex = 17;
            // 
            // productionGroupControl
            // 
            this.productionGroupControl.Controls.Add(this.sourceindexProdordLookUpEdit);
            this.productionGroupControl.Controls.Add(this.branchProdordLookUpEdit);
            this.productionGroupControl.Controls.Add(this.labelControl3);
            this.productionGroupControl.Controls.Add(this.labelControl8);
            this.productionGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productionGroupControl.Location = new System.Drawing.Point(0, 0);
            this.productionGroupControl.Name = "productionGroupControl";
            this.productionGroupControl.Size = new System.Drawing.Size(514, 84);
            this.productionGroupControl.TabIndex = 2;
            this.productionGroupControl.Text = "Ambar Bilgileri";
            // 
            // sourceindexProdordLookUpEdit
            // 
            this.sourceindexProdordLookUpEdit.Location = new System.Drawing.Point(70, 52);
            this.sourceindexProdordLookUpEdit.Name = "sourceindexProdordLookUpEdit";
            this.sourceindexProdordLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceindexProdordLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ambar")});
            this.sourceindexProdordLookUpEdit.Properties.DataSource = this.whouseProdordBindingSource;
            this.sourceindexProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexProdordLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceindexProdordLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexProdordLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.sourceindexProdordLookUpEdit.TabIndex = 15;
            this.sourceindexProdordLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexProdordLookUpEdit_EditValueChanged);
            // 
            // branchProdordLookUpEdit
            // 
            this.branchProdordLookUpEdit.Location = new System.Drawing.Point(70, 28);
            this.branchProdordLookUpEdit.Name = "branchProdordLookUpEdit";
            this.branchProdordLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchProdordLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "İşyeri")});
            this.branchProdordLookUpEdit.Properties.DataSource = this.branchProdordBindingSource;
            this.branchProdordLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchProdordLookUpEdit.Properties.NullText = "Seçiniz..";
            this.branchProdordLookUpEdit.Properties.ValueMember = "NR";
            this.branchProdordLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.branchProdordLookUpEdit.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Ambar";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "İşyeri";
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 32);
            this.barDockControl11.Manager = this.prodordBarManager;
            this.barDockControl11.Size = new System.Drawing.Size(0, 537);
            // 
            // prodordBarManager
            // 
            this.prodordBarManager.AllowCustomization = false;
            this.prodordBarManager.AllowItemAnimatedHighlighting = false;
            this.prodordBarManager.AllowMoveBarOnToolbar = false;
            this.prodordBarManager.AllowQuickCustomization = false;
            this.prodordBarManager.AllowShowToolbarsPopup = false;
            this.prodordBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar8});
            this.prodordBarManager.DockControls.Add(this.barDockControl9);
            this.prodordBarManager.DockControls.Add(this.barDockControl10);
            this.prodordBarManager.DockControls.Add(this.barDockControl11);
            this.prodordBarManager.DockControls.Add(this.barDockControl12);
            this.prodordBarManager.Form = this.pprodXtraTabPage;
            this.prodordBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addProdordBarButtonItem,
            this.prodordRowCountBarStaticItem,
            this.doDefaltDesingBarButtonItem4,
            this.prodordRefreshBarButtonItem});
            this.prodordBarManager.MainMenu = this.bar1;
            this.prodordBarManager.MaxItemId = 4;
            this.prodordBarManager.StatusBar = this.bar8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addProdordBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.prodordRefreshBarButtonItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // addProdordBarButtonItem
            // 
            this.addProdordBarButtonItem.Caption = "Ekle";
            this.addProdordBarButtonItem.Id = 0;
            this.addProdordBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addProdordBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert));
            this.addProdordBarButtonItem.Name = "addProdordBarButtonItem";
            this.addProdordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addProdordBarButtonItem_ItemClick);
            // 
            // prodordRefreshBarButtonItem
            // 
            this.prodordRefreshBarButtonItem.Caption = "Yenile";
            this.prodordRefreshBarButtonItem.Id = 3;
            this.prodordRefreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh24x24;
            this.prodordRefreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.prodordRefreshBarButtonItem.Name = "prodordRefreshBarButtonItem";
            this.prodordRefreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prodordRefreshBarButtonItem_ItemClick);
            // 
            // bar8
            // 
            this.bar8.BarName = "Status bar";
            this.bar8.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.prodordRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaltDesingBarButtonItem4)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.OptionsBar.DrawDragBorder = false;
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Text = "Status bar";
            // 
            // prodordRowCountBarStaticItem
            // 
            this.prodordRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.prodordRowCountBarStaticItem.Id = 1;
            this.prodordRowCountBarStaticItem.Name = "prodordRowCountBarStaticItem";
            // 
            // doDefaltDesingBarButtonItem4
            // 
            this.doDefaltDesingBarButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaltDesingBarButtonItem4.Id = 2;
            this.doDefaltDesingBarButtonItem4.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaltDesingBarButtonItem4.Name = "doDefaltDesingBarButtonItem4";
            toolTipItem3.Text = "Varsayılan Tasarım";
            superToolTip3.Items.Add(toolTipItem3);
            this.doDefaltDesingBarButtonItem4.SuperTip = superToolTip3;
            this.doDefaltDesingBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaltDesingBarButtonItem4_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.prodordBarManager;
            this.barDockControl9.Size = new System.Drawing.Size(514, 32);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 569);
            this.barDockControl10.Manager = this.prodordBarManager;
            this.barDockControl10.Size = new System.Drawing.Size(514, 27);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(514, 32);
            this.barDockControl12.Manager = this.prodordBarManager;
            this.barDockControl12.Size = new System.Drawing.Size(0, 537);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.printListGroupControl);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(852, 624);
            this.panelControl2.TabIndex = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // labelItemPopUpMenu
            // 
            this.labelItemPopUpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemBarButtonItem)});
            this.labelItemPopUpMenu.Manager = this.barManager1;
            this.labelItemPopUpMenu.Name = "labelItemPopUpMenu";
            // 
            // prodordPopUpMenu
            // 
            this.prodordPopUpMenu.Name = "prodordPopUpMenu";
            // 
            // defaultPrinterNameBarStaticItem
            // 
            this.defaultPrinterNameBarStaticItem.Caption = "Varsalıyan Yazıcı Adı : ";
            this.defaultPrinterNameBarStaticItem.Id = 7;
            this.defaultPrinterNameBarStaticItem.Name = "defaultPrinterNameBarStaticItem";
            // 
            // EanLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1377, 624);
            this.Controls.Add(this.splitContainerControl);
            this.Name = "EanLabelPrintForm";
            this.ShowIcon = false;
            this.Text = "Ean Etiketi Yazdır";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EanLabelPrintForm_FormClosed);
            this.Shown += new System.EventHandler(this.EanLabelPrintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.propertyListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).EndInit();
            this.listsXtraTabControl.ResumeLayout(false);
            this.itemXtraTabPage.ResumeLayout(false);
            this.itemXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).EndInit();
            this.printListGroupControl.ResumeLayout(false);
            this.printListGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.pprodXtraTabPage.ResumeLayout(false);
            this.pprodXtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductionPanelControl)).EndInit();
            this.ProductionPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productionGroupControl)).EndInit();
            this.productionGroupControl.ResumeLayout(false);
            this.productionGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseProdordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchProdordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraTab.XtraTabControl listsXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage itemXtraTabPage;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl printListGroupControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraGrid.GridControl itemListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView itemListGridView;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem addItemBarButtonItem;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME3;
        private DevExpress.XtraBars.BarStaticItem itemsRowCountBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem printsRowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem itemsDoDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printsDoDefaultDesignBarButtonItem;
        private System.Windows.Forms.BindingSource itemBindingSource;
        private System.Windows.Forms.BindingSource printBindingSource;
        private DevExpress.XtraGrid.GridControl printListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView propertyListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGICALREF;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUECODE;
        private DevExpress.XtraGrid.Views.Grid.GridView printListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPAMOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colWIDTH;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colHEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA;
        private DevExpress.XtraGrid.Columns.GridColumn colVOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn colWEIGHT;
        private DevExpress.XtraBars.BarButtonItem itemBarButtonItem;
        private DevExpress.XtraBars.PopupMenu labelItemPopUpMenu;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITBARCODE;
        private DevExpress.XtraTab.XtraTabPage pprodXtraTabPage;
        private System.Windows.Forms.BindingSource prodordListBindingSource;
        private System.Windows.Forms.BindingSource whouseProdordBindingSource;
        private System.Windows.Forms.BindingSource branchProdordBindingSource;
        private DevExpress.XtraBars.BarManager prodordBarManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem addProdordBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem prodordRefreshBarButtonItem;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarStaticItem prodordRowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaltDesingBarButtonItem4;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.PopupMenu prodordPopUpMenu;
        private DevExpress.XtraEditors.PanelControl ProductionPanelControl;
        private DevExpress.XtraEditors.GroupControl productionGroupControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexProdordLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit branchProdordLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl prodordGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView prodordGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPINFO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTLAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colACTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colREMAINAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colDUEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERFICHENO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarStaticItem defaultPrinterNameBarStaticItem;
    }
}
