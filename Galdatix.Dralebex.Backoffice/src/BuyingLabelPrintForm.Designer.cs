namespace Galdatix.Dralebex.Backoffice
{
    partial class BuyingLabelPrintForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prodordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientDefinitionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.sourceindexLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.clientGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.orderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colORDERFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.orderToolsBar = new DevExpress.XtraBars.Bar();
            this.orderStatusBar = new DevExpress.XtraBars.Bar();
            this.orderBarDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.orderBarDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.orderBarDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.orderBarDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.addOrderItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.labelPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.orderListXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.itemListGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.itemToolsBar = new DevExpress.XtraBars.Bar();
            this.itemStatusBar = new DevExpress.XtraBars.Bar();
            this.itemBarDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.itemBarDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.itemBarDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.itemBarDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.addItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.labelItemPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemListXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.prodordGridControl = new DevExpress.XtraGrid.GridControl();
            this.prodordGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPRODORDFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODORDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODORDITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODORDITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODORDUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLNAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMAINAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prodordBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.prodordToolsBar = new DevExpress.XtraBars.Bar();
            this.prodordStatusBar = new DevExpress.XtraBars.Bar();
            this.prodordBarDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.prodordBarDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.prodordBarDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.prodordBarDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.addProdordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.prodordBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.prodordPopUpMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.prodordTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.listsXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.printListGridControl = new DevExpress.XtraGrid.GridControl();
            this.printListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELDESIGNREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPIRATIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelDesignRepoLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.printListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.printToolsBar = new DevExpress.XtraBars.Bar();
            this.printStatusBar = new DevExpress.XtraBars.Bar();
            this.printBarDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.printBarDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.printBarDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.printBarDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.multiRePrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printsRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.printListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).BeginInit();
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
            // clientCodeButtonEdit
            // 
            this.clientCodeButtonEdit.Name = "clientCodeButtonEdit";
            this.clientCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientCodeButtonEdit_ButtonClick);
            this.clientCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientCodeButtonEdit_KeyUp);
            // 
            // clientCodeLabelControl
            // 
            this.clientCodeLabelControl.Name = "clientCodeLabelControl";
            this.clientCodeLabelControl.Text = "Satıcı Kodu";
            // 
            // clientDefinitionButtonEdit
            // 
            this.clientDefinitionButtonEdit.Name = "clientDefinitionButtonEdit";
            this.clientDefinitionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientDefinitionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientDefinitionButtonEdit_ButtonClick);
            this.clientDefinitionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientDefinitionButtonEdit_KeyUp);
            // 
            // clientDefinitionLabelControl
            // 
            this.clientDefinitionLabelControl.Name = "clientDefinitionLabelControl";
            this.clientDefinitionLabelControl.Text = "Satıcı Adı";
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.Name = "branchLookUpEdit";
            this.branchLookUpEdit.Properties.DataSource = this.branchBindingSource;
            this.branchLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchLookUpEdit.Properties.ValueMember = "NR";
            this.branchLookUpEdit.Properties.NullText = "";
            // 
            // branchLabelControl
            // 
            this.branchLabelControl.Name = "branchLabelControl";
            this.branchLabelControl.Text = "Şube";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.Name = "sourceindexLookUpEdit";
            this.sourceindexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexLookUpEdit.Properties.NullText = "";
            // 
            // sourceindexLabelControl
            // 
            this.sourceindexLabelControl.Name = "sourceindexLabelControl";
            this.sourceindexLabelControl.Text = "Ambar";
            // 
            // clientPanelControl
            // 
            this.clientPanelControl.Controls.Add(this.clientGroupControl);
            this.clientPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientPanelControl.Name = "clientPanelControl";
            this.clientPanelControl.Size = new System.Drawing.Size(500, 138);
            // 
            // clientGroupControl
            // 
            this.clientGroupControl.Controls.Add(this.clientCodeLabelControl);
            this.clientGroupControl.Controls.Add(this.clientCodeButtonEdit);
            this.clientGroupControl.Controls.Add(this.clientDefinitionLabelControl);
            this.clientGroupControl.Controls.Add(this.clientDefinitionButtonEdit);
            this.clientGroupControl.Controls.Add(this.branchLabelControl);
            this.clientGroupControl.Controls.Add(this.branchLookUpEdit);
            this.clientGroupControl.Controls.Add(this.sourceindexLabelControl);
            this.clientGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.clientGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientGroupControl.Name = "clientGroupControl";
            this.clientGroupControl.Text = "Satıcı";
            this.clientCodeLabelControl.Location = new System.Drawing.Point(10, 33);
            this.clientCodeButtonEdit.Location = new System.Drawing.Point(110, 30);
            this.clientCodeButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.clientDefinitionLabelControl.Location = new System.Drawing.Point(10, 59);
            this.clientDefinitionButtonEdit.Location = new System.Drawing.Point(110, 56);
            this.clientDefinitionButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.branchLabelControl.Location = new System.Drawing.Point(10, 85);
            this.branchLookUpEdit.Location = new System.Drawing.Point(110, 82);
            this.branchLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.sourceindexLabelControl.Location = new System.Drawing.Point(10, 111);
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
            this.colORDERFICHENO,
            this.colORDERDATE,
            this.colORDERITEMCODE,
            this.colORDERITEMNAME,
            this.colORDERUNITCODE,
            this.colORDERAMOUNT,
            this.colLABELAMOUNT,
            this.colRESTAMOUNT,
            this.colDUEDATE});
            this.orderListGridView.GridControl = this.orderListGridControl;
            this.orderListGridView.Name = "orderListGridView";
            this.orderListGridView.OptionsBehavior.Editable = false;
            this.orderListGridView.OptionsView.ShowGroupPanel = false;
            this.orderListGridView.DoubleClick += new System.EventHandler(this.orderListGridView_DoubleClick);
            // 
            // colORDERFICHENO
            // 
            this.colORDERFICHENO.Caption = "Sipariş No";
            this.colORDERFICHENO.FieldName = "ORDERFICHENO";
            this.colORDERFICHENO.Name = "colORDERFICHENO";
            this.colORDERFICHENO.Visible = true;
            this.colORDERFICHENO.VisibleIndex = 0;
            // 
            // colORDERDATE
            // 
            this.colORDERDATE.Caption = "Sipariş Tarihi";
            this.colORDERDATE.FieldName = "ORDERDATE";
            this.colORDERDATE.Name = "colORDERDATE";
            this.colORDERDATE.Visible = true;
            this.colORDERDATE.VisibleIndex = 1;
            // 
            // colORDERITEMCODE
            // 
            this.colORDERITEMCODE.Caption = "Malzeme Kodu";
            this.colORDERITEMCODE.FieldName = "ITEMCODE";
            this.colORDERITEMCODE.Name = "colORDERITEMCODE";
            this.colORDERITEMCODE.Visible = true;
            this.colORDERITEMCODE.VisibleIndex = 2;
            // 
            // colORDERITEMNAME
            // 
            this.colORDERITEMNAME.Caption = "Malzeme Adı";
            this.colORDERITEMNAME.FieldName = "ITEMNAME";
            this.colORDERITEMNAME.Name = "colORDERITEMNAME";
            this.colORDERITEMNAME.Visible = true;
            this.colORDERITEMNAME.VisibleIndex = 3;
            // 
            // colORDERUNITCODE
            // 
            this.colORDERUNITCODE.Caption = "Birim";
            this.colORDERUNITCODE.FieldName = "UNITCODE";
            this.colORDERUNITCODE.Name = "colORDERUNITCODE";
            this.colORDERUNITCODE.Visible = true;
            this.colORDERUNITCODE.VisibleIndex = 4;
            // 
            // colORDERAMOUNT
            // 
            this.colORDERAMOUNT.Caption = "Miktar";
            this.colORDERAMOUNT.FieldName = "AMOUNT";
            this.colORDERAMOUNT.Name = "colORDERAMOUNT";
            this.colORDERAMOUNT.Visible = true;
            this.colORDERAMOUNT.VisibleIndex = 5;
            // 
            // colLABELAMOUNT
            // 
            this.colLABELAMOUNT.Caption = "Etiket Miktarı";
            this.colLABELAMOUNT.FieldName = "LABELAMOUNT";
            this.colLABELAMOUNT.Name = "colLABELAMOUNT";
            this.colLABELAMOUNT.Visible = true;
            this.colLABELAMOUNT.VisibleIndex = 6;
            // 
            // colRESTAMOUNT
            // 
            this.colRESTAMOUNT.Caption = "Kalan";
            this.colRESTAMOUNT.FieldName = "RESTAMOUNT";
            this.colRESTAMOUNT.Name = "colRESTAMOUNT";
            this.colRESTAMOUNT.Visible = true;
            this.colRESTAMOUNT.VisibleIndex = 7;
            // 
            // colDUEDATE
            // 
            this.colDUEDATE.Caption = "Teslim Tarihi";
            this.colDUEDATE.FieldName = "ORDERLINEDUEDATE";
            this.colDUEDATE.Name = "colDUEDATE";
            this.colDUEDATE.Visible = true;
            this.colDUEDATE.VisibleIndex = 8;
            // 
            // orderListBarManager
            // 
            this.orderListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.orderToolsBar,
            this.orderStatusBar});
            this.orderListBarManager.DockControls.Add(this.orderBarDockControlTop);
            this.orderListBarManager.DockControls.Add(this.orderBarDockControlBottom);
            this.orderListBarManager.DockControls.Add(this.orderBarDockControlLeft);
            this.orderListBarManager.DockControls.Add(this.orderBarDockControlRight);
            this.orderListBarManager.Form = this.orderListXtraTabPage;
            this.orderListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addOrderItemBarButtonItem,
            this.orderBarButtonItem});
            this.orderListBarManager.MaxItemId = 2;
            this.orderListBarManager.StatusBar = this.orderStatusBar;
            // 
            // addOrderItemBarButtonItem
            // 
            this.addOrderItemBarButtonItem.Caption = "Ekle";
            this.addOrderItemBarButtonItem.Id = 0;
            this.addOrderItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addOrderItemBarButtonItem.Name = "addOrderItemBarButtonItem";
            this.addOrderItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addOrderItemBarButtonItem_ItemClick);
            // 
            // orderBarButtonItem
            // 
            this.orderBarButtonItem.Caption = "Yeniden Yazdır";
            this.orderBarButtonItem.Id = 1;
            this.orderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.orderBarButtonItem.Name = "orderBarButtonItem";
            this.orderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderBarButtonItem_ItemClick);
            // 
            // orderToolsBar
            // 
            this.orderToolsBar.BarName = "Main menu";
            this.orderToolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.orderToolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addOrderItemBarButtonItem)});
            this.orderToolsBar.OptionsBar.AllowQuickCustomization = false;
            this.orderToolsBar.OptionsBar.DrawDragBorder = false;
            this.orderToolsBar.OptionsBar.UseWholeRow = true;
            this.orderToolsBar.Text = "Main menu";
            // 
            // orderStatusBar
            // 
            this.orderStatusBar.BarName = "Status bar";
            this.orderStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.orderStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.orderStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.orderStatusBar.OptionsBar.DrawDragBorder = false;
            this.orderStatusBar.OptionsBar.UseWholeRow = true;
            this.orderStatusBar.Text = "Status bar";
            // 
            // orderBarDockControlTop
            // 
            this.orderBarDockControlTop.CausesValidation = false;
            this.orderBarDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.orderBarDockControlTop.Manager = this.orderListBarManager;
            // 
            // orderBarDockControlBottom
            // 
            this.orderBarDockControlBottom.CausesValidation = false;
            this.orderBarDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.orderBarDockControlBottom.Manager = this.orderListBarManager;
            // 
            // orderBarDockControlLeft
            // 
            this.orderBarDockControlLeft.CausesValidation = false;
            this.orderBarDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.orderBarDockControlLeft.Manager = this.orderListBarManager;
            // 
            // orderBarDockControlRight
            // 
            this.orderBarDockControlRight.CausesValidation = false;
            this.orderBarDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.orderBarDockControlRight.Manager = this.orderListBarManager;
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
            this.orderListXtraTabPage.Controls.Add(this.clientPanelControl);
            this.orderListXtraTabPage.Controls.Add(this.orderBarDockControlTop);
            this.orderListXtraTabPage.Controls.Add(this.orderBarDockControlBottom);
            this.orderListXtraTabPage.Controls.Add(this.orderBarDockControlLeft);
            this.orderListXtraTabPage.Controls.Add(this.orderBarDockControlRight);
            this.orderListXtraTabPage.Name = "orderListXtraTabPage";
            this.orderListXtraTabPage.Text = "Sipariş Satırları";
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
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITBARCODE});
            this.itemListGridView.GridControl = this.itemListGridControl;
            this.itemListGridView.Name = "itemListGridView";
            this.itemListGridView.OptionsBehavior.Editable = false;
            this.itemListGridView.OptionsView.ShowGroupPanel = false;
            this.itemListGridView.DoubleClick += new System.EventHandler(this.itemListGridView_DoubleClick);
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "CODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Adı";
            this.colITEMNAME.FieldName = "NAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Adı 2";
            this.colITEMNAME2.FieldName = "NAME2";
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.Visible = true;
            this.colITEMNAME2.VisibleIndex = 2;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Adı 3";
            this.colITEMNAME3.FieldName = "NAME3";
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.Visible = true;
            this.colITEMNAME3.VisibleIndex = 3;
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
            this.itemToolsBar,
            this.itemStatusBar});
            this.itemListBarManager.DockControls.Add(this.itemBarDockControlTop);
            this.itemListBarManager.DockControls.Add(this.itemBarDockControlBottom);
            this.itemListBarManager.DockControls.Add(this.itemBarDockControlLeft);
            this.itemListBarManager.DockControls.Add(this.itemBarDockControlRight);
            this.itemListBarManager.Form = this.itemListXtraTabPage;
            this.itemListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addItemBarButtonItem,
            this.ItemBarButtonItem});
            this.itemListBarManager.MaxItemId = 2;
            this.itemListBarManager.StatusBar = this.itemStatusBar;
            // 
            // addItemBarButtonItem
            // 
            this.addItemBarButtonItem.Caption = "Ekle";
            this.addItemBarButtonItem.Id = 0;
            this.addItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addItemBarButtonItem.Name = "addItemBarButtonItem";
            this.addItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemBarButtonItem_ItemClick);
            // 
            // ItemBarButtonItem
            // 
            this.ItemBarButtonItem.Caption = "Yeniden Yazdır";
            this.ItemBarButtonItem.Id = 1;
            this.ItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.ItemBarButtonItem.Name = "ItemBarButtonItem";
            this.ItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemBarButtonItem_ItemClick);
            // 
            // itemToolsBar
            // 
            this.itemToolsBar.BarName = "Main menu";
            this.itemToolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.itemToolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemBarButtonItem)});
            this.itemToolsBar.OptionsBar.AllowQuickCustomization = false;
            this.itemToolsBar.OptionsBar.DrawDragBorder = false;
            this.itemToolsBar.OptionsBar.UseWholeRow = true;
            this.itemToolsBar.Text = "Main menu";
            // 
            // itemStatusBar
            // 
            this.itemStatusBar.BarName = "Status bar";
            this.itemStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.itemStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.itemStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.itemStatusBar.OptionsBar.DrawDragBorder = false;
            this.itemStatusBar.OptionsBar.UseWholeRow = true;
            this.itemStatusBar.Text = "Status bar";
            // 
            // itemBarDockControlTop
            // 
            this.itemBarDockControlTop.CausesValidation = false;
            this.itemBarDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemBarDockControlTop.Manager = this.itemListBarManager;
            // 
            // itemBarDockControlBottom
            // 
            this.itemBarDockControlBottom.CausesValidation = false;
            this.itemBarDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemBarDockControlBottom.Manager = this.itemListBarManager;
            // 
            // itemBarDockControlLeft
            // 
            this.itemBarDockControlLeft.CausesValidation = false;
            this.itemBarDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemBarDockControlLeft.Manager = this.itemListBarManager;
            // 
            // itemBarDockControlRight
            // 
            this.itemBarDockControlRight.CausesValidation = false;
            this.itemBarDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemBarDockControlRight.Manager = this.itemListBarManager;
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
            this.itemListXtraTabPage.Controls.Add(this.itemBarDockControlTop);
            this.itemListXtraTabPage.Controls.Add(this.itemBarDockControlBottom);
            this.itemListXtraTabPage.Controls.Add(this.itemBarDockControlLeft);
            this.itemListXtraTabPage.Controls.Add(this.itemBarDockControlRight);
            this.itemListXtraTabPage.Name = "itemListXtraTabPage";
            this.itemListXtraTabPage.Text = "Malzemeler";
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
            this.colPRODORDFICHENO,
            this.colPRODORDDATE,
            this.colPRODORDITEMCODE,
            this.colPRODORDITEMNAME,
            this.colPRODORDUNITCODE,
            this.colPLNAMOUNT,
            this.colREMAINAMOUNT,
            this.colCLIENTCODE});
            this.prodordGridView.GridControl = this.prodordGridControl;
            this.prodordGridView.Name = "prodordGridView";
            this.prodordGridView.OptionsBehavior.Editable = false;
            this.prodordGridView.OptionsView.ShowGroupPanel = false;
            this.prodordGridView.DoubleClick += new System.EventHandler(this.prodordGridView_DoubleClick);
            // 
            // colPRODORDFICHENO
            // 
            this.colPRODORDFICHENO.Caption = "Fiş No";
            this.colPRODORDFICHENO.FieldName = "FICHENO";
            this.colPRODORDFICHENO.Name = "colPRODORDFICHENO";
            this.colPRODORDFICHENO.Visible = true;
            this.colPRODORDFICHENO.VisibleIndex = 0;
            // 
            // colPRODORDDATE
            // 
            this.colPRODORDDATE.Caption = "Tarih";
            this.colPRODORDDATE.FieldName = "DATE_";
            this.colPRODORDDATE.Name = "colPRODORDDATE";
            this.colPRODORDDATE.Visible = true;
            this.colPRODORDDATE.VisibleIndex = 1;
            // 
            // colPRODORDITEMCODE
            // 
            this.colPRODORDITEMCODE.Caption = "Malzeme Kodu";
            this.colPRODORDITEMCODE.FieldName = "ITEMCODE";
            this.colPRODORDITEMCODE.Name = "colPRODORDITEMCODE";
            this.colPRODORDITEMCODE.Visible = true;
            this.colPRODORDITEMCODE.VisibleIndex = 2;
            // 
            // colPRODORDITEMNAME
            // 
            this.colPRODORDITEMNAME.Caption = "Malzeme Adı";
            this.colPRODORDITEMNAME.FieldName = "ITEMNAME";
            this.colPRODORDITEMNAME.Name = "colPRODORDITEMNAME";
            this.colPRODORDITEMNAME.Visible = true;
            this.colPRODORDITEMNAME.VisibleIndex = 3;
            // 
            // colPRODORDUNITCODE
            // 
            this.colPRODORDUNITCODE.Caption = "Birim";
            this.colPRODORDUNITCODE.FieldName = "UNITCODE";
            this.colPRODORDUNITCODE.Name = "colPRODORDUNITCODE";
            this.colPRODORDUNITCODE.Visible = true;
            this.colPRODORDUNITCODE.VisibleIndex = 4;
            // 
            // colPLNAMOUNT
            // 
            this.colPLNAMOUNT.Caption = "Planlanan";
            this.colPLNAMOUNT.FieldName = "PLNAMOUNT";
            this.colPLNAMOUNT.Name = "colPLNAMOUNT";
            this.colPLNAMOUNT.Visible = true;
            this.colPLNAMOUNT.VisibleIndex = 5;
            // 
            // colREMAINAMOUNT
            // 
            this.colREMAINAMOUNT.Caption = "Kalan";
            this.colREMAINAMOUNT.FieldName = "REMAINAMOUNT";
            this.colREMAINAMOUNT.Name = "colREMAINAMOUNT";
            this.colREMAINAMOUNT.Visible = true;
            this.colREMAINAMOUNT.VisibleIndex = 6;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Müşteri Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 7;
            // 
            // prodordBarManager
            // 
            this.prodordBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.prodordToolsBar,
            this.prodordStatusBar});
            this.prodordBarManager.DockControls.Add(this.prodordBarDockControlTop);
            this.prodordBarManager.DockControls.Add(this.prodordBarDockControlBottom);
            this.prodordBarManager.DockControls.Add(this.prodordBarDockControlLeft);
            this.prodordBarManager.DockControls.Add(this.prodordBarDockControlRight);
            this.prodordBarManager.Form = this.prodordTabPage;
            this.prodordBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addProdordBarButtonItem,
            this.refreshBarButtonItem,
            this.prodordBarButtonItem});
            this.prodordBarManager.MaxItemId = 3;
            this.prodordBarManager.StatusBar = this.prodordStatusBar;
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
            // prodordBarButtonItem
            // 
            this.prodordBarButtonItem.Caption = "Yeniden Yazdır";
            this.prodordBarButtonItem.Id = 2;
            this.prodordBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer16x16;
            this.prodordBarButtonItem.Name = "prodordBarButtonItem";
            this.prodordBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prodordBarButtonItem_ItemClick);
            // 
            // prodordToolsBar
            // 
            this.prodordToolsBar.BarName = "Main menu";
            this.prodordToolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.prodordToolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addProdordBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshBarButtonItem)});
            this.prodordToolsBar.OptionsBar.AllowQuickCustomization = false;
            this.prodordToolsBar.OptionsBar.DrawDragBorder = false;
            this.prodordToolsBar.OptionsBar.UseWholeRow = true;
            this.prodordToolsBar.Text = "Main menu";
            // 
            // prodordStatusBar
            // 
            this.prodordStatusBar.BarName = "Status bar";
            this.prodordStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.prodordStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.prodordStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.prodordStatusBar.OptionsBar.DrawDragBorder = false;
            this.prodordStatusBar.OptionsBar.UseWholeRow = true;
            this.prodordStatusBar.Text = "Status bar";
            // 
            // prodordBarDockControlTop
            // 
            this.prodordBarDockControlTop.CausesValidation = false;
            this.prodordBarDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.prodordBarDockControlTop.Manager = this.prodordBarManager;
            // 
            // prodordBarDockControlBottom
            // 
            this.prodordBarDockControlBottom.CausesValidation = false;
            this.prodordBarDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prodordBarDockControlBottom.Manager = this.prodordBarManager;
            // 
            // prodordBarDockControlLeft
            // 
            this.prodordBarDockControlLeft.CausesValidation = false;
            this.prodordBarDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.prodordBarDockControlLeft.Manager = this.prodordBarManager;
            // 
            // prodordBarDockControlRight
            // 
            this.prodordBarDockControlRight.CausesValidation = false;
            this.prodordBarDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.prodordBarDockControlRight.Manager = this.prodordBarManager;
            // 
            // prodordPopUpMenu
            // 
            this.prodordPopUpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.prodordBarButtonItem)});
            this.prodordPopUpMenu.Manager = this.prodordBarManager;
            this.prodordPopUpMenu.Name = "prodordPopUpMenu";
            // 
            // prodordTabPage
            // 
            this.prodordTabPage.Controls.Add(this.prodordGridControl);
            this.prodordTabPage.Controls.Add(this.prodordBarDockControlTop);
            this.prodordTabPage.Controls.Add(this.prodordBarDockControlBottom);
            this.prodordTabPage.Controls.Add(this.prodordBarDockControlLeft);
            this.prodordTabPage.Controls.Add(this.prodordBarDockControlRight);
            this.prodordTabPage.Name = "prodordTabPage";
            this.prodordTabPage.Text = "Üretim Emirleri";
            // 
            // listsXtraTabControl
            // 
            this.listsXtraTabControl.Name = "listsXtraTabControl";
            this.listsXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listsXtraTabControl.SelectedTabPage = this.orderListXtraTabPage;
            this.listsXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.orderListXtraTabPage,
            this.itemListXtraTabPage,
            this.prodordTabPage});
            this.listsXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.listsXtraTabControl_SelectedPageChanged);
            // 
            // printListGridControl
            // 
            this.printListGridControl.DataSource = this.printListBindingSource;
            this.printListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printListGridControl.MainView = this.printListGridView;
            this.printListGridControl.Name = "printListGridControl";
            this.printListGridControl.RepositoryItems.Add(this.labelDesignRepoLookUpEdit);
            this.printListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printListGridView});
            // 
            // printListGridView
            // 
            this.printListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colCODE,
            this.colNAME,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colPAMOUNT,
            this.colLABELDESIGNREF,
            this.colCLIENTLOTNO,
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
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 3;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Adı";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 4;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 5;
            // 
            // colPAMOUNT
            // 
            this.colPAMOUNT.Caption = "Miktar";
            this.colPAMOUNT.FieldName = "AMOUNT";
            this.colPAMOUNT.Name = "colPAMOUNT";
            this.colPAMOUNT.OptionsColumn.AllowEdit = false;
            this.colPAMOUNT.Visible = true;
            this.colPAMOUNT.VisibleIndex = 6;
            // 
            // colLABELDESIGNREF
            // 
            this.colLABELDESIGNREF.Caption = "Etiket Tasarımı";
            this.colLABELDESIGNREF.ColumnEdit = this.labelDesignRepoLookUpEdit;
            this.colLABELDESIGNREF.FieldName = "LABELDESIGNREF";
            this.colLABELDESIGNREF.Name = "colLABELDESIGNREF";
            this.colLABELDESIGNREF.Visible = true;
            this.colLABELDESIGNREF.VisibleIndex = 7;
            // 
            // colCLIENTLOTNO
            // 
            this.colCLIENTLOTNO.Caption = "Müşteri Lot No";
            this.colCLIENTLOTNO.FieldName = "CLIENTLOTNO";
            this.colCLIENTLOTNO.Name = "colCLIENTLOTNO";
            this.colCLIENTLOTNO.OptionsColumn.AllowEdit = false;
            this.colCLIENTLOTNO.Visible = true;
            this.colCLIENTLOTNO.VisibleIndex = 8;
            // 
            // colEXPIRATIONDATE
            // 
            this.colEXPIRATIONDATE.Caption = "Son Kullanma Tarihi";
            this.colEXPIRATIONDATE.FieldName = "EXPIRATIONDATE";
            this.colEXPIRATIONDATE.Name = "colEXPIRATIONDATE";
            this.colEXPIRATIONDATE.OptionsColumn.AllowEdit = false;
            this.colEXPIRATIONDATE.Visible = true;
            this.colEXPIRATIONDATE.VisibleIndex = 9;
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
            this.printToolsBar,
            this.printStatusBar});
            this.printListBarManager.DockControls.Add(this.printBarDockControlTop);
            this.printListBarManager.DockControls.Add(this.printBarDockControlBottom);
            this.printListBarManager.DockControls.Add(this.printBarDockControlLeft);
            this.printListBarManager.DockControls.Add(this.printBarDockControlRight);
            this.printListBarManager.Form = this.printListGroupControl;
            this.printListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printBarButtonItem,
            this.previewBarButtonItem,
            this.removeBarButtonItem,
            this.multiRePrintBarButtonItem,
            this.printsRowCountBarStaticItem});
            this.printListBarManager.MaxItemId = 5;
            this.printListBarManager.StatusBar = this.printStatusBar;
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
            // multiRePrintBarButtonItem
            // 
            this.multiRePrintBarButtonItem.Caption = "Toplu Yeniden Yazdır";
            this.multiRePrintBarButtonItem.Id = 3;
            this.multiRePrintBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24x24;
            this.multiRePrintBarButtonItem.Name = "multiRePrintBarButtonItem";
            this.multiRePrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.multiRePrintBarButtonItem_ItemClick);
            // 
            // printsRowCountBarStaticItem
            // 
            this.printsRowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.printsRowCountBarStaticItem.Id = 4;
            this.printsRowCountBarStaticItem.Name = "printsRowCountBarStaticItem";
            // 
            // printToolsBar
            // 
            this.printToolsBar.BarName = "Main menu";
            this.printToolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.printToolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.previewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.multiRePrintBarButtonItem)});
            this.printToolsBar.OptionsBar.AllowQuickCustomization = false;
            this.printToolsBar.OptionsBar.DrawDragBorder = false;
            this.printToolsBar.OptionsBar.UseWholeRow = true;
            this.printToolsBar.Text = "Main menu";
            // 
            // printStatusBar
            // 
            this.printStatusBar.BarName = "Status bar";
            this.printStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.printStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.printStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printsRowCountBarStaticItem)});
            this.printStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.printStatusBar.OptionsBar.DrawDragBorder = false;
            this.printStatusBar.OptionsBar.UseWholeRow = true;
            this.printStatusBar.Text = "Status bar";
            // 
            // printBarDockControlTop
            // 
            this.printBarDockControlTop.CausesValidation = false;
            this.printBarDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.printBarDockControlTop.Manager = this.printListBarManager;
            // 
            // printBarDockControlBottom
            // 
            this.printBarDockControlBottom.CausesValidation = false;
            this.printBarDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.printBarDockControlBottom.Manager = this.printListBarManager;
            // 
            // printBarDockControlLeft
            // 
            this.printBarDockControlLeft.CausesValidation = false;
            this.printBarDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.printBarDockControlLeft.Manager = this.printListBarManager;
            // 
            // printBarDockControlRight
            // 
            this.printBarDockControlRight.CausesValidation = false;
            this.printBarDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.printBarDockControlRight.Manager = this.printListBarManager;
            // 
            // printListGroupControl
            // 
            this.printListGroupControl.Controls.Add(this.printListGridControl);
            this.printListGroupControl.Controls.Add(this.printBarDockControlTop);
            this.printListGroupControl.Controls.Add(this.printBarDockControlBottom);
            this.printListGroupControl.Controls.Add(this.printBarDockControlLeft);
            this.printListGroupControl.Controls.Add(this.printBarDockControlRight);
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
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainerControl);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // BuyingLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 640);
            this.Controls.Add(this.panelControl1);
            this.Name = "BuyingLabelPrintForm";
            this.ShowIcon = false;
            this.Text = "Satınalma Etiketi Yazdır";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BuyingLabelPrintForm_FormClosed);
            this.Shown += new System.EventHandler(this.BuyingLabelPrintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignRepoLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listsXtraTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelItemPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPopUpMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource orderListBindingSource;
        private System.Windows.Forms.BindingSource itemListBindingSource;
        private System.Windows.Forms.BindingSource prodordListBindingSource;
        private System.Windows.Forms.BindingSource printListBindingSource;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientCodeLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientDefinitionLabelControl;
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl branchLabelControl;
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.LabelControl sourceindexLabelControl;
        private DevExpress.XtraEditors.PanelControl clientPanelControl;
        private DevExpress.XtraEditors.GroupControl clientGroupControl;
        private DevExpress.XtraGrid.GridControl orderListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView orderListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colDUEDATE;
        private DevExpress.XtraBars.BarManager orderListBarManager;
        private DevExpress.XtraBars.Bar orderToolsBar;
        private DevExpress.XtraBars.Bar orderStatusBar;
        private DevExpress.XtraBars.BarDockControl orderBarDockControlTop;
        private DevExpress.XtraBars.BarDockControl orderBarDockControlBottom;
        private DevExpress.XtraBars.BarDockControl orderBarDockControlLeft;
        private DevExpress.XtraBars.BarDockControl orderBarDockControlRight;
        private DevExpress.XtraBars.BarButtonItem addOrderItemBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem orderBarButtonItem;
        private DevExpress.XtraBars.PopupMenu labelPopUpMenu;
        private DevExpress.XtraTab.XtraTabPage orderListXtraTabPage;
        private DevExpress.XtraGrid.GridControl itemListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView itemListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITBARCODE;
        private DevExpress.XtraBars.BarManager itemListBarManager;
        private DevExpress.XtraBars.Bar itemToolsBar;
        private DevExpress.XtraBars.Bar itemStatusBar;
        private DevExpress.XtraBars.BarDockControl itemBarDockControlTop;
        private DevExpress.XtraBars.BarDockControl itemBarDockControlBottom;
        private DevExpress.XtraBars.BarDockControl itemBarDockControlLeft;
        private DevExpress.XtraBars.BarDockControl itemBarDockControlRight;
        private DevExpress.XtraBars.BarButtonItem addItemBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ItemBarButtonItem;
        private DevExpress.XtraBars.PopupMenu labelItemPopUpMenu;
        private DevExpress.XtraTab.XtraTabPage itemListXtraTabPage;
        private DevExpress.XtraGrid.GridControl prodordGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView prodordGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODORDFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODORDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODORDITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODORDITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODORDUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPLNAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colREMAINAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraBars.BarManager prodordBarManager;
        private DevExpress.XtraBars.Bar prodordToolsBar;
        private DevExpress.XtraBars.Bar prodordStatusBar;
        private DevExpress.XtraBars.BarDockControl prodordBarDockControlTop;
        private DevExpress.XtraBars.BarDockControl prodordBarDockControlBottom;
        private DevExpress.XtraBars.BarDockControl prodordBarDockControlLeft;
        private DevExpress.XtraBars.BarDockControl prodordBarDockControlRight;
        private DevExpress.XtraBars.BarButtonItem addProdordBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem prodordBarButtonItem;
        private DevExpress.XtraBars.PopupMenu prodordPopUpMenu;
        private DevExpress.XtraTab.XtraTabPage prodordTabPage;
        private DevExpress.XtraTab.XtraTabControl listsXtraTabControl;
        private DevExpress.XtraGrid.GridControl printListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView printListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELDESIGNREF;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPIRATIONDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit labelDesignRepoLookUpEdit;
        private DevExpress.XtraBars.BarManager printListBarManager;
        private DevExpress.XtraBars.Bar printToolsBar;
        private DevExpress.XtraBars.Bar printStatusBar;
        private DevExpress.XtraBars.BarDockControl printBarDockControlTop;
        private DevExpress.XtraBars.BarDockControl printBarDockControlBottom;
        private DevExpress.XtraBars.BarDockControl printBarDockControlLeft;
        private DevExpress.XtraBars.BarDockControl printBarDockControlRight;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem multiRePrintBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem printsRowCountBarStaticItem;
        private DevExpress.XtraEditors.GroupControl printListGroupControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
