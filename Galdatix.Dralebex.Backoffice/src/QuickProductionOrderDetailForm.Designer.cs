namespace Galdatix.Dralebex.Backoffice
{
    partial class QuickProductionOrderDetailForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The controls are declared in QuickProductionOrderDetailForm.cs; Dispose is in
        /// QuickProductionOrderDetailForm.UiEvents.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processDetailRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.docodelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.terminalGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.whouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.waitingStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.complatedStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.consumePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.producedQuantityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.consumePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.consumeGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.consumeGridControl = new DevExpress.XtraGrid.GridControl();
            this.consumeDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wastePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.consumeBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.wasteGroupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.wasteGridControl = new DevExpress.XtraGrid.GridControl();
            this.wasteDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.consumeRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.wasteBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.wasteRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.consumeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wasteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wastePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.logoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.expandCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITAMOUNT_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumeNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumeCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeBarcodesViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteBarcodesViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.completeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ransferBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.unitCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.orderItemsButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.orderInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.quickProductionFichesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.quickProductionFichesBar = new DevExpress.XtraBars.Bar();
            this.bottomMaterialBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transactionLinkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveTemplateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteFichesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferFichesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.getTemplateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bottomMaterialTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.bottomMaterialTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.transactionLinkTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.transactionLinkGridControl = new DevExpress.XtraGrid.GridControl();
            this.transactionLinkGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.autoTransferBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.detailLineBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.detailLineNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.topLinkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.underLinkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.linkLineDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.buyingOrdersViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.buyingItemsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.linkLineRowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.buyingOrdersMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.buyingItemsMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.buyingOrdersMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.buyingItemsMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.customerSerialNumberEntryBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.stcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.linkLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.colLineDISPATCHNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSORUCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.colLineLGFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productionBarcodesViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.amountIsOneBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.stcItemsCanBeReadWithTerminalBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumePanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastePanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteGroupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quickProductionFichesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomMaterialTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionLinkGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionLinkGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producedQuantityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsButtonEdit.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.orderInfoGroupControl.SuspendLayout();
            this.terminalGroupControl.SuspendLayout();
            this.whouseInfoGroupControl.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.consumePanelControl.SuspendLayout();
            this.consumeGroupControl.SuspendLayout();
            this.wastePanelControl.SuspendLayout();
            this.wasteGroupControl3.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.bottomMaterialTabPage.SuspendLayout();
            this.transactionLinkTabPage.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.bottomMaterialTabControl.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.detailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.completeBarButtonItem,
            this.refreshBarButtonItem,
            this.printBarButtonItem,
            this.printDesignListBarButtonItem,
            this.logoTransferBarButtonItem,
            this.productionBarcodesViewBarButtonItem,
            this.exitBarButtonItem,
            this.autoTransferBarCheckItem,
            this.amountIsOneBarCheckItem,
            this.stcItemsCanBeReadWithTerminalBarCheckItem,
            this.newBarButtonItem,
            this.editBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.showStatusBarSubItem,
            this.waitingStatusBarButtonItem,
            this.complatedStatusBarButtonItem,
            this.cancelStatusBarButtonItem,
            this.selectBarButtonItem,
            this.barButtonItem1,
            this.barButtonItem2,
            this.ransferBarCheckItem,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barCheckItem1,
            this.customerSerialNumberEntryBarCheckItem,
            this.stcBarButtonItem,
            this.saveTemplateBarButtonItem,
            this.wasteFichesBarButtonItem,
            this.whouseTransferFichesBarButtonItem,
            this.getTemplateBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 60;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.detailRibbonControl.Size = new System.Drawing.Size(1000, 95);
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // completeBarButtonItem
            // 
            this.completeBarButtonItem.Caption = "Tamamla";
            this.completeBarButtonItem.Id = 2;
            this.completeBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.completeBarButtonItem.Name = "completeBarButtonItem";
            this.completeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.completeBarButtonItem_ItemClick);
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
            // printBarButtonItem
            // 
            this.printBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printBarButtonItem.DropDownControl = this.printPopupMenu;
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 4;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printBarButtonItem.Name = "printBarButtonItem";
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
            this.printDesignListBarButtonItem.Id = 5;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            this.printDesignListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDesignListBarButtonItem_ItemClick);
            // 
            // logoTransferBarButtonItem
            // 
            this.logoTransferBarButtonItem.Caption = "Logo'ya Aktar";
            this.logoTransferBarButtonItem.Id = 6;
            this.logoTransferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo;
            this.logoTransferBarButtonItem.Name = "logoTransferBarButtonItem";
            this.logoTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.logoTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logoTransferBarButtonItem_ItemClick);
            // 
            // productionBarcodesViewBarButtonItem
            // 
            this.productionBarcodesViewBarButtonItem.Caption = "Üretim Barkodları";
            this.productionBarcodesViewBarButtonItem.Id = 7;
            this.productionBarcodesViewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.barcode_info;
            this.productionBarcodesViewBarButtonItem.Name = "productionBarcodesViewBarButtonItem";
            this.productionBarcodesViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionBarcodesViewBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 8;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // autoTransferBarCheckItem
            // 
            this.autoTransferBarCheckItem.Caption = "Otomatik Aktarım";
            this.autoTransferBarCheckItem.Id = 9;
            this.autoTransferBarCheckItem.Name = "autoTransferBarCheckItem";
            this.autoTransferBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.autoTransferBarCheckItem_CheckedChanged);
            // 
            // amountIsOneBarCheckItem
            // 
            this.amountIsOneBarCheckItem.Caption = "Miktar 1 Kabul Edilsin";
            this.amountIsOneBarCheckItem.Id = 10;
            this.amountIsOneBarCheckItem.Name = "amountIsOneBarCheckItem";
            this.amountIsOneBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.amountIsOneBarCheckItem_CheckedChanged);
            // 
            // stcItemsCanBeReadWithTerminalBarCheckItem
            // 
            this.stcItemsCanBeReadWithTerminalBarCheckItem.Caption = "Sarf ve Fireler Terminalden Okunsun";
            this.stcItemsCanBeReadWithTerminalBarCheckItem.Id = 11;
            this.stcItemsCanBeReadWithTerminalBarCheckItem.Name = "stcItemsCanBeReadWithTerminalBarCheckItem";
            this.stcItemsCanBeReadWithTerminalBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.stcItemsCanBeReadWithTerminalBarCheckItem_CheckedChanged);
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 20;
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // editBarButtonItem
            // 
            this.editBarButtonItem.Caption = "Değiştir";
            this.editBarButtonItem.Id = 21;
            this.editBarButtonItem.Name = "editBarButtonItem";
            this.editBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 22;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 23;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // showStatusBarSubItem
            // 
            this.showStatusBarSubItem.Caption = "Durum";
            this.showStatusBarSubItem.Id = 24;
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            this.showStatusBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // waitingStatusBarButtonItem
            // 
            this.waitingStatusBarButtonItem.Caption = "Bekleyen";
            this.waitingStatusBarButtonItem.Id = 25;
            this.waitingStatusBarButtonItem.Name = "waitingStatusBarButtonItem";
            this.waitingStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // complatedStatusBarButtonItem
            // 
            this.complatedStatusBarButtonItem.Caption = "Tamamlanan";
            this.complatedStatusBarButtonItem.Id = 26;
            this.complatedStatusBarButtonItem.Name = "complatedStatusBarButtonItem";
            this.complatedStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // cancelStatusBarButtonItem
            // 
            this.cancelStatusBarButtonItem.Caption = "İptal Edilen";
            this.cancelStatusBarButtonItem.Id = 27;
            this.cancelStatusBarButtonItem.Name = "cancelStatusBarButtonItem";
            this.cancelStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // selectBarButtonItem
            // 
            this.selectBarButtonItem.Caption = "Seç";
            this.selectBarButtonItem.Id = 28;
            this.selectBarButtonItem.Name = "selectBarButtonItem";
            this.selectBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Sarf";
            this.barButtonItem1.Id = 29;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Fire";
            this.barButtonItem2.Id = 30;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ransferBarCheckItem
            // 
            this.ransferBarCheckItem.Caption = "Aktarım";
            this.ransferBarCheckItem.Id = 31;
            this.ransferBarCheckItem.Name = "ransferBarCheckItem";
            this.ransferBarCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 32;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 33;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 34;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // customerSerialNumberEntryBarCheckItem
            // 
            this.customerSerialNumberEntryBarCheckItem.Caption = "Müşteri Seri Numarası Girişi";
            this.customerSerialNumberEntryBarCheckItem.Id = 35;
            this.customerSerialNumberEntryBarCheckItem.Name = "customerSerialNumberEntryBarCheckItem";
            this.customerSerialNumberEntryBarCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // stcBarButtonItem
            // 
            this.stcBarButtonItem.Caption = "Sarf ve Fireler";
            this.stcBarButtonItem.Id = 36;
            this.stcBarButtonItem.Name = "stcBarButtonItem";
            this.stcBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // saveTemplateBarButtonItem
            // 
            this.saveTemplateBarButtonItem.Caption = "Şablon Kaydet";
            this.saveTemplateBarButtonItem.Id = 37;
            this.saveTemplateBarButtonItem.Name = "saveTemplateBarButtonItem";
            this.saveTemplateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // wasteFichesBarButtonItem
            // 
            this.wasteFichesBarButtonItem.Caption = "Fire Fişleri";
            this.wasteFichesBarButtonItem.Id = 38;
            this.wasteFichesBarButtonItem.Name = "wasteFichesBarButtonItem";
            this.wasteFichesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // whouseTransferFichesBarButtonItem
            // 
            this.whouseTransferFichesBarButtonItem.Caption = "Ambar Transfer Fişleri";
            this.whouseTransferFichesBarButtonItem.Id = 39;
            this.whouseTransferFichesBarButtonItem.Name = "whouseTransferFichesBarButtonItem";
            this.whouseTransferFichesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // getTemplateBarButtonItem
            // 
            this.getTemplateBarButtonItem.Caption = "Şablon Getir";
            this.getTemplateBarButtonItem.Id = 40;
            this.getTemplateBarButtonItem.Name = "getTemplateBarButtonItem";
            this.getTemplateBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processDetailRibbonPageGroup,
            this.processRibbonPageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Hızlı Üretim Emri";
            // 
            // processDetailRibbonPageGroup
            // 
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.completeBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.logoTransferBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.productionBarcodesViewBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processDetailRibbonPageGroup.Name = "processDetailRibbonPageGroup";
            this.processDetailRibbonPageGroup.ShowCaptionButton = false;
            this.processDetailRibbonPageGroup.Text = "İşlemler";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.autoTransferBarCheckItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.amountIsOneBarCheckItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.stcItemsCanBeReadWithTerminalBarCheckItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "Seçenekler";
            // 
            // orderRibbonPage
            // 
            this.orderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup});
            this.orderRibbonPage.Name = "orderRibbonPage";
            this.orderRibbonPage.Text = "Emir";
            // 
            // orderRibbonPageGroup
            // 
            this.orderRibbonPageGroup.Name = "orderRibbonPageGroup";
            this.orderRibbonPageGroup.Text = "Emir";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.terminalGroupControl);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.whouseInfoGroupControl);
            this.panelControl1.Controls.Add(this.orderInfoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 230);
            this.panelControl1.TabIndex = 1;
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.dispatchNoTextEdit);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.docodelabelControl);
            this.orderInfoGroupControl.Controls.Add(this.dateLabelControl);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoLabelControl);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(248, 128);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.MenuManager = this.detailRibbonControl;
            this.ficheNoButtonEdit.Name = "ficheNoButtonEdit";
            this.ficheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ficheNoButtonEdit.Properties.MaxLength = 20;
            this.ficheNoButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.ficheNoButtonEdit.TabIndex = 3;
            this.ficheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ficheNoButtonEdit_ButtonClick);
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
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.dateDateEdit.TabIndex = 4;
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DISPATCHNO", true));
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(90, 76);
            this.dispatchNoTextEdit.MenuManager = this.detailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 5;
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Text = "Emir Numarası";
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(8, 54);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Text = "Tarih";
            // 
            // docodelabelControl
            // 
            this.docodelabelControl.Location = new System.Drawing.Point(8, 78);
            this.docodelabelControl.Name = "docodelabelControl";
            this.docodelabelControl.Text = "Belge Numarası";
            // 
            // whouseInfoGroupControl
            // 
            this.whouseInfoGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.branchLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl2);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl1);
            this.whouseInfoGroupControl.Location = new System.Drawing.Point(264, 8);
            this.whouseInfoGroupControl.Name = "whouseInfoGroupControl";
            this.whouseInfoGroupControl.Size = new System.Drawing.Size(202, 128);
            this.whouseInfoGroupControl.TabIndex = 1;
            this.whouseInfoGroupControl.Text = "Ambar Bilgileri";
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "İşyeri";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Ambar";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.expandCheckEdit);
            this.groupControl2.Controls.Add(this.orderItemsButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.unitCodeLabelControl);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.producedQuantityTextEdit);
            this.groupControl2.Controls.Add(this.amountTextEdit);
            this.groupControl2.Controls.Add(this.itemNameButtonEdit);
            this.groupControl2.Controls.Add(this.itemCodeButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(474, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(300, 128);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Üretilecek Malzeme";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Malzeme";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Sipariş";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Miktar";
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.itemCodeButtonEdit.MenuManager = this.detailRibbonControl;
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(80, 20);
            this.itemCodeButtonEdit.TabIndex = 5;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // itemNameButtonEdit
            // 
            this.itemNameButtonEdit.Location = new System.Drawing.Point(172, 28);
            this.itemNameButtonEdit.MenuManager = this.detailRibbonControl;
            this.itemNameButtonEdit.Name = "itemNameButtonEdit";
            this.itemNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemNameButtonEdit.Size = new System.Drawing.Size(120, 20);
            this.itemNameButtonEdit.TabIndex = 6;
            this.itemNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemNameButtonEdit_ButtonClick);
            this.itemNameButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemNameButtonEdit_KeyUp);
            // 
            // orderItemsButtonEdit
            // 
            this.orderItemsButtonEdit.Location = new System.Drawing.Point(90, 52);
            this.orderItemsButtonEdit.MenuManager = this.detailRibbonControl;
            this.orderItemsButtonEdit.Name = "orderItemsButtonEdit";
            this.orderItemsButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.orderItemsButtonEdit.Properties.ReadOnly = true;
            this.orderItemsButtonEdit.Size = new System.Drawing.Size(202, 20);
            this.orderItemsButtonEdit.TabIndex = 7;
            this.orderItemsButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.orderItemsButtonEdit_ButtonClick);
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(90, 76);
            this.amountTextEdit.MenuManager = this.detailRibbonControl;
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.amountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountTextEdit.Size = new System.Drawing.Size(80, 20);
            this.amountTextEdit.TabIndex = 8;
            this.amountTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.amountTextEdit_EditValueChanging);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(178, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Birim";
            // 
            // unitCodeLabelControl
            // 
            this.unitCodeLabelControl.Location = new System.Drawing.Point(210, 78);
            this.unitCodeLabelControl.Name = "unitCodeLabelControl";
            this.unitCodeLabelControl.Text = "";
            // 
            // terminalGroupControl
            // 
            this.terminalGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalGroupControl.Location = new System.Drawing.Point(782, 8);
            this.terminalGroupControl.Name = "terminalGroupControl";
            this.terminalGroupControl.Size = new System.Drawing.Size(210, 128);
            this.terminalGroupControl.TabIndex = 3;
            this.terminalGroupControl.Text = "      Terminaller";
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
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(206, 106);
            this.terminalCheckedListBoxControl.TabIndex = 0;
            this.terminalCheckedListBoxControl.ValueMember = "LOGICALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.notesMemoEdit);
            this.groupControl1.Location = new System.Drawing.Point(8, 142);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 80);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Notlar";
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NOTES", true));
            this.notesMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemoEdit.MenuManager = this.detailRibbonControl;
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.MaxLength = 500;
            this.notesMemoEdit.Size = new System.Drawing.Size(980, 58);
            this.notesMemoEdit.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Üretilen Miktar";
            // 
            // producedQuantityTextEdit
            // 
            this.producedQuantityTextEdit.Location = new System.Drawing.Point(90, 100);
            this.producedQuantityTextEdit.MenuManager = this.detailRibbonControl;
            this.producedQuantityTextEdit.Name = "producedQuantityTextEdit";
            this.producedQuantityTextEdit.Properties.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.producedQuantityTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.producedQuantityTextEdit.Properties.ReadOnly = true;
            this.producedQuantityTextEdit.Size = new System.Drawing.Size(80, 20);
            this.producedQuantityTextEdit.TabIndex = 9;
            // 
            // expandCheckEdit
            // 
            this.expandCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EXPAND", true));
            this.expandCheckEdit.Location = new System.Drawing.Point(176, 100);
            this.expandCheckEdit.MenuManager = this.detailRibbonControl;
            this.expandCheckEdit.Name = "expandCheckEdit";
            this.expandCheckEdit.Properties.Caption = "Yarı Mamulleri Aç";
            this.expandCheckEdit.Size = new System.Drawing.Size(120, 19);
            this.expandCheckEdit.TabIndex = 10;
            this.expandCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.expandCheckEdit_EditValueChanging);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.QPRODORD);
            this.detailBindingSource.DataSourceChanged += new System.EventHandler(this.detailBindingSource_DataSourceChanged);
            // 
            // branchBindingSource
            // 
            this.branchBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_BRANCH_VIEW);
            // 
            // whouseBindingSource
            // 
            this.whouseBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_WHOUSE_VIEW);
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TERMINAL);
            // 
            // orderInfoBindingSource
            // 
            this.orderInfoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ORDER_QPROD_VIEW);
            // 
            // consumeBindingSource
            // 
            this.consumeBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.QPROD_LINE_VIEW);
            // 
            // wasteBindingSource
            // 
            this.wasteBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.QPROD_LINE_VIEW);
            // 
            // linkLineBindingSource
            // 
            this.linkLineBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_QPRODORD_LINK_VIEW);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.bottomMaterialTabControl);
            this.panelControl2.Controls.Add(this.barDockControl11);
            this.panelControl2.Controls.Add(this.barDockControl12);
            this.panelControl2.Controls.Add(this.barDockControl10);
            this.panelControl2.Controls.Add(this.barDockControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 365);
            this.panelControl2.TabIndex = 2;
            // 
            // quickProductionFichesBarManager
            // 
            this.quickProductionFichesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.quickProductionFichesBar});
            this.quickProductionFichesBarManager.DockControls.Add(this.barDockControl9);
            this.quickProductionFichesBarManager.DockControls.Add(this.barDockControl10);
            this.quickProductionFichesBarManager.DockControls.Add(this.barDockControl11);
            this.quickProductionFichesBarManager.DockControls.Add(this.barDockControl12);
            this.quickProductionFichesBarManager.Form = this.panelControl2;
            this.quickProductionFichesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bottomMaterialBarButtonItem,
            this.transactionLinkBarButtonItem});
            this.quickProductionFichesBarManager.MainMenu = this.quickProductionFichesBar;
            this.quickProductionFichesBarManager.MaxItemId = 2;
            // 
            // quickProductionFichesBar
            // 
            this.quickProductionFichesBar.BarName = "Main menu";
            this.quickProductionFichesBar.DockCol = 0;
            this.quickProductionFichesBar.DockRow = 0;
            this.quickProductionFichesBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.quickProductionFichesBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bottomMaterialBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transactionLinkBarButtonItem)});
            this.quickProductionFichesBar.OptionsBar.AllowQuickCustomization = false;
            this.quickProductionFichesBar.OptionsBar.DrawDragBorder = false;
            this.quickProductionFichesBar.OptionsBar.UseWholeRow = true;
            this.quickProductionFichesBar.Text = "Main menu";
            // 
            // bottomMaterialBarButtonItem
            // 
            this.bottomMaterialBarButtonItem.Caption = "SARF VE FİRELER";
            this.bottomMaterialBarButtonItem.Id = 0;
            this.bottomMaterialBarButtonItem.Name = "bottomMaterialBarButtonItem";
            this.bottomMaterialBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bottomMaterialBarButtonItem_ItemClick);
            // 
            // transactionLinkBarButtonItem
            // 
            this.transactionLinkBarButtonItem.Caption = "HAREKET BAĞI";
            this.transactionLinkBarButtonItem.Id = 1;
            this.transactionLinkBarButtonItem.Name = "transactionLinkBarButtonItem";
            this.transactionLinkBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transactionLinkBarButtonItem_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Manager = this.quickProductionFichesBarManager;
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Manager = this.quickProductionFichesBarManager;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Manager = this.quickProductionFichesBarManager;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Manager = this.quickProductionFichesBarManager;
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.Text = "bar1";
            // 
            // bottomMaterialTabControl
            // 
            this.bottomMaterialTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomMaterialTabControl.Name = "bottomMaterialTabControl";
            this.bottomMaterialTabControl.SelectedTabPage = this.bottomMaterialTabPage;
            this.bottomMaterialTabControl.Size = new System.Drawing.Size(1000, 345);
            this.bottomMaterialTabControl.TabIndex = 0;
            this.bottomMaterialTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.bottomMaterialTabPage,
            this.transactionLinkTabPage});
            // 
            // bottomMaterialTabPage
            // 
            this.bottomMaterialTabPage.Controls.Add(this.splitContainerControl1);
            this.bottomMaterialTabPage.Name = "bottomMaterialTabPage";
            this.bottomMaterialTabPage.Size = new System.Drawing.Size(994, 317);
            this.bottomMaterialTabPage.Text = "Sarf ve Fireler";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.consumePanelControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.wastePanelControl);
            this.splitContainerControl1.Size = new System.Drawing.Size(994, 317);
            this.splitContainerControl1.SplitterPosition = 497;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // consumePanelControl
            // 
            this.consumePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.consumePanelControl.Controls.Add(this.consumeGroupControl);
            this.consumePanelControl.Controls.Add(this.barDockControlLeft);
            this.consumePanelControl.Controls.Add(this.barDockControlRight);
            this.consumePanelControl.Controls.Add(this.barDockControlBottom);
            this.consumePanelControl.Controls.Add(this.barDockControlTop);
            this.consumePanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumePanelControl.Name = "consumePanelControl";
            this.consumePanelControl.Size = new System.Drawing.Size(497, 317);
            this.consumePanelControl.TabIndex = 0;
            // 
            // consumeGroupControl
            // 
            this.consumeGroupControl.Controls.Add(this.consumeGridControl);
            this.consumeGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumeGroupControl.Name = "consumeGroupControl";
            this.consumeGroupControl.Size = new System.Drawing.Size(497, 258);
            this.consumeGroupControl.TabIndex = 0;
            this.consumeGroupControl.Text = "Sarflar";
            // 
            // consumeGridControl
            // 
            this.consumeGridControl.DataSource = this.consumeBindingSource;
            this.consumeGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumeGridControl.MainView = this.consumeDetailGridView;
            this.consumeGridControl.MenuManager = this.consumeBarManager;
            this.consumeGridControl.Name = "consumeGridControl";
            this.consumeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.consumeGridControl.Size = new System.Drawing.Size(493, 236);
            this.consumeGridControl.TabIndex = 0;
            this.consumeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.consumeDetailGridView});
            // 
            // consumeDetailGridView
            // 
            this.consumeDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colUNITAMOUNT,
            this.colAMOUNT,
            this.colSTAMOUNT});
            this.consumeDetailGridView.GridControl = this.consumeGridControl;
            this.consumeDetailGridView.Name = "consumeDetailGridView";
            this.consumeDetailGridView.OptionsView.ShowGroupPanel = false;
            this.consumeDetailGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.consumeDetailGridView_InvalidValueException);
            this.consumeDetailGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.consumeDetailGridView_ValidatingEditor);
            this.consumeDetailGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.consumeDetailGridView_KeyUp);
            this.consumeDetailGridView.RowCountChanged += new System.EventHandler(this.consumeDetailGridView_RowCountChanged);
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
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 2;
            // 
            // colUNITAMOUNT
            // 
            this.colUNITAMOUNT.Caption = "Birim Miktar";
            this.colUNITAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colUNITAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUNITAMOUNT.FieldName = "UNITAMOUNT";
            this.colUNITAMOUNT.Name = "colUNITAMOUNT";
            this.colUNITAMOUNT.OptionsColumn.AllowEdit = false;
            this.colUNITAMOUNT.Visible = true;
            this.colUNITAMOUNT.VisibleIndex = 3;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.ColumnEdit = this.repositoryItemTextEdit1;
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 4;
            // 
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Gerçekleşen Miktar";
            this.colSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            this.colSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT.Visible = true;
            this.colSTAMOUNT.VisibleIndex = 5;
            // 
            // consumeBarManager
            // 
            this.consumeBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar4});
            this.consumeBarManager.DockControls.Add(this.barDockControlTop);
            this.consumeBarManager.DockControls.Add(this.barDockControlBottom);
            this.consumeBarManager.DockControls.Add(this.barDockControlLeft);
            this.consumeBarManager.DockControls.Add(this.barDockControlRight);
            this.consumeBarManager.Form = this.consumePanelControl;
            this.consumeBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.consumeNewBarButtonItem,
            this.consumeDeleteBarButtonItem,
            this.consumeViewBarButtonItem,
            this.consumeCalcBarButtonItem,
            this.consumeBarcodesViewBarButtonItem,
            this.consumeRowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.consumeBarManager.MainMenu = this.bar3;
            this.consumeBarManager.MaxItemId = 40;
            this.consumeBarManager.StatusBar = this.bar4;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeNewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeBarcodesViewBarButtonItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // bar4
            // 
            this.bar4.BarName = "Status bar";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.consumeBarManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.consumeBarManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.consumeBarManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.consumeBarManager;
            // 
            // wastePanelControl
            // 
            this.wastePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wastePanelControl.Controls.Add(this.wasteGroupControl3);
            this.wastePanelControl.Controls.Add(this.barDockControl7);
            this.wastePanelControl.Controls.Add(this.barDockControl8);
            this.wastePanelControl.Controls.Add(this.barDockControl6);
            this.wastePanelControl.Controls.Add(this.barDockControl5);
            this.wastePanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wastePanelControl.Name = "wastePanelControl";
            this.wastePanelControl.Size = new System.Drawing.Size(497, 317);
            this.wastePanelControl.TabIndex = 0;
            // 
            // wasteGroupControl3
            // 
            this.wasteGroupControl3.Controls.Add(this.wasteGridControl);
            this.wasteGroupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wasteGroupControl3.Name = "wasteGroupControl3";
            this.wasteGroupControl3.Size = new System.Drawing.Size(497, 258);
            this.wasteGroupControl3.TabIndex = 0;
            this.wasteGroupControl3.Text = "Fireler";
            // 
            // wasteGridControl
            // 
            this.wasteGridControl.DataSource = this.wasteBindingSource;
            this.wasteGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wasteGridControl.MainView = this.wasteDetailGridView;
            this.wasteGridControl.MenuManager = this.wasteBarManager;
            this.wasteGridControl.Name = "wasteGridControl";
            this.wasteGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.wasteGridControl.Size = new System.Drawing.Size(493, 236);
            this.wasteGridControl.TabIndex = 0;
            this.wasteGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wasteDetailGridView});
            // 
            // wasteDetailGridView
            // 
            this.wasteDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE_,
            this.colITEMNAME_,
            this.colITEMNAME2_,
            this.colITEMNAME3_,
            this.colUNITCODE_,
            this.colUNITAMOUNT_,
            this.colAMOUNT_,
            this.colSTAMOUNT_});
            this.wasteDetailGridView.GridControl = this.wasteGridControl;
            this.wasteDetailGridView.Name = "wasteDetailGridView";
            this.wasteDetailGridView.OptionsView.ShowGroupPanel = false;
            this.wasteDetailGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.wasteDetailGridView_InvalidValueException);
            this.wasteDetailGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.wasteDetailGridView_ValidatingEditor);
            this.wasteDetailGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.wasteDetailGridView_KeyUp);
            this.wasteDetailGridView.RowCountChanged += new System.EventHandler(this.wasteDetailGridView_RowCountChanged);
            // 
            // colITEMCODE_
            // 
            this.colITEMCODE_.Caption = "Malzeme Kodu";
            this.colITEMCODE_.FieldName = "ITEMCODE";
            this.colITEMCODE_.Name = "colITEMCODE_";
            this.colITEMCODE_.OptionsColumn.AllowEdit = false;
            this.colITEMCODE_.Visible = true;
            this.colITEMCODE_.VisibleIndex = 0;
            // 
            // colITEMNAME_
            // 
            this.colITEMNAME_.Caption = "Malzeme Açıklaması";
            this.colITEMNAME_.FieldName = "ITEMNAME";
            this.colITEMNAME_.Name = "colITEMNAME_";
            this.colITEMNAME_.OptionsColumn.AllowEdit = false;
            this.colITEMNAME_.Visible = true;
            this.colITEMNAME_.VisibleIndex = 1;
            // 
            // colITEMNAME2_
            // 
            this.colITEMNAME2_.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2_.FieldName = "ITEMNAME2";
            this.colITEMNAME2_.Name = "colITEMNAME2_";
            this.colITEMNAME2_.OptionsColumn.AllowEdit = false;
            // 
            // colITEMNAME3_
            // 
            this.colITEMNAME3_.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3_.FieldName = "ITEMNAME3";
            this.colITEMNAME3_.Name = "colITEMNAME3_";
            this.colITEMNAME3_.OptionsColumn.AllowEdit = false;
            // 
            // colUNITCODE_
            // 
            this.colUNITCODE_.Caption = "Birim";
            this.colUNITCODE_.FieldName = "UNITCODE";
            this.colUNITCODE_.Name = "colUNITCODE_";
            this.colUNITCODE_.OptionsColumn.AllowEdit = false;
            this.colUNITCODE_.Visible = true;
            this.colUNITCODE_.VisibleIndex = 2;
            // 
            // colUNITAMOUNT_
            // 
            this.colUNITAMOUNT_.Caption = "Birim Miktar";
            this.colUNITAMOUNT_.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colUNITAMOUNT_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUNITAMOUNT_.FieldName = "UNITAMOUNT";
            this.colUNITAMOUNT_.Name = "colUNITAMOUNT_";
            this.colUNITAMOUNT_.OptionsColumn.AllowEdit = false;
            this.colUNITAMOUNT_.Visible = true;
            this.colUNITAMOUNT_.VisibleIndex = 3;
            // 
            // colAMOUNT_
            // 
            this.colAMOUNT_.Caption = "Miktar";
            this.colAMOUNT_.ColumnEdit = this.repositoryItemTextEdit1;
            this.colAMOUNT_.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT_.FieldName = "AMOUNT";
            this.colAMOUNT_.Name = "colAMOUNT_";
            this.colAMOUNT_.Visible = true;
            this.colAMOUNT_.VisibleIndex = 4;
            // 
            // colSTAMOUNT_
            // 
            this.colSTAMOUNT_.Caption = "Gerçekleşen Miktar";
            this.colSTAMOUNT_.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSTAMOUNT_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTAMOUNT_.FieldName = "STAMOUNT";
            this.colSTAMOUNT_.Name = "colSTAMOUNT_";
            this.colSTAMOUNT_.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT_.Visible = true;
            this.colSTAMOUNT_.VisibleIndex = 5;
            // 
            // wasteBarManager
            // 
            this.wasteBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5,
            this.bar6});
            this.wasteBarManager.DockControls.Add(this.barDockControl5);
            this.wasteBarManager.DockControls.Add(this.barDockControl6);
            this.wasteBarManager.DockControls.Add(this.barDockControl7);
            this.wasteBarManager.DockControls.Add(this.barDockControl8);
            this.wasteBarManager.Form = this.wastePanelControl;
            this.wasteBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.wasteNewBarButtonItem,
            this.wasteDeleteBarButtonItem,
            this.wasteViewBarButtonItem,
            this.wasteCalcBarButtonItem,
            this.wasteBarcodesViewBarButtonItem,
            this.wasteRowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem2});
            this.wasteBarManager.MainMenu = this.bar5;
            this.wasteBarManager.MaxItemId = 40;
            this.wasteBarManager.StatusBar = this.bar6;
            // 
            // bar5
            // 
            this.bar5.BarName = "Main menu";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteNewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteBarcodesViewBarButtonItem)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main menu";
            // 
            // bar6
            // 
            this.bar6.BarName = "Status bar";
            this.bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem2)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Status bar";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Manager = this.wasteBarManager;
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Manager = this.wasteBarManager;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Manager = this.wasteBarManager;
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Manager = this.wasteBarManager;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // consumeNewBarButtonItem
            // 
            this.consumeNewBarButtonItem.Caption = "Yeni";
            this.consumeNewBarButtonItem.Id = 1;
            this.consumeNewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.consumeNewBarButtonItem.Name = "consumeNewBarButtonItem";
            this.consumeNewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeNewBarButtonItem_ItemClick);
            // 
            // consumeDeleteBarButtonItem
            // 
            this.consumeDeleteBarButtonItem.Caption = "Sil";
            this.consumeDeleteBarButtonItem.Id = 2;
            this.consumeDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.consumeDeleteBarButtonItem.Name = "consumeDeleteBarButtonItem";
            this.consumeDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeDeleteBarButtonItem_ItemClick);
            // 
            // consumeViewBarButtonItem
            // 
            this.consumeViewBarButtonItem.Caption = "İncele";
            this.consumeViewBarButtonItem.Id = 3;
            this.consumeViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.consumeViewBarButtonItem.Name = "consumeViewBarButtonItem";
            this.consumeViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeViewBarButtonItem_ItemClick);
            // 
            // consumeCalcBarButtonItem
            // 
            this.consumeCalcBarButtonItem.Caption = "Hesapla";
            this.consumeCalcBarButtonItem.Id = 4;
            this.consumeCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.consumeCalcBarButtonItem.Name = "consumeCalcBarButtonItem";
            this.consumeCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeCalcBarButtonItem_ItemClick);
            // 
            // consumeBarcodesViewBarButtonItem
            // 
            this.consumeBarcodesViewBarButtonItem.Caption = "Barkodlar";
            this.consumeBarcodesViewBarButtonItem.Id = 5;
            this.consumeBarcodesViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.barcode_page24x24;
            this.consumeBarcodesViewBarButtonItem.Name = "consumeBarcodesViewBarButtonItem";
            this.consumeBarcodesViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeBarcodesViewBarButtonItem_ItemClick);
            // 
            // consumeRowCountBarStaticItem
            // 
            this.consumeRowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.consumeRowCountBarStaticItem.Id = 6;
            this.consumeRowCountBarStaticItem.Name = "consumeRowCountBarStaticItem";
            // 
            // consumePopupMenu
            // 
            this.consumePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeNewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeBarcodesViewBarButtonItem)});
            this.consumePopupMenu.Manager = this.consumeBarManager;
            this.consumePopupMenu.Name = "consumePopupMenu";
            // 
            // wasteNewBarButtonItem
            // 
            this.wasteNewBarButtonItem.Caption = "Yeni";
            this.wasteNewBarButtonItem.Id = 1;
            this.wasteNewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.wasteNewBarButtonItem.Name = "wasteNewBarButtonItem";
            this.wasteNewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteNewBarButtonItem_ItemClick);
            // 
            // wasteDeleteBarButtonItem
            // 
            this.wasteDeleteBarButtonItem.Caption = "Sil";
            this.wasteDeleteBarButtonItem.Id = 2;
            this.wasteDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.wasteDeleteBarButtonItem.Name = "wasteDeleteBarButtonItem";
            this.wasteDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteDeleteBarButtonItem_ItemClick);
            // 
            // wasteViewBarButtonItem
            // 
            this.wasteViewBarButtonItem.Caption = "İncele";
            this.wasteViewBarButtonItem.Id = 3;
            this.wasteViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.wasteViewBarButtonItem.Name = "wasteViewBarButtonItem";
            this.wasteViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteViewBarButtonItem_ItemClick);
            // 
            // wasteCalcBarButtonItem
            // 
            this.wasteCalcBarButtonItem.Caption = "Hesapla";
            this.wasteCalcBarButtonItem.Id = 4;
            this.wasteCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.wasteCalcBarButtonItem.Name = "wasteCalcBarButtonItem";
            this.wasteCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteCalcBarButtonItem_ItemClick);
            // 
            // wasteBarcodesViewBarButtonItem
            // 
            this.wasteBarcodesViewBarButtonItem.Caption = "Barkodlar";
            this.wasteBarcodesViewBarButtonItem.Id = 5;
            this.wasteBarcodesViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.barcode_page24x24;
            this.wasteBarcodesViewBarButtonItem.Name = "wasteBarcodesViewBarButtonItem";
            this.wasteBarcodesViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteBarcodesViewBarButtonItem_ItemClick);
            // 
            // wasteRowCountBarStaticItem
            // 
            this.wasteRowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.wasteRowCountBarStaticItem.Id = 6;
            this.wasteRowCountBarStaticItem.Name = "wasteRowCountBarStaticItem";
            // 
            // wastePopupMenu
            // 
            this.wastePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteNewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteBarcodesViewBarButtonItem)});
            this.wastePopupMenu.Manager = this.wasteBarManager;
            this.wastePopupMenu.Name = "wastePopupMenu";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 7;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem2
            // 
            this.doDefaultDesignBarButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem2.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem2.Id = 7;
            this.doDefaultDesignBarButtonItem2.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem2.Name = "doDefaultDesignBarButtonItem2";
            this.doDefaultDesignBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem2_ItemClick);
            // 
            // doDefaultDesignBarButtonItem3
            // 
            this.doDefaultDesignBarButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem3.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem3.Id = 7;
            this.doDefaultDesignBarButtonItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem3.Name = "doDefaultDesignBarButtonItem3";
            this.doDefaultDesignBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem3_ItemClick);
            // 
            // transactionLinkTabPage
            // 
            this.transactionLinkTabPage.Controls.Add(this.groupControl3);
            this.transactionLinkTabPage.Controls.Add(this.barDockControl3);
            this.transactionLinkTabPage.Controls.Add(this.barDockControl4);
            this.transactionLinkTabPage.Controls.Add(this.barDockControl2);
            this.transactionLinkTabPage.Controls.Add(this.barDockControl1);
            this.transactionLinkTabPage.Name = "transactionLinkTabPage";
            this.transactionLinkTabPage.Size = new System.Drawing.Size(994, 317);
            this.transactionLinkTabPage.Text = "Hareket Bağı";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.transactionLinkGridControl);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(994, 258);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Bağlı Hareketler";
            // 
            // transactionLinkGridControl
            // 
            this.transactionLinkGridControl.DataSource = this.linkLineBindingSource;
            this.transactionLinkGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transactionLinkGridControl.MainView = this.transactionLinkGridView;
            this.transactionLinkGridControl.MenuManager = this.detailLineBarManager;
            this.transactionLinkGridControl.Name = "transactionLinkGridControl";
            this.transactionLinkGridControl.Size = new System.Drawing.Size(990, 236);
            this.transactionLinkGridControl.TabIndex = 0;
            this.transactionLinkGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transactionLinkGridView});
            // 
            // transactionLinkGridView
            // 
            this.transactionLinkGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineFICHENO,
            this.colLineDATE_,
            this.colLineDISPATCHNO,
            this.colLineSORUCENAME,
            this.colLineSTATUSINFO,
            this.colLineLGFICHENO,
            this.colLineITEMCODE,
            this.colLineITEMNAME,
            this.colLineITEMNAME2,
            this.colLineITEMNAME3,
            this.colLineUNITCODE,
            this.colLineAMOUNT,
            this.colLineSTAMOUNT});
            this.transactionLinkGridView.GridControl = this.transactionLinkGridControl;
            this.transactionLinkGridView.Name = "transactionLinkGridView";
            this.transactionLinkGridView.OptionsView.ShowGroupPanel = false;
            this.transactionLinkGridView.RowCountChanged += new System.EventHandler(this.transactionLinkGridView_RowCountChanged);
            // 
            // colLineFICHENO
            // 
            this.colLineFICHENO.Caption = "Fiş No";
            this.colLineFICHENO.FieldName = "FICHENO";
            this.colLineFICHENO.Name = "colLineFICHENO";
            this.colLineFICHENO.OptionsColumn.AllowEdit = false;
            this.colLineFICHENO.Visible = true;
            this.colLineFICHENO.VisibleIndex = 0;
            // 
            // colLineDATE_
            // 
            this.colLineDATE_.Caption = "Tarih";
            this.colLineDATE_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLineDATE_.FieldName = "DATE_";
            this.colLineDATE_.Name = "colLineDATE_";
            this.colLineDATE_.OptionsColumn.AllowEdit = false;
            this.colLineDATE_.Visible = true;
            this.colLineDATE_.VisibleIndex = 1;
            // 
            // colLineDISPATCHNO
            // 
            this.colLineDISPATCHNO.Caption = "Belge No";
            this.colLineDISPATCHNO.FieldName = "DISPATCHNO";
            this.colLineDISPATCHNO.Name = "colLineDISPATCHNO";
            this.colLineDISPATCHNO.OptionsColumn.AllowEdit = false;
            this.colLineDISPATCHNO.Visible = true;
            this.colLineDISPATCHNO.VisibleIndex = 2;
            // 
            // colLineSORUCENAME
            // 
            this.colLineSORUCENAME.Caption = "Kaynak";
            this.colLineSORUCENAME.FieldName = "SOURCENAME";
            this.colLineSORUCENAME.Name = "colLineSORUCENAME";
            this.colLineSORUCENAME.OptionsColumn.AllowEdit = false;
            this.colLineSORUCENAME.Visible = true;
            this.colLineSORUCENAME.VisibleIndex = 3;
            // 
            // colLineSTATUSINFO
            // 
            this.colLineSTATUSINFO.Caption = "Durum";
            this.colLineSTATUSINFO.FieldName = "STATUSINFO";
            this.colLineSTATUSINFO.Name = "colLineSTATUSINFO";
            this.colLineSTATUSINFO.OptionsColumn.AllowEdit = false;
            this.colLineSTATUSINFO.Visible = true;
            this.colLineSTATUSINFO.VisibleIndex = 4;
            // 
            // colLineLGFICHENO
            // 
            this.colLineLGFICHENO.Caption = "Logo Fiş No";
            this.colLineLGFICHENO.FieldName = "LGFICHENO";
            this.colLineLGFICHENO.Name = "colLineLGFICHENO";
            this.colLineLGFICHENO.OptionsColumn.AllowEdit = false;
            this.colLineLGFICHENO.Visible = true;
            this.colLineLGFICHENO.VisibleIndex = 5;
            // 
            // colLineITEMCODE
            // 
            this.colLineITEMCODE.Caption = "Malzeme Kodu";
            this.colLineITEMCODE.FieldName = "ITEMCODE";
            this.colLineITEMCODE.Name = "colLineITEMCODE";
            this.colLineITEMCODE.OptionsColumn.AllowEdit = false;
            this.colLineITEMCODE.Visible = true;
            this.colLineITEMCODE.VisibleIndex = 6;
            // 
            // colLineITEMNAME
            // 
            this.colLineITEMNAME.Caption = "Malzeme Açıklaması";
            this.colLineITEMNAME.FieldName = "ITEMNAME";
            this.colLineITEMNAME.Name = "colLineITEMNAME";
            this.colLineITEMNAME.OptionsColumn.AllowEdit = false;
            this.colLineITEMNAME.Visible = true;
            this.colLineITEMNAME.VisibleIndex = 7;
            // 
            // colLineITEMNAME2
            // 
            this.colLineITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colLineITEMNAME2.FieldName = "ITEMNAME2";
            this.colLineITEMNAME2.Name = "colLineITEMNAME2";
            this.colLineITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colLineITEMNAME3
            // 
            this.colLineITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colLineITEMNAME3.FieldName = "ITEMNAME3";
            this.colLineITEMNAME3.Name = "colLineITEMNAME3";
            this.colLineITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colLineUNITCODE
            // 
            this.colLineUNITCODE.Caption = "Birim";
            this.colLineUNITCODE.FieldName = "UNITCODE";
            this.colLineUNITCODE.Name = "colLineUNITCODE";
            this.colLineUNITCODE.OptionsColumn.AllowEdit = false;
            this.colLineUNITCODE.Visible = true;
            this.colLineUNITCODE.VisibleIndex = 8;
            // 
            // colLineAMOUNT
            // 
            this.colLineAMOUNT.Caption = "Miktar";
            this.colLineAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colLineAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLineAMOUNT.FieldName = "AMOUNT";
            this.colLineAMOUNT.Name = "colLineAMOUNT";
            this.colLineAMOUNT.OptionsColumn.AllowEdit = false;
            this.colLineAMOUNT.Visible = true;
            this.colLineAMOUNT.VisibleIndex = 9;
            // 
            // colLineSTAMOUNT
            // 
            this.colLineSTAMOUNT.Caption = "Gerçekleşen Miktar";
            this.colLineSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colLineSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLineSTAMOUNT.FieldName = "STAMOUNT";
            this.colLineSTAMOUNT.Name = "colLineSTAMOUNT";
            this.colLineSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colLineSTAMOUNT.Visible = true;
            this.colLineSTAMOUNT.VisibleIndex = 10;
            // 
            // detailLineBarManager
            // 
            this.detailLineBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar7});
            this.detailLineBarManager.DockControls.Add(this.barDockControl1);
            this.detailLineBarManager.DockControls.Add(this.barDockControl2);
            this.detailLineBarManager.DockControls.Add(this.barDockControl3);
            this.detailLineBarManager.DockControls.Add(this.barDockControl4);
            this.detailLineBarManager.Form = this.transactionLinkTabPage;
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.linkBarButtonItem,
            this.linkLineDeleteBarButtonItem,
            this.linkViewBarButtonItem,
            this.linkLineRowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem3,
            this.detailLineNewBarSubItem,
            this.topLinkBarButtonItem,
            this.underLinkBarButtonItem,
            this.detailLineViewBarSubItem,
            this.buyingOrdersViewBarButtonItem,
            this.buyingItemsViewBarButtonItem,
            this.detailLineBarcodesBarButtonItem,
            this.detailLineMenuNewBarButtonItem,
            this.detailLineMenuDeleteBarButtonItem,
            this.detailLineMenuViewButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.buyingOrdersMenuBarButtonItem,
            this.buyingItemsMenuBarButtonItem,
            this.detailLineMenuViewBarSubItem,
            this.buyingOrdersMenuViewBarButtonItem,
            this.buyingItemsMenuViewBarButtonItem});
            this.detailLineBarManager.MainMenu = this.bar2;
            this.detailLineBarManager.MaxItemId = 40;
            this.detailLineBarManager.StatusBar = this.bar7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.linkBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.linkLineDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.linkViewBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar7
            // 
            this.bar7.BarName = "Status bar";
            this.bar7.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 0;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.linkLineRowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem3)});
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.OptionsBar.DrawDragBorder = false;
            this.bar7.OptionsBar.UseWholeRow = true;
            this.bar7.Text = "Status bar";
            // 
            // linkBarButtonItem
            // 
            this.linkBarButtonItem.Caption = "Bağla";
            this.linkBarButtonItem.Id = 1;
            this.linkBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add_link;
            this.linkBarButtonItem.Name = "linkBarButtonItem";
            this.linkBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.linkBarButtonItem_ItemClick);
            // 
            // linkLineDeleteBarButtonItem
            // 
            this.linkLineDeleteBarButtonItem.Caption = "Bağı Sil";
            this.linkLineDeleteBarButtonItem.Id = 2;
            this.linkLineDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.remove_link;
            this.linkLineDeleteBarButtonItem.Name = "linkLineDeleteBarButtonItem";
            this.linkLineDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.linkLineDeleteBarButtonItem_ItemClick);
            // 
            // linkViewBarButtonItem
            // 
            this.linkViewBarButtonItem.Caption = "İncele";
            this.linkViewBarButtonItem.Id = 3;
            this.linkViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.linkViewBarButtonItem.Name = "linkViewBarButtonItem";
            this.linkViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.linkViewBarButtonItem_ItemClick);
            // 
            // linkLineRowCountBarStaticItem
            // 
            this.linkLineRowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.linkLineRowCountBarStaticItem.Id = 4;
            this.linkLineRowCountBarStaticItem.Name = "linkLineRowCountBarStaticItem";
            // 
            // detailLineNewBarSubItem
            // 
            this.detailLineNewBarSubItem.Caption = "Yeni";
            this.detailLineNewBarSubItem.Id = 10;
            this.detailLineNewBarSubItem.Name = "detailLineNewBarSubItem";
            this.detailLineNewBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // topLinkBarButtonItem
            // 
            this.topLinkBarButtonItem.Caption = "Üst Bağ";
            this.topLinkBarButtonItem.Id = 11;
            this.topLinkBarButtonItem.Name = "topLinkBarButtonItem";
            this.topLinkBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // underLinkBarButtonItem
            // 
            this.underLinkBarButtonItem.Caption = "Alt Bağ";
            this.underLinkBarButtonItem.Id = 12;
            this.underLinkBarButtonItem.Name = "underLinkBarButtonItem";
            this.underLinkBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineViewBarSubItem
            // 
            this.detailLineViewBarSubItem.Caption = "İncele";
            this.detailLineViewBarSubItem.Id = 13;
            this.detailLineViewBarSubItem.Name = "detailLineViewBarSubItem";
            this.detailLineViewBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingOrdersViewBarButtonItem
            // 
            this.buyingOrdersViewBarButtonItem.Caption = "Satınalma Siparişleri";
            this.buyingOrdersViewBarButtonItem.Id = 14;
            this.buyingOrdersViewBarButtonItem.Name = "buyingOrdersViewBarButtonItem";
            this.buyingOrdersViewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingItemsViewBarButtonItem
            // 
            this.buyingItemsViewBarButtonItem.Caption = "Satınalma Malzemeleri";
            this.buyingItemsViewBarButtonItem.Id = 15;
            this.buyingItemsViewBarButtonItem.Name = "buyingItemsViewBarButtonItem";
            this.buyingItemsViewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineBarcodesBarButtonItem
            // 
            this.detailLineBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineBarcodesBarButtonItem.Id = 16;
            this.detailLineBarcodesBarButtonItem.Name = "detailLineBarcodesBarButtonItem";
            this.detailLineBarcodesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuNewBarButtonItem
            // 
            this.detailLineMenuNewBarButtonItem.Caption = "Yeni";
            this.detailLineMenuNewBarButtonItem.Id = 17;
            this.detailLineMenuNewBarButtonItem.Name = "detailLineMenuNewBarButtonItem";
            this.detailLineMenuNewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuDeleteBarButtonItem
            // 
            this.detailLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.detailLineMenuDeleteBarButtonItem.Id = 18;
            this.detailLineMenuDeleteBarButtonItem.Name = "detailLineMenuDeleteBarButtonItem";
            this.detailLineMenuDeleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuViewButtonItem
            // 
            this.detailLineMenuViewButtonItem.Caption = "İncele";
            this.detailLineMenuViewButtonItem.Id = 19;
            this.detailLineMenuViewButtonItem.Name = "detailLineMenuViewButtonItem";
            this.detailLineMenuViewButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 20;
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            this.detailLineMenuBarcodesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 21;
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            this.detailLineMenuNewBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingOrdersMenuBarButtonItem
            // 
            this.buyingOrdersMenuBarButtonItem.Caption = "Satınalma Siparişleri";
            this.buyingOrdersMenuBarButtonItem.Id = 22;
            this.buyingOrdersMenuBarButtonItem.Name = "buyingOrdersMenuBarButtonItem";
            this.buyingOrdersMenuBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingItemsMenuBarButtonItem
            // 
            this.buyingItemsMenuBarButtonItem.Caption = "Satınalma Malzemeleri";
            this.buyingItemsMenuBarButtonItem.Id = 23;
            this.buyingItemsMenuBarButtonItem.Name = "buyingItemsMenuBarButtonItem";
            this.buyingItemsMenuBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 24;
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            this.detailLineMenuViewBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingOrdersMenuViewBarButtonItem
            // 
            this.buyingOrdersMenuViewBarButtonItem.Caption = "Satınalma Siparişleri";
            this.buyingOrdersMenuViewBarButtonItem.Id = 25;
            this.buyingOrdersMenuViewBarButtonItem.Name = "buyingOrdersMenuViewBarButtonItem";
            this.buyingOrdersMenuViewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // buyingItemsMenuViewBarButtonItem
            // 
            this.buyingItemsMenuViewBarButtonItem.Caption = "Satınalma Malzemeleri";
            this.buyingItemsMenuViewBarButtonItem.Id = 26;
            this.buyingItemsMenuViewBarButtonItem.Name = "buyingItemsMenuViewBarButtonItem";
            this.buyingItemsMenuViewBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Manager = this.detailLineBarManager;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Manager = this.detailLineBarManager;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Manager = this.detailLineBarManager;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Manager = this.detailLineBarManager;
            // 
            // QuickProductionOrderDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.detailRibbonControl);
            this.Name = "QuickProductionOrderDetailForm";
            this.ShowIcon = false;
            this.Text = "Hızlı Üretim Emri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickProductionOrderDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumePanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastePanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteGroupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quickProductionFichesBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomMaterialTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionLinkGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionLinkGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producedQuantityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsButtonEdit.Properties)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.orderInfoGroupControl.ResumeLayout(false);
            this.terminalGroupControl.ResumeLayout(false);
            this.whouseInfoGroupControl.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.consumePanelControl.ResumeLayout(false);
            this.consumeGroupControl.ResumeLayout(false);
            this.wastePanelControl.ResumeLayout(false);
            this.wasteGroupControl3.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.bottomMaterialTabPage.ResumeLayout(false);
            this.transactionLinkTabPage.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.bottomMaterialTabControl.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
