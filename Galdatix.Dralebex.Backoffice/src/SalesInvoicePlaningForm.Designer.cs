namespace Galdatix.Dralebex.Backoffice
{
    partial class SalesInvoicePlaningForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesInvoicePlaningForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.orderDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearFilterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.topPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.topTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.filterXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.addFilterButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemTypeCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.orderPlanningBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.orderLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.listGridControl = new DevExpress.XtraGrid.GridControl();
            this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLSMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALORDEREDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTSPECODE4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMSPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPINFOSPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALWEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENTEREDQUANTITYWEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCYPHCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALVOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENTEREDQUANTITYVOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGICALREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPTOWN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.orderLineBarManage = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.recordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.additionalFieldBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.getDataBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.columnsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.columnListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.ficheInfosXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ficheInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.transInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.transTonnageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.transDriverButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.transPlateButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.packingTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.defaultOrderFicheBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packingTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.barcodeReservationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.barcodeReservationTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.completeExcatlyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.completeExcatlyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shipTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.shipTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.transferTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.transferTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transferTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.amountSurpassCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pickingEan1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ean1BarCheckItem = new DevExpress.XtraEditors.CheckEdit();
            this.salesPickingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderControlCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl57 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl58 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl59 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl60 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.topBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.topBar = new DevExpress.XtraBars.Bar();
            this.filterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ficheInfosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.filterControlPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orderDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelControl)).BeginInit();
            this.topPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topTabControl)).BeginInit();
            this.topTabControl.SuspendLayout();
            this.filterXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addFilterButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderPlanningBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGroupControl)).BeginInit();
            this.orderLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineBarManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGroupControl)).BeginInit();
            this.columnsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnListBoxControl)).BeginInit();
            this.ficheInfosXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).BeginInit();
            this.ficheInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transInfoGroupControl)).BeginInit();
            this.transInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transTonnageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDriverButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPlateButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultOrderFicheBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferTypesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingEan1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ean1BarCheckItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesPickingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).BeginInit();
            this.terminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterControlPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // orderDetailRibbonControl
            // 
            this.orderDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.orderDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderDetailRibbonControl.ExpandCollapseItem,
            this.orderDetailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.printDesignListBarButtonItem,
            this.clearFilterBarButtonItem,
            this.refreshBarButtonItem});
            this.orderDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderDetailRibbonControl.MaxItemId = 6;
            this.orderDetailRibbonControl.Name = "orderDetailRibbonControl";
            this.orderDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderDetailRibbonPage});
            this.orderDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.orderDetailRibbonControl.Size = new System.Drawing.Size(1323, 95);
            this.orderDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 3;
            this.saveBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveBarButtonItem.ImageOptions.LargeImage")));
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exitBarButtonItem.ImageOptions.LargeImage")));
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Varsayılan Tasarım";
            this.printDesignListBarButtonItem.Id = 17;
            this.printDesignListBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printDesignListBarButtonItem.ImageOptions.Image")));
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            // 
            // clearFilterBarButtonItem
            // 
            this.clearFilterBarButtonItem.Caption = "Temizle";
            this.clearFilterBarButtonItem.Id = 4;
            this.clearFilterBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.clearFilterBarButtonItem.Name = "clearFilterBarButtonItem";
            this.clearFilterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearFilterBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 5;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // orderDetailRibbonPage
            // 
            this.orderDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.orderDetailRibbonPage.Name = "orderDetailRibbonPage";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.topPanelControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1323, 654);
            this.panelControl1.TabIndex = 0;
            // 
            // topPanelControl
            // 
            this.topPanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanelControl.Controls.Add(this.topTabControl);
            this.topPanelControl.Controls.Add(this.barDockControl57);
            this.topPanelControl.Controls.Add(this.barDockControl58);
            this.topPanelControl.Controls.Add(this.barDockControl59);
            this.topPanelControl.Controls.Add(this.barDockControl60);
            this.topPanelControl.Controls.Add(this.barDockControl3);
            this.topPanelControl.Controls.Add(this.barDockControl4);
            this.topPanelControl.Controls.Add(this.barDockControl2);
            this.topPanelControl.Controls.Add(this.barDockControl1);
            this.topPanelControl.Location = new System.Drawing.Point(8, 6);
            this.topPanelControl.Name = "topPanelControl";
            this.topPanelControl.Size = new System.Drawing.Size(1312, 645);
            this.topPanelControl.TabIndex = 0;
            // 
            // topTabControl
            // 
            this.topTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topTabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.topTabControl.Location = new System.Drawing.Point(0, 20);
            this.topTabControl.Name = "topTabControl";
            this.topTabControl.SelectedTabPage = this.filterXtraTabPage;
            this.topTabControl.Size = new System.Drawing.Size(1312, 625);
            this.topTabControl.TabIndex = 0;
            this.topTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.filterXtraTabPage,
            this.ficheInfosXtraTabPage});
            // 
            // filterXtraTabPage
            // 
            this.filterXtraTabPage.Controls.Add(this.panelControl2);
            this.filterXtraTabPage.Name = "filterXtraTabPage";
            this.filterXtraTabPage.Size = new System.Drawing.Size(1306, 597);
            this.filterXtraTabPage.Text = "Filtreleme";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.orderInfoGroupControl);
            this.panelControl2.Controls.Add(this.orderLineGroupControl);
            this.panelControl2.Controls.Add(this.columnsGroupControl);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1306, 597);
            this.panelControl2.TabIndex = 0;
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.addFilterButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.itemTypeCheckedListBoxControl);
            this.orderInfoGroupControl.Controls.Add(this.labelControl3);
            this.orderInfoGroupControl.Controls.Add(this.labelControl9);
            this.orderInfoGroupControl.Controls.Add(this.labelControl10);
            this.orderInfoGroupControl.Controls.Add(this.filterControl);
            this.orderInfoGroupControl.Controls.Add(this.branchLookUpEdit);
            this.orderInfoGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.orderInfoGroupControl.Controls.Add(this.endDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.labelControl1);
            this.orderInfoGroupControl.Controls.Add(this.startDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.labelControl2);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(5, 7);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(730, 153);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Filtreleme Kriterleri";
            // 
            // addFilterButtonEdit
            // 
            this.addFilterButtonEdit.Location = new System.Drawing.Point(245, 28);
            this.addFilterButtonEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addFilterButtonEdit.MenuManager = this.orderDetailRibbonControl;
            this.addFilterButtonEdit.Name = "addFilterButtonEdit";
            this.addFilterButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.addFilterButtonEdit.Size = new System.Drawing.Size(477, 20);
            this.addFilterButtonEdit.TabIndex = 11;
            this.addFilterButtonEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addFilterButtonEdit_KeyPress);
            // 
            // itemTypeCheckedListBoxControl
            // 
            this.itemTypeCheckedListBoxControl.Appearance.BackColor = System.Drawing.Color.White;
            this.itemTypeCheckedListBoxControl.Appearance.Options.UseBackColor = true;
            this.itemTypeCheckedListBoxControl.DisplayMember = "NAME";
            this.itemTypeCheckedListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Malzeme", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Varyant", System.Windows.Forms.CheckState.Checked)});
            this.itemTypeCheckedListBoxControl.Location = new System.Drawing.Point(90, 124);
            this.itemTypeCheckedListBoxControl.MultiColumn = true;
            this.itemTypeCheckedListBoxControl.Name = "itemTypeCheckedListBoxControl";
            this.itemTypeCheckedListBoxControl.Size = new System.Drawing.Size(150, 21);
            this.itemTypeCheckedListBoxControl.TabIndex = 9;
            this.itemTypeCheckedListBoxControl.ValueMember = "TERMINALREF";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Malzeme Türü";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(27, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "İşyeri";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 103);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(31, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Ambar";
            // 
            // filterControl
            // 
            this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl.LevelIndent = 25;
            this.filterControl.Location = new System.Drawing.Point(245, 45);
            this.filterControl.Name = "filterControl";
            this.filterControl.Size = new System.Drawing.Size(477, 101);
            this.filterControl.TabIndex = 10;
            this.filterControl.Text = "filterControl";
            this.filterControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.filterControl_MouseUp);
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "Branch", true));
            this.branchLookUpEdit.Location = new System.Drawing.Point(90, 76);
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
            this.branchLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.branchLookUpEdit.TabIndex = 5;
            this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchLookUpEdit_EditValueChanged);
            // 
            // orderPlanningBindingSource
            // 
            this.orderPlanningBindingSource.DataSource = typeof(InvoicePlanning);
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "Sourceindex", true));
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(90, 100);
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
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.sourceindexLookUpEdit.TabIndex = 7;
            this.sourceindexLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceindexLookUpEdit_EditValueChanged);
            // 
            // endDateEdit
            // 
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "EndDate", true));
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(90, 52);
            this.endDateEdit.MenuManager = this.orderDetailRibbonControl;
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(150, 20);
            this.endDateEdit.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Bitiş Tarihi";
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "StartDate", true));
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(90, 28);
            this.startDateEdit.MenuManager = this.orderDetailRibbonControl;
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(150, 20);
            this.startDateEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Başlangıç Tarihi";
            // 
            // orderLineGroupControl
            // 
            this.orderLineGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orderLineGroupControl.Controls.Add(this.listGridControl);
            this.orderLineGroupControl.Controls.Add(this.barDockControlLeft);
            this.orderLineGroupControl.Controls.Add(this.barDockControlRight);
            this.orderLineGroupControl.Controls.Add(this.barDockControlBottom);
            this.orderLineGroupControl.Controls.Add(this.barDockControlTop);
            this.orderLineGroupControl.Location = new System.Drawing.Point(5, 166);
            this.orderLineGroupControl.Name = "orderLineGroupControl";
            this.orderLineGroupControl.Size = new System.Drawing.Size(1296, 426);
            this.orderLineGroupControl.TabIndex = 2;
            this.orderLineGroupControl.Text = "Fatura Satırları";
            // 
            // listGridControl
            // 
            this.listGridControl.DataSource = this.listBindingSource;
            this.listGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridControl.Location = new System.Drawing.Point(2, 44);
            this.listGridControl.MainView = this.listGridView;
            this.listGridControl.MenuManager = this.orderDetailRibbonControl;
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedCheckEdit});
            this.listGridControl.Size = new System.Drawing.Size(1292, 349);
            this.listGridControl.TabIndex = 0;
            this.listGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.listGridView});
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_ORFLINEPLANNING_VIEW);
            // 
            // listGridView
            // 
            this.listGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colCLIENTCODE,
            this.colCLIENTDEFINITION,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSLSMAN,
            this.colSHIPCODE,
            this.colSHIPNAME,
            this.colTOTALORDEREDAMOUNT,
            this.colCLIENTSPECODE4,
            this.colITEMSPECODE,
            this.colSHIPINFOSPECODE,
            this.colDOCODE,
            this.colTOTALWEIGHT,
            this.colENTEREDQUANTITYWEIGHT,
            this.colCYPHCODE,
            this.colTOTALVOLUME,
            this.colENTEREDQUANTITYVOLUME,
            this.colLOGICALREF,
            this.colSHIPCITY,
            this.colSHIPTOWN});
            this.listGridView.GridControl = this.listGridControl;
            this.listGridView.GroupFormat = "";
            this.listGridView.GroupRowHeight = 1;
            this.listGridView.Name = "listGridView";
            this.listGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.listGridView.OptionsView.RowAutoHeight = true;
            this.listGridView.OptionsView.ShowAutoFilterRow = true;
            this.listGridView.OptionsView.ShowFooter = true;
            this.listGridView.OptionsView.ShowGroupPanel = false;
            this.listGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.listGridView_FocusedRowChanged);
            this.listGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.listGridView_RowUpdated);
            this.listGridView.LostFocus += new System.EventHandler(this.listGridView_LostFocus);
            this.listGridView.RowCountChanged += new System.EventHandler(this.listGridView_RowCountChanged);
            this.listGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.listGridView_InvalidValueException);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fatura Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.OptionsColumn.AllowEdit = false;
            this.colFICHENO.OptionsColumn.AllowShowHide = false;
            this.colFICHENO.Tag = "Fixed Column";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            this.colFICHENO.Width = 103;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.OptionsColumn.AllowEdit = false;
            this.colDATE_.Tag = "Removable Column";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            this.colDATE_.Width = 103;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.OptionsColumn.AllowEdit = false;
            this.colCLIENTCODE.OptionsColumn.AllowShowHide = false;
            this.colCLIENTCODE.Tag = "Fixed Column";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 2;
            this.colCLIENTCODE.Width = 103;
            // 
            // colCLIENTDEFINITION
            // 
            this.colCLIENTDEFINITION.Caption = "Cari Hesap Unvanı";
            this.colCLIENTDEFINITION.FieldName = "CLIENTDEFINITION";
            this.colCLIENTDEFINITION.Name = "colCLIENTDEFINITION";
            this.colCLIENTDEFINITION.OptionsColumn.AllowEdit = false;
            this.colCLIENTDEFINITION.OptionsColumn.AllowShowHide = false;
            this.colCLIENTDEFINITION.Tag = "Fixed Column";
            this.colCLIENTDEFINITION.Visible = true;
            this.colCLIENTDEFINITION.VisibleIndex = 3;
            this.colCLIENTDEFINITION.Width = 103;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.OptionsColumn.AllowShowHide = false;
            this.colITEMCODE.Tag = "Fixed Column";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 6;
            this.colITEMCODE.Width = 103;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Mazleme Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.OptionsColumn.AllowShowHide = false;
            this.colITEMNAME.Tag = "Fixed Column";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 7;
            this.colITEMNAME.Width = 103;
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
            this.colVARIANTCODE.OptionsColumn.AllowShowHide = false;
            this.colVARIANTCODE.Tag = "Fixed Column";
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 8;
            this.colVARIANTCODE.Width = 103;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.OptionsColumn.AllowShowHide = false;
            this.colVARIANTNAME.Tag = "Fixed Column";
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 9;
            this.colVARIANTNAME.Width = 103;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.OptionsColumn.AllowShowHide = false;
            this.colUNITCODE.Tag = "Fixed Column";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 10;
            this.colUNITCODE.Width = 103;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Fatura Miktarı";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.OptionsColumn.AllowShowHide = false;
            this.colAMOUNT.Tag = "Summary Column";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 11;
            this.colAMOUNT.Width = 103;
            // 
            // colSLSMAN
            // 
            this.colSLSMAN.Caption = "Satış Elemanı";
            this.colSLSMAN.FieldName = "SLSMAN";
            this.colSLSMAN.Name = "colSLSMAN";
            this.colSLSMAN.OptionsColumn.AllowEdit = false;
            this.colSLSMAN.Tag = "Removable Column";
            // 
            // colSHIPCODE
            // 
            this.colSHIPCODE.Caption = "Sevkiyat Kodu";
            this.colSHIPCODE.FieldName = "SHIPCODE";
            this.colSHIPCODE.Name = "colSHIPCODE";
            this.colSHIPCODE.Tag = "Removable Column";
            this.colSHIPCODE.Visible = true;
            this.colSHIPCODE.VisibleIndex = 12;
            this.colSHIPCODE.Width = 103;
            // 
            // colSHIPNAME
            // 
            this.colSHIPNAME.Caption = "Sevkiyat Açıklaması";
            this.colSHIPNAME.FieldName = "SHIPNAME";
            this.colSHIPNAME.Name = "colSHIPNAME";
            this.colSHIPNAME.Tag = "Removable Column";
            this.colSHIPNAME.Visible = true;
            this.colSHIPNAME.VisibleIndex = 13;
            this.colSHIPNAME.Width = 113;
            // 
            // colTOTALORDEREDAMOUNT
            // 
            this.colTOTALORDEREDAMOUNT.Caption = "Emirlerde Bekleyen Toplam Miktar";
            this.colTOTALORDEREDAMOUNT.FieldName = "TOTALORDEREDAMOUNT";
            this.colTOTALORDEREDAMOUNT.Name = "colTOTALORDEREDAMOUNT";
            this.colTOTALORDEREDAMOUNT.OptionsColumn.AllowEdit = false;
            this.colTOTALORDEREDAMOUNT.Tag = "Removable Column,Summary Column";
            // 
            // colCLIENTSPECODE4
            // 
            this.colCLIENTSPECODE4.Caption = "Cari Hesap Özek Kodu 4";
            this.colCLIENTSPECODE4.FieldName = "CLIENTSPECODE4";
            this.colCLIENTSPECODE4.Name = "colCLIENTSPECODE4";
            this.colCLIENTSPECODE4.OptionsColumn.AllowEdit = false;
            this.colCLIENTSPECODE4.Tag = "Removable Column";
            // 
            // colITEMSPECODE
            // 
            this.colITEMSPECODE.Caption = "Malzeme Özel Kodu";
            this.colITEMSPECODE.FieldName = "ITEMSPECODE";
            this.colITEMSPECODE.Name = "colITEMSPECODE";
            this.colITEMSPECODE.OptionsColumn.AllowEdit = false;
            this.colITEMSPECODE.Tag = "Removable Column";
            // 
            // colSHIPINFOSPECODE
            // 
            this.colSHIPINFOSPECODE.Caption = "Sevkiyat Adresi Özel Kodu";
            this.colSHIPINFOSPECODE.FieldName = "SHIPINFOSPECODE";
            this.colSHIPINFOSPECODE.Name = "colSHIPINFOSPECODE";
            this.colSHIPINFOSPECODE.OptionsColumn.AllowEdit = false;
            this.colSHIPINFOSPECODE.Tag = "Removable Column";
            // 
            // colDOCODE
            // 
            this.colDOCODE.Caption = "Fatura Belge Numarası";
            this.colDOCODE.FieldName = "DOCODE";
            this.colDOCODE.Name = "colDOCODE";
            this.colDOCODE.OptionsColumn.AllowEdit = false;
            this.colDOCODE.Tag = "Removable Column";
            // 
            // colTOTALWEIGHT
            // 
            this.colTOTALWEIGHT.Caption = "Sipariş Toplam Ağırlık";
            this.colTOTALWEIGHT.FieldName = "TOTALWEIGHT";
            this.colTOTALWEIGHT.Name = "colTOTALWEIGHT";
            this.colTOTALWEIGHT.OptionsColumn.AllowEdit = false;
            this.colTOTALWEIGHT.Tag = "Removable Column,Summary Column";
            // 
            // colENTEREDQUANTITYWEIGHT
            // 
            this.colENTEREDQUANTITYWEIGHT.Caption = "Girilen Miktar Ağırlığı";
            this.colENTEREDQUANTITYWEIGHT.FieldName = "ENTEREDQUANTITYWEIGHT";
            this.colENTEREDQUANTITYWEIGHT.Name = "colENTEREDQUANTITYWEIGHT";
            this.colENTEREDQUANTITYWEIGHT.OptionsColumn.AllowEdit = false;
            this.colENTEREDQUANTITYWEIGHT.Tag = "Removable Column,Summary Column";
            // 
            // colCYPHCODE
            // 
            this.colCYPHCODE.Caption = "Yetki Kodu";
            this.colCYPHCODE.FieldName = "CYPHCODE";
            this.colCYPHCODE.Name = "colCYPHCODE";
            this.colCYPHCODE.OptionsColumn.AllowEdit = false;
            this.colCYPHCODE.Tag = "Removable Column";
            // 
            // colTOTALVOLUME
            // 
            this.colTOTALVOLUME.Caption = "Sipariş Toplam Hacim";
            this.colTOTALVOLUME.FieldName = "TOTALVOLUME";
            this.colTOTALVOLUME.Name = "colTOTALVOLUME";
            this.colTOTALVOLUME.OptionsColumn.AllowEdit = false;
            this.colTOTALVOLUME.Tag = "Removable Column,Summary Column";
            // 
            // colENTEREDQUANTITYVOLUME
            // 
            this.colENTEREDQUANTITYVOLUME.Caption = "Girilen Miktar Hacmi";
            this.colENTEREDQUANTITYVOLUME.FieldName = "ENTEREDQUANTITYVOLUME";
            this.colENTEREDQUANTITYVOLUME.Name = "colENTEREDQUANTITYVOLUME";
            this.colENTEREDQUANTITYVOLUME.OptionsColumn.AllowEdit = false;
            this.colENTEREDQUANTITYVOLUME.Tag = "Removable Column,Summary Column";
            // 
            // colLOGICALREF
            // 
            this.colLOGICALREF.Caption = "Logicalref";
            this.colLOGICALREF.FieldName = "LOGICALREF";
            this.colLOGICALREF.Name = "colLOGICALREF";
            this.colLOGICALREF.Tag = "Removable Column";
            // 
            // colSHIPCITY
            // 
            this.colSHIPCITY.Caption = "Şehir";
            this.colSHIPCITY.FieldName = "SHIPCITY";
            this.colSHIPCITY.MinWidth = 21;
            this.colSHIPCITY.Name = "colSHIPCITY";
            this.colSHIPCITY.Visible = true;
            this.colSHIPCITY.VisibleIndex = 4;
            this.colSHIPCITY.Width = 93;
            // 
            // colSHIPTOWN
            // 
            this.colSHIPTOWN.Caption = "İlçe";
            this.colSHIPTOWN.FieldName = "SHIPTOWN";
            this.colSHIPTOWN.MinWidth = 21;
            this.colSHIPTOWN.Name = "colSHIPTOWN";
            this.colSHIPTOWN.Visible = true;
            this.colSHIPTOWN.VisibleIndex = 5;
            this.colSHIPTOWN.Width = 93;
            // 
            // isOrderedCheckEdit
            // 
            this.isOrderedCheckEdit.AutoHeight = false;
            this.isOrderedCheckEdit.Name = "isOrderedCheckEdit";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 44);
            this.barDockControlLeft.Manager = this.orderLineBarManage;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 349);
            // 
            // orderLineBarManage
            // 
            this.orderLineBarManage.AllowCustomization = false;
            this.orderLineBarManage.AllowItemAnimatedHighlighting = false;
            this.orderLineBarManage.AllowMoveBarOnToolbar = false;
            this.orderLineBarManage.AllowQuickCustomization = false;
            this.orderLineBarManage.AllowShowToolbarsPopup = false;
            this.orderLineBarManage.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar1});
            this.orderLineBarManage.DockControls.Add(this.barDockControlTop);
            this.orderLineBarManage.DockControls.Add(this.barDockControlBottom);
            this.orderLineBarManage.DockControls.Add(this.barDockControlLeft);
            this.orderLineBarManage.DockControls.Add(this.barDockControlRight);
            this.orderLineBarManage.Form = this.orderLineGroupControl;
            this.orderLineBarManage.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.recordCountBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.getDataBarButtonItem,
            this.barButtonItem1,
            this.barButtonItem2,
            this.additionalFieldBarButtonItem});
            this.orderLineBarManage.MainMenu = this.bar1;
            this.orderLineBarManage.MaxItemId = 7;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.recordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.additionalFieldBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // recordCountBarStaticItem
            // 
            this.recordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.recordCountBarStaticItem.Id = 0;
            this.recordCountBarStaticItem.Name = "recordCountBarStaticItem";
            // 
            // additionalFieldBarButtonItem
            // 
            this.additionalFieldBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.additionalFieldBarButtonItem.Caption = "Ek Alanlar";
            this.additionalFieldBarButtonItem.Id = 6;
            this.additionalFieldBarButtonItem.Name = "additionalFieldBarButtonItem";
            this.additionalFieldBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.additionalFieldBarButtonItem_ItemClick);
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
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.getDataBarButtonItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // getDataBarButtonItem
            // 
            this.getDataBarButtonItem.Caption = "Getir";
            this.getDataBarButtonItem.Id = 2;
            this.getDataBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.getDataBarButtonItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Red;
            this.getDataBarButtonItem.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.getDataBarButtonItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.getDataBarButtonItem.ItemAppearance.Normal.Options.UseFont = true;
            this.getDataBarButtonItem.Name = "getDataBarButtonItem";
            this.getDataBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.getDataBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.getDataBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Manager = this.orderLineBarManage;
            this.barDockControlTop.Size = new System.Drawing.Size(1292, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 393);
            this.barDockControlBottom.Manager = this.orderLineBarManage;
            this.barDockControlBottom.Size = new System.Drawing.Size(1292, 31);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1294, 44);
            this.barDockControlRight.Manager = this.orderLineBarManage;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 349);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Ek Alanlar";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // columnsGroupControl
            // 
            this.columnsGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.columnsGroupControl.Controls.Add(this.columnListBoxControl);
            this.columnsGroupControl.Location = new System.Drawing.Point(741, 7);
            this.columnsGroupControl.Name = "columnsGroupControl";
            this.columnsGroupControl.Size = new System.Drawing.Size(560, 153);
            this.columnsGroupControl.TabIndex = 1;
            this.columnsGroupControl.Text = "Gruplama Kriteri";
            // 
            // columnListBoxControl
            // 
            this.columnListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.columnListBoxControl.MultiColumn = true;
            this.columnListBoxControl.Name = "columnListBoxControl";
            this.columnListBoxControl.Size = new System.Drawing.Size(556, 131);
            this.columnListBoxControl.TabIndex = 0;
            this.columnListBoxControl.DoubleClick += new System.EventHandler(this.columnListBoxControl_DoubleClick);
            // 
            // ficheInfosXtraTabPage
            // 
            this.ficheInfosXtraTabPage.Controls.Add(this.ficheInfosPanelControl);
            this.ficheInfosXtraTabPage.Name = "ficheInfosXtraTabPage";
            this.ficheInfosXtraTabPage.Size = new System.Drawing.Size(1306, 597);
            this.ficheInfosXtraTabPage.Text = "Fiş Bilgileri";
            // 
            // ficheInfosPanelControl
            // 
            this.ficheInfosPanelControl.Controls.Add(this.transInfoGroupControl);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl2);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl3);
            this.ficheInfosPanelControl.Controls.Add(this.terminalsGroupControl);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl7);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl1);
            this.ficheInfosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ficheInfosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.ficheInfosPanelControl.Name = "ficheInfosPanelControl";
            this.ficheInfosPanelControl.Size = new System.Drawing.Size(1306, 597);
            this.ficheInfosPanelControl.TabIndex = 10;
            // 
            // transInfoGroupControl
            // 
            this.transInfoGroupControl.Controls.Add(this.transTonnageTextEdit);
            this.transInfoGroupControl.Controls.Add(this.transDriverButtonEdit);
            this.transInfoGroupControl.Controls.Add(this.transPlateButtonEdit);
            this.transInfoGroupControl.Controls.Add(this.labelControl11);
            this.transInfoGroupControl.Controls.Add(this.labelControl12);
            this.transInfoGroupControl.Controls.Add(this.labelControl14);
            this.transInfoGroupControl.Location = new System.Drawing.Point(279, 5);
            this.transInfoGroupControl.Name = "transInfoGroupControl";
            this.transInfoGroupControl.Size = new System.Drawing.Size(248, 104);
            this.transInfoGroupControl.TabIndex = 15;
            this.transInfoGroupControl.Text = "Araç Bilgileri";
            // 
            // transTonnageTextEdit
            // 
            this.transTonnageTextEdit.Location = new System.Drawing.Point(90, 75);
            this.transTonnageTextEdit.MenuManager = this.orderDetailRibbonControl;
            this.transTonnageTextEdit.Name = "transTonnageTextEdit";
            this.transTonnageTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.transTonnageTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.transTonnageTextEdit.Properties.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.transTonnageTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.transTonnageTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.transTonnageTextEdit.Properties.ReadOnly = true;
            this.transTonnageTextEdit.Size = new System.Drawing.Size(150, 20);
            this.transTonnageTextEdit.TabIndex = 5;
            // 
            // transDriverButtonEdit
            // 
            this.transDriverButtonEdit.Location = new System.Drawing.Point(90, 52);
            this.transDriverButtonEdit.MenuManager = this.orderDetailRibbonControl;
            this.transDriverButtonEdit.Name = "transDriverButtonEdit";
            this.transDriverButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.transDriverButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.transDriverButtonEdit.TabIndex = 4;
            this.transDriverButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transDriverButtonEdit_ButtonClick);
            this.transDriverButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.transDriverButtonEdit_KeyUp);
            // 
            // transPlateButtonEdit
            // 
            this.transPlateButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.transPlateButtonEdit.MenuManager = this.orderDetailRibbonControl;
            this.transPlateButtonEdit.Name = "transPlateButtonEdit";
            this.transPlateButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.transPlateButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.transPlateButtonEdit.TabIndex = 3;
            this.transPlateButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transPlateButtonEdit_ButtonClick);
            this.transPlateButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.transPlateButtonEdit_KeyUp);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 77);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(27, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Tonaj";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(44, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Şoför Adı";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Plakası";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.packingTypeLookUpEdit);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.barcodeReservationTypeLookUpEdit);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.completeExcatlyLookUpEdit);
            this.groupControl2.Controls.Add(this.shipTypeLookUpEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.transferTypesLookUpEdit);
            this.groupControl2.Controls.Add(this.transferTypeLabelControl);
            this.groupControl2.Location = new System.Drawing.Point(5, 113);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(774, 152);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "İşlemler 1";
            // 
            // packingTypeLookUpEdit
            // 
            this.packingTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "PACKINGTYPE", true));
            this.packingTypeLookUpEdit.Location = new System.Drawing.Point(213, 124);
            this.packingTypeLookUpEdit.Name = "packingTypeLookUpEdit";
            this.packingTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packingTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Rezerve Tipleri")});
            this.packingTypeLookUpEdit.Properties.DataSource = this.packingTypeBindingSource;
            this.packingTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.packingTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.packingTypeLookUpEdit.Properties.ValueMember = "Value";
            this.packingTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.packingTypeLookUpEdit.TabIndex = 21;
            // 
            // defaultOrderFicheBindingSource
            // 
            this.defaultOrderFicheBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ORDERFICHE);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 126);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 13);
            this.labelControl17.TabIndex = 20;
            this.labelControl17.Text = "Paketleme Tipi";
            // 
            // barcodeReservationTypeLookUpEdit
            // 
            this.barcodeReservationTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "RESERVATIONTYPE", true));
            this.barcodeReservationTypeLookUpEdit.Location = new System.Drawing.Point(213, 100);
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
            this.labelControl15.Location = new System.Drawing.Point(8, 102);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(128, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "Barkod Rezerve Edilme Tipi";
            // 
            // completeExcatlyLookUpEdit
            // 
            this.completeExcatlyLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "COMPLETEEXACTLY", true));
            this.completeExcatlyLookUpEdit.Location = new System.Drawing.Point(213, 76);
            this.completeExcatlyLookUpEdit.Name = "completeExcatlyLookUpEdit";
            this.completeExcatlyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.completeExcatlyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Aktarım Şekilleri")});
            this.completeExcatlyLookUpEdit.Properties.DataSource = this.completeExcatlyBindingSource;
            this.completeExcatlyLookUpEdit.Properties.DisplayMember = "Text";
            this.completeExcatlyLookUpEdit.Properties.NullText = "Seçiniz..";
            this.completeExcatlyLookUpEdit.Properties.ValueMember = "Value";
            this.completeExcatlyLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.completeExcatlyLookUpEdit.TabIndex = 17;
            // 
            // shipTypeLookUpEdit
            // 
            this.shipTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "SHIPTYPE", true));
            this.shipTypeLookUpEdit.Location = new System.Drawing.Point(213, 28);
            this.shipTypeLookUpEdit.Name = "shipTypeLookUpEdit";
            this.shipTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shipTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Sevkiyat Tipi")});
            this.shipTypeLookUpEdit.Properties.DataSource = this.shipTypeBindingSource;
            this.shipTypeLookUpEdit.Properties.DisplayMember = "DEFINITION";
            this.shipTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.shipTypeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.shipTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.shipTypeLookUpEdit.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(116, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Eksik Miktar Kontrol Şekli";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Sevkiyat Tipi";
            // 
            // transferTypesLookUpEdit
            // 
            this.transferTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "TRANSFERTYPE", true));
            this.transferTypesLookUpEdit.Location = new System.Drawing.Point(213, 52);
            this.transferTypesLookUpEdit.Name = "transferTypesLookUpEdit";
            this.transferTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transferTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Aktarım Şekilleri")});
            this.transferTypesLookUpEdit.Properties.DataSource = this.transferTypeBindingSource;
            this.transferTypesLookUpEdit.Properties.DisplayMember = "Text";
            this.transferTypesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.transferTypesLookUpEdit.Properties.ValueMember = "Value";
            this.transferTypesLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.transferTypesLookUpEdit.TabIndex = 15;
            // 
            // transferTypeLabelControl
            // 
            this.transferTypeLabelControl.Location = new System.Drawing.Point(8, 54);
            this.transferTypeLabelControl.Name = "transferTypeLabelControl";
            this.transferTypeLabelControl.Size = new System.Drawing.Size(60, 13);
            this.transferTypeLabelControl.TabIndex = 14;
            this.transferTypeLabelControl.Text = "Aktarım Şekli";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.amountSurpassCheckEdit);
            this.groupControl3.Controls.Add(this.pickingEan1CheckEdit);
            this.groupControl3.Controls.Add(this.ean1BarCheckItem);
            this.groupControl3.Controls.Add(this.salesPickingCheckEdit);
            this.groupControl3.Controls.Add(this.orderControlCheckEdit);
            this.groupControl3.Controls.Add(this.autoTransferCheckEdit);
            this.groupControl3.Location = new System.Drawing.Point(5, 271);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(774, 128);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "İşlemler 2";
            // 
            // amountSurpassCheckEdit
            // 
            this.amountSurpassCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.amountSurpassCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "AMOUNTSURPASS", true));
            this.amountSurpassCheckEdit.Location = new System.Drawing.Point(5, 100);
            this.amountSurpassCheckEdit.Name = "amountSurpassCheckEdit";
            this.amountSurpassCheckEdit.Properties.Caption = "Miktar Aşımına İzin Verilsin";
            this.amountSurpassCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.amountSurpassCheckEdit.Properties.ValueGrayed = false;
            this.amountSurpassCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.amountSurpassCheckEdit.TabIndex = 12;
            // 
            // pickingEan1CheckEdit
            // 
            this.pickingEan1CheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.pickingEan1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "Ean1", true));
            this.pickingEan1CheckEdit.Location = new System.Drawing.Point(213, 52);
            this.pickingEan1CheckEdit.Name = "pickingEan1CheckEdit";
            this.pickingEan1CheckEdit.Properties.Caption = "Toplamada Ean Miktar 1 Kabul Edilsin";
            this.pickingEan1CheckEdit.Size = new System.Drawing.Size(200, 19);
            this.pickingEan1CheckEdit.TabIndex = 11;
            // 
            // ean1BarCheckItem
            // 
            this.ean1BarCheckItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ean1BarCheckItem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "EAN1", true));
            this.ean1BarCheckItem.Location = new System.Drawing.Point(5, 76);
            this.ean1BarCheckItem.Name = "ean1BarCheckItem";
            this.ean1BarCheckItem.Properties.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.ean1BarCheckItem.Size = new System.Drawing.Size(200, 19);
            this.ean1BarCheckItem.TabIndex = 10;
            // 
            // salesPickingCheckEdit
            // 
            this.salesPickingCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.salesPickingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.orderPlanningBindingSource, "SalesPicking", true));
            this.salesPickingCheckEdit.Location = new System.Drawing.Point(213, 28);
            this.salesPickingCheckEdit.Name = "salesPickingCheckEdit";
            this.salesPickingCheckEdit.Properties.Caption = "Toplama Emri Oluştur";
            this.salesPickingCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.salesPickingCheckEdit.TabIndex = 9;
            // 
            // orderControlCheckEdit
            // 
            this.orderControlCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.orderControlCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "ORDERCONTROL", true));
            this.orderControlCheckEdit.Location = new System.Drawing.Point(5, 52);
            this.orderControlCheckEdit.Name = "orderControlCheckEdit";
            this.orderControlCheckEdit.Properties.Caption = "Kontrol Edilecek";
            this.orderControlCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.orderControlCheckEdit.TabIndex = 7;
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.autoTransferCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(5, 28);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Transfer";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.autoTransferCheckEdit.TabIndex = 6;
            // 
            // terminalsGroupControl
            // 
            this.terminalsGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalsGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalsGroupControl.Location = new System.Drawing.Point(533, 5);
            this.terminalsGroupControl.Name = "terminalsGroupControl";
            this.terminalsGroupControl.Size = new System.Drawing.Size(248, 104);
            this.terminalsGroupControl.TabIndex = 4;
            this.terminalsGroupControl.Text = "      Terminaller";
            this.terminalsGroupControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terminalsGroupControl_MouseClick);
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
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(244, 82);
            this.terminalCheckedListBoxControl.TabIndex = 0;
            this.terminalCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.notesMemoEdit);
            this.groupControl7.Location = new System.Drawing.Point(5, 405);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(774, 105);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.Text = "Notlar";
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "NOTES", true));
            this.notesMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.notesMemoEdit.MenuManager = this.orderDetailRibbonControl;
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.MaxLength = 500;
            this.notesMemoEdit.Size = new System.Drawing.Size(770, 83);
            this.notesMemoEdit.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupCodeTextEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.dispatchNoTextEdit);
            this.groupControl1.Controls.Add(this.dateDateEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Location = new System.Drawing.Point(5, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 104);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Emir Bilgileri";
            // 
            // groupCodeTextEdit
            // 
            this.groupCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "GROUPCODE", true));
            this.groupCodeTextEdit.Location = new System.Drawing.Point(110, 74);
            this.groupCodeTextEdit.MenuManager = this.orderDetailRibbonControl;
            this.groupCodeTextEdit.Name = "groupCodeTextEdit";
            this.groupCodeTextEdit.Properties.MaxLength = 20;
            this.groupCodeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.groupCodeTextEdit.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Grup Kodu";
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "DISPATCHNO", true));
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(110, 50);
            this.dispatchNoTextEdit.MenuManager = this.orderDetailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 5;
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultOrderFicheBindingSource, "DATE_", true));
            this.dateDateEdit.EditValue = null;
            this.dateDateEdit.Location = new System.Drawing.Point(110, 26);
            this.dateDateEdit.MenuManager = this.orderDetailRibbonControl;
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.dateDateEdit.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Belge Numarası";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Tarih";
            // 
            // barDockControl57
            // 
            this.barDockControl57.CausesValidation = false;
            this.barDockControl57.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl57.Location = new System.Drawing.Point(0, 20);
            this.barDockControl57.Manager = null;
            this.barDockControl57.Size = new System.Drawing.Size(0, 625);
            // 
            // barDockControl58
            // 
            this.barDockControl58.CausesValidation = false;
            this.barDockControl58.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl58.Location = new System.Drawing.Point(1312, 20);
            this.barDockControl58.Manager = null;
            this.barDockControl58.Size = new System.Drawing.Size(0, 625);
            // 
            // barDockControl59
            // 
            this.barDockControl59.CausesValidation = false;
            this.barDockControl59.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl59.Location = new System.Drawing.Point(0, 645);
            this.barDockControl59.Manager = null;
            this.barDockControl59.Size = new System.Drawing.Size(1312, 0);
            // 
            // barDockControl60
            // 
            this.barDockControl60.CausesValidation = false;
            this.barDockControl60.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl60.Location = new System.Drawing.Point(0, 20);
            this.barDockControl60.Manager = null;
            this.barDockControl60.Size = new System.Drawing.Size(1312, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 20);
            this.barDockControl3.Manager = this.topBarManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 625);
            // 
            // topBarManager
            // 
            this.topBarManager.AllowCustomization = false;
            this.topBarManager.AllowItemAnimatedHighlighting = false;
            this.topBarManager.AllowMoveBarOnToolbar = false;
            this.topBarManager.AllowQuickCustomization = false;
            this.topBarManager.AllowShowToolbarsPopup = false;
            this.topBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topBar});
            this.topBarManager.DockControls.Add(this.barDockControl1);
            this.topBarManager.DockControls.Add(this.barDockControl2);
            this.topBarManager.DockControls.Add(this.barDockControl3);
            this.topBarManager.DockControls.Add(this.barDockControl4);
            this.topBarManager.Form = this.topPanelControl;
            this.topBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem7,
            this.barButtonItem8,
            this.filterBarButtonItem,
            this.ficheInfosBarButtonItem});
            this.topBarManager.MainMenu = this.topBar;
            this.topBarManager.MaxItemId = 9;
            // 
            // topBar
            // 
            this.topBar.BarName = "Custom 3";
            this.topBar.DockCol = 0;
            this.topBar.DockRow = 0;
            this.topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.filterBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ficheInfosBarButtonItem)});
            this.topBar.OptionsBar.AllowQuickCustomization = false;
            this.topBar.OptionsBar.DrawBorder = false;
            this.topBar.OptionsBar.DrawDragBorder = false;
            this.topBar.OptionsBar.UseWholeRow = true;
            this.topBar.Text = "Custom 3";
            // 
            // filterBarButtonItem
            // 
            this.filterBarButtonItem.Caption = "FİLTRELEME";
            this.filterBarButtonItem.Id = 7;
            this.filterBarButtonItem.Name = "filterBarButtonItem";
            this.filterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterBarButtonItem_ItemClick);
            // 
            // ficheInfosBarButtonItem
            // 
            this.ficheInfosBarButtonItem.Caption = "FİŞ BİLGİLERİ";
            this.ficheInfosBarButtonItem.Id = 8;
            this.ficheInfosBarButtonItem.Name = "ficheInfosBarButtonItem";
            this.ficheInfosBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ficheInfosBarButtonItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.topBarManager;
            this.barDockControl1.Size = new System.Drawing.Size(1312, 20);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 645);
            this.barDockControl2.Manager = this.topBarManager;
            this.barDockControl2.Size = new System.Drawing.Size(1312, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1312, 20);
            this.barDockControl4.Manager = this.topBarManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 625);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem1";
            this.barButtonItem7.Id = 4;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Ek Alanlar";
            this.barButtonItem8.Id = 5;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Custom 4";
            // 
            // filterControlPopupMenu
            // 
            this.filterControlPopupMenu.ItemLinks.Add(this.clearFilterBarButtonItem);
            this.filterControlPopupMenu.Name = "filterControlPopupMenu";
            this.filterControlPopupMenu.Ribbon = this.orderDetailRibbonControl;
            // 
            // SalesInvoicePlaningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1323, 749);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.orderDetailRibbonControl);
            this.Name = "SalesInvoicePlaningForm";
            this.ShowIcon = false;
            this.Text = "Satış Emirleri -Fatura Planlama";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesOrderPlaningForm_FormClosed);
            this.Shown += new System.EventHandler(this.SalesOrderPlaningForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.orderDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanelControl)).EndInit();
            this.topPanelControl.ResumeLayout(false);
            this.topPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topTabControl)).EndInit();
            this.topTabControl.ResumeLayout(false);
            this.filterXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            this.orderInfoGroupControl.ResumeLayout(false);
            this.orderInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addFilterButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderPlanningBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGroupControl)).EndInit();
            this.orderLineGroupControl.ResumeLayout(false);
            this.orderLineGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineBarManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGroupControl)).EndInit();
            this.columnsGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnListBoxControl)).EndInit();
            this.ficheInfosXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).EndInit();
            this.ficheInfosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transInfoGroupControl)).EndInit();
            this.transInfoGroupControl.ResumeLayout(false);
            this.transInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transTonnageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDriverButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPlateButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultOrderFicheBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferTypesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingEan1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ean1BarCheckItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesPickingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).EndInit();
            this.terminalsGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterControlPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl orderDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderDetailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl itemTypeCheckedListBoxControl;
        private DevExpress.XtraEditors.GroupControl columnsGroupControl;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl listGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView listGridView;
        private System.Windows.Forms.BindingSource listBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSLSMAN;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource orderPlanningBindingSource;
        private DevExpress.XtraEditors.ListBoxControl columnListBoxControl;
        private DevExpress.XtraEditors.FilterControl filterControl;
        private DevExpress.XtraEditors.GroupControl orderLineGroupControl;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager orderLineBarManage;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem recordCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem getDataBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem additionalFieldBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPNAME;
        private DevExpress.XtraEditors.PanelControl topPanelControl;
        private DevExpress.XtraTab.XtraTabControl topTabControl;
        private DevExpress.XtraTab.XtraTabPage filterXtraTabPage;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabPage ficheInfosXtraTabPage;
        private DevExpress.XtraEditors.PanelControl ficheInfosPanelControl;
        private DevExpress.XtraBars.BarDockControl barDockControl57;
        private DevExpress.XtraBars.BarDockControl barDockControl58;
        private DevExpress.XtraBars.BarDockControl barDockControl59;
        private DevExpress.XtraBars.BarDockControl barDockControl60;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit shipTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit dispatchNoTextEdit;
        private DevExpress.XtraEditors.DateEdit dateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl terminalsGroupControl;
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private DevExpress.XtraEditors.CheckEdit orderControlCheckEdit;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private DevExpress.XtraEditors.CheckEdit salesPickingCheckEdit;
        private DevExpress.XtraBars.BarManager topBarManager;
        private DevExpress.XtraBars.Bar topBar;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem filterBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ficheInfosBarButtonItem;
        private System.Windows.Forms.BindingSource defaultOrderFicheBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private System.Windows.Forms.BindingSource shipTypeBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTALORDEREDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTSPECODE4;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMSPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPINFOSPECODE;
        private DevExpress.XtraEditors.LookUpEdit transferTypesLookUpEdit;
        private DevExpress.XtraEditors.LabelControl transferTypeLabelControl;
        private System.Windows.Forms.BindingSource transferTypeBindingSource;
        private DevExpress.XtraEditors.CheckEdit ean1BarCheckItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCODE;
        private DevExpress.XtraEditors.CheckEdit pickingEan1CheckEdit;
        private System.Windows.Forms.BindingSource completeExcatlyBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit completeExcatlyLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit amountSurpassCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTALWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colENTEREDQUANTITYWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn colCYPHCODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isOrderedCheckEdit;
        private DevExpress.XtraEditors.GroupControl transInfoGroupControl;
        private DevExpress.XtraEditors.TextEdit transTonnageTextEdit;
        private DevExpress.XtraEditors.ButtonEdit transDriverButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit transPlateButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit groupCodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit barcodeReservationTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.BindingSource barcodeReservationTypeBindingSource;
        private DevExpress.XtraEditors.ButtonEdit addFilterButtonEdit;
        private DevExpress.XtraBars.PopupMenu filterControlPopupMenu;
        private DevExpress.XtraBars.BarButtonItem clearFilterBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTALVOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn colENTEREDQUANTITYVOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGICALREF;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPCITY;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPTOWN;
        private System.Windows.Forms.BindingSource packingTypeBindingSource;
        private DevExpress.XtraEditors.LookUpEdit packingTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
    }
}
