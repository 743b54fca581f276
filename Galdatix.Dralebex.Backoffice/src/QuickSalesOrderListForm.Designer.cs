namespace Galdatix.Dralebex.Backoffice
{
    partial class QuickSalesOrderListForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickSalesOrderListForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.orderRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.continueStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.activateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pauseStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.suspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.completeStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pickingCancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.allLogoTransferbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.noTransferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emtyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.planningBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mergeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.invoicePlanningBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.orderTreeList = new DevExpress.XtraTreeList.TreeList();
            this.tcolFICHENO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolDATE_ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolDISPATCHNO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolCLCODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolCLDEFINITION = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolSTATUSINFO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolSOURCENAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolTRANSINFO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolTERMINALS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolLGFICHENO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolSHIPCODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolSHIPNAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcolGROUPCODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.showAllDataCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orderRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).BeginInit();
            this.listLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // orderRibbonControl
            // 
            this.orderRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.orderRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderRibbonControl.ExpandCollapseItem,
            this.orderRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.showStatusBarSubItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.continueStatusBarButtonItem,
            this.pauseStatusBarButtonItem,
            this.completeStatusBarButtonItem,
            this.resetStatusBarButtonItem,
            this.rowCountBarStaticItem,
            this.recordInfoBarButtonItem,
            this.transferStatusBarButtonItem,
            this.undoStatusBarButtonItem,
            this.activateBarButtonItem,
            this.suspendBarButtonItem,
            this.emtyBarButtonItem,
            this.emptyBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.noTransferStatusBarButtonItem,
            this.printBarButtonItem,
            this.allLogoTransferbarButtonItem,
            this.planningBarButtonItem,
            this.pickingCancelBarButtonItem,
            this.mergeBarButtonItem,
            this.invoicePlanningBarButtonItem,
            this.copyOrderBarButtonItem});
            this.orderRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderRibbonControl.MaxItemId = 31;
            this.orderRibbonControl.Name = "orderRibbonControl";
            this.orderRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderRibbonPage});
            this.orderRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.orderRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.orderRibbonControl.StatusBar = this.ribbonStatusBar;
            this.orderRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem.ImageOptions.Image")));
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteBarButtonItem.ImageOptions.Image")));
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 4;
            this.viewBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem.ImageOptions.Image")));
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // showStatusBarSubItem
            // 
            this.showStatusBarSubItem.Caption = "Durum";
            this.showStatusBarSubItem.Id = 5;
            this.showStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.showStatusBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down;
            this.showStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.continueStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.activateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pauseStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.suspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.completeStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pickingCancelBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferStatusBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.allLogoTransferbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emptyBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.noTransferStatusBarButtonItem)});
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            // 
            // continueStatusBarButtonItem
            // 
            this.continueStatusBarButtonItem.Caption = "Devam Et";
            this.continueStatusBarButtonItem.Id = 10;
            this.continueStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.continueStatusBarButtonItem.Name = "continueStatusBarButtonItem";
            this.continueStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.continueStatusBarButtonItem_ItemClick);
            // 
            // activateBarButtonItem
            // 
            this.activateBarButtonItem.Caption = "Etkinleştir";
            this.activateBarButtonItem.Id = 18;
            this.activateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.activateBarButtonItem.Name = "activateBarButtonItem";
            this.activateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.activateBarButtonItem_ItemClick);
            // 
            // pauseStatusBarButtonItem
            // 
            this.pauseStatusBarButtonItem.Caption = "Duraklat";
            this.pauseStatusBarButtonItem.Id = 11;
            this.pauseStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.pauseStatusBarButtonItem.Name = "pauseStatusBarButtonItem";
            this.pauseStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pauseStatusBarButtonItem_ItemClick);
            // 
            // suspendBarButtonItem
            // 
            this.suspendBarButtonItem.Caption = "Askıya Al";
            this.suspendBarButtonItem.Id = 19;
            this.suspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.suspendBarButtonItem.Name = "suspendBarButtonItem";
            this.suspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.suspendBarButtonItem_ItemClick);
            // 
            // completeStatusBarButtonItem
            // 
            this.completeStatusBarButtonItem.Caption = "Tamamla";
            this.completeStatusBarButtonItem.Id = 12;
            this.completeStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.completeStatusBarButtonItem.Name = "completeStatusBarButtonItem";
            this.completeStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.completeStatusBarButtonItem_ItemClick);
            // 
            // resetStatusBarButtonItem
            // 
            this.resetStatusBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.resetStatusBarButtonItem.Id = 13;
            this.resetStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetStatusBarButtonItem.Name = "resetStatusBarButtonItem";
            this.resetStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetStatusBarButtonItem_ItemClick);
            // 
            // undoStatusBarButtonItem
            // 
            this.undoStatusBarButtonItem.Caption = "Geri Al";
            this.undoStatusBarButtonItem.Id = 17;
            this.undoStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.undoStatusBarButtonItem.Name = "undoStatusBarButtonItem";
            this.undoStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoStatusBarButtonItem_ItemClick);
            // 
            // pickingCancelBarButtonItem
            // 
            this.pickingCancelBarButtonItem.Caption = "Toplama iptal";
            this.pickingCancelBarButtonItem.Id = 28;
            this.pickingCancelBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.pickingCancelBarButtonItem.Name = "pickingCancelBarButtonItem";
            this.pickingCancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pickingCancelBarButtonItem_ItemClick);
            // 
            // transferStatusBarButtonItem
            // 
            this.transferStatusBarButtonItem.Caption = "Logo\'ya Aktar";
            this.transferStatusBarButtonItem.Id = 16;
            this.transferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.transferStatusBarButtonItem.Name = "transferStatusBarButtonItem";
            this.transferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferStatusBarButtonItem_ItemClick);
            // 
            // allLogoTransferbarButtonItem
            // 
            this.allLogoTransferbarButtonItem.Caption = "Tümünü Logo\'ya Aktar";
            this.allLogoTransferbarButtonItem.Id = 25;
            this.allLogoTransferbarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.allLogoTransferbarButtonItem.Name = "allLogoTransferbarButtonItem";
            this.allLogoTransferbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allLogoTransferbarButtonItem_ItemClick);
            // 
            // emptyBarStaticItem
            // 
            this.emptyBarStaticItem.Caption = "Boş";
            this.emptyBarStaticItem.Id = 21;
            this.emptyBarStaticItem.Name = "emptyBarStaticItem";
            // 
            // noTransferStatusBarButtonItem
            // 
            this.noTransferStatusBarButtonItem.Caption = "Logo\'ya Aktarılmayacak";
            this.noTransferStatusBarButtonItem.Id = 23;
            this.noTransferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.no_transfer_logo_r_16;
            this.noTransferStatusBarButtonItem.Name = "noTransferStatusBarButtonItem";
            this.noTransferStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.noTransferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.noTransferStatusBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("refreshBarButtonItem.ImageOptions.LargeImage")));
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 7;
            this.exitBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exitBarButtonItem.ImageOptions.LargeImage")));
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı :";
            this.rowCountBarStaticItem.Id = 14;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 15;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // emtyBarButtonItem
            // 
            this.emtyBarButtonItem.Caption = "Boş";
            this.emtyBarButtonItem.Id = 20;
            this.emtyBarButtonItem.Name = "emtyBarButtonItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 22;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 24;
            this.printBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("printBarButtonItem.ImageOptions.LargeImage")));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // planningBarButtonItem
            // 
            this.planningBarButtonItem.Caption = "Siparişten Planlama";
            this.planningBarButtonItem.Id = 26;
            this.planningBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calendar_empty;
            this.planningBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calendar_empty;
            this.planningBarButtonItem.Name = "planningBarButtonItem";
            this.planningBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.planningBarButtonItem_ItemClick);
            // 
            // mergeBarButtonItem
            // 
            this.mergeBarButtonItem.Caption = "Birleştir /Ayır";
            this.mergeBarButtonItem.Id = 29;
            this.mergeBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.link16x16;
            this.mergeBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.link;
            this.mergeBarButtonItem.Name = "mergeBarButtonItem";
            this.mergeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mergeBarButtonItem_ItemClick);
            // 
            // invoicePlanningBarButtonItem
            // 
            this.invoicePlanningBarButtonItem.Caption = "Faturadan Planlama";
            this.invoicePlanningBarButtonItem.Id = 30;
            this.invoicePlanningBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calendar_empty;
            this.invoicePlanningBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calendar_empty;
            this.invoicePlanningBarButtonItem.Name = "invoicePlanningBarButtonItem";
            this.invoicePlanningBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.invoicePlanningBarButtonItem_ItemClick);
            // 
            // copyOrderBarButtonItem
            // 
            this.copyOrderBarButtonItem.Caption = "Emir Kopyala";
            this.copyOrderBarButtonItem.Id = 32;
            this.copyOrderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.copyOrderBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            this.copyOrderBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.C)));
            this.copyOrderBarButtonItem.Name = "copyOrderBarButtonItem";
            this.copyOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyOrderBarButtonItem_ItemClick);
            // 
            // orderRibbonPage
            // 
            this.orderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup,
            this.processRibbonPageGroup});
            this.orderRibbonPage.Name = "orderRibbonPage";
            this.orderRibbonPage.Text = "Satış Emirleri";
            // 
            // orderRibbonPageGroup
            // 
            this.orderRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.modifyBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.copyOrderBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.mergeBarButtonItem);
            this.orderRibbonPageGroup.Name = "orderRibbonPageGroup";
            this.orderRibbonPageGroup.ShowCaptionButton = false;
            this.orderRibbonPageGroup.Text = "Satış Emri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.planningBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.invoicePlanningBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(2, 437);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.orderRibbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(950, 27);
            // 
            // listLineGroupControl
            // 
            this.listLineGroupControl.Controls.Add(this.orderTreeList);
            this.listLineGroupControl.Controls.Add(this.searchLabelControl);
            this.listLineGroupControl.Controls.Add(this.showAllDataCheckEdit);
            this.listLineGroupControl.Controls.Add(this.ribbonStatusBar);
            this.listLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLineGroupControl.Location = new System.Drawing.Point(0, 95);
            this.listLineGroupControl.Name = "listLineGroupControl";
            this.listLineGroupControl.Size = new System.Drawing.Size(954, 466);
            this.listLineGroupControl.TabIndex = 0;
            // 
            // orderTreeList
            // 
            this.orderTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tcolFICHENO,
            this.tcolDATE_,
            this.tcolDISPATCHNO,
            this.tcolCLCODE,
            this.tcolCLDEFINITION,
            this.tcolSTATUSINFO,
            this.tcolSOURCENAME,
            this.tcolTRANSINFO,
            this.tcolTERMINALS,
            this.tcolLGFICHENO,
            this.tcolSHIPCODE,
            this.tcolSHIPNAME,
            this.tcolGROUPCODE});
            this.orderTreeList.CustomizationFormBounds = new System.Drawing.Rectangle(977, 464, 260, 232);
            this.orderTreeList.DataSource = this.orderListBindingSource;
            this.orderTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderTreeList.KeyFieldName = "LOGICALREF";
            this.orderTreeList.Location = new System.Drawing.Point(2, 20);
            this.orderTreeList.Name = "orderTreeList";
            this.orderTreeList.OptionsBehavior.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.orderTreeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.orderTreeList.OptionsBehavior.ReadOnly = true;
            this.orderTreeList.OptionsBehavior.ResizeNodes = false;
            this.orderTreeList.OptionsCustomization.AllowBandResizing = false;
            this.orderTreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.orderTreeList.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.orderTreeList.OptionsLayout.AddNewColumns = false;
            this.orderTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.orderTreeList.OptionsView.ShowAutoFilterRow = true;
            this.orderTreeList.OptionsView.ShowButtons = false;
            this.orderTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.orderTreeList.OptionsView.ShowRoot = false;
            this.orderTreeList.ParentFieldName = "PARENTREF";
            this.orderTreeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.orderTreeList.Size = new System.Drawing.Size(950, 417);
            this.orderTreeList.TabIndex = 0;
            this.orderTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.orderTreeList_FocusedNodeChanged);
            this.orderTreeList.NodesReloaded += new System.EventHandler(this.orderTreeList_NodesReloaded);
            this.orderTreeList.ColumnFilterChanged += new System.EventHandler(this.orderTreeList_ColumnFilterChanged);
            this.orderTreeList.DoubleClick += new System.EventHandler(this.orderTreeList_DoubleClick);
            this.orderTreeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderTreeList_MouseUp);
            // 
            // tcolFICHENO
            // 
            this.tcolFICHENO.Caption = "Emir Numarası";
            this.tcolFICHENO.FieldName = "FICHENO";
            this.tcolFICHENO.Name = "tcolFICHENO";
            this.tcolFICHENO.Visible = true;
            this.tcolFICHENO.VisibleIndex = 0;
            // 
            // tcolDATE_
            // 
            this.tcolDATE_.Caption = "Tarihi";
            this.tcolDATE_.FieldName = "DATE_";
            this.tcolDATE_.Name = "tcolDATE_";
            this.tcolDATE_.Visible = true;
            this.tcolDATE_.VisibleIndex = 1;
            // 
            // tcolDISPATCHNO
            // 
            this.tcolDISPATCHNO.Caption = "Belge Numarası";
            this.tcolDISPATCHNO.FieldName = "DISPATCHNO";
            this.tcolDISPATCHNO.Name = "tcolDISPATCHNO";
            this.tcolDISPATCHNO.Visible = true;
            this.tcolDISPATCHNO.VisibleIndex = 2;
            // 
            // tcolCLCODE
            // 
            this.tcolCLCODE.Caption = "Cari Hesap Kodu";
            this.tcolCLCODE.FieldName = "CLCODE";
            this.tcolCLCODE.Name = "tcolCLCODE";
            this.tcolCLCODE.Visible = true;
            this.tcolCLCODE.VisibleIndex = 3;
            // 
            // tcolCLDEFINITION
            // 
            this.tcolCLDEFINITION.Caption = "Cari Hesap Unvanı";
            this.tcolCLDEFINITION.FieldName = "CLDEFINITION";
            this.tcolCLDEFINITION.Name = "tcolCLDEFINITION";
            this.tcolCLDEFINITION.Visible = true;
            this.tcolCLDEFINITION.VisibleIndex = 4;
            // 
            // tcolSTATUSINFO
            // 
            this.tcolSTATUSINFO.Caption = "Durumu";
            this.tcolSTATUSINFO.FieldName = "STATUSINFO";
            this.tcolSTATUSINFO.Name = "tcolSTATUSINFO";
            this.tcolSTATUSINFO.Visible = true;
            this.tcolSTATUSINFO.VisibleIndex = 5;
            // 
            // tcolSOURCENAME
            // 
            this.tcolSOURCENAME.Caption = "Ambar";
            this.tcolSOURCENAME.FieldName = "SOURCENAME";
            this.tcolSOURCENAME.Name = "tcolSOURCENAME";
            this.tcolSOURCENAME.Visible = true;
            this.tcolSOURCENAME.VisibleIndex = 6;
            // 
            // tcolTRANSINFO
            // 
            this.tcolTRANSINFO.Caption = "Araç";
            this.tcolTRANSINFO.FieldName = "TRANSINFO";
            this.tcolTRANSINFO.Name = "tcolTRANSINFO";
            this.tcolTRANSINFO.Visible = true;
            this.tcolTRANSINFO.VisibleIndex = 7;
            // 
            // tcolTERMINALS
            // 
            this.tcolTERMINALS.Caption = "Terminaller";
            this.tcolTERMINALS.FieldName = "TERMINALS";
            this.tcolTERMINALS.Name = "tcolTERMINALS";
            this.tcolTERMINALS.Visible = true;
            this.tcolTERMINALS.VisibleIndex = 8;
            // 
            // tcolLGFICHENO
            // 
            this.tcolLGFICHENO.Caption = "Logo Fiş Numarası";
            this.tcolLGFICHENO.FieldName = "LGFICHENO";
            this.tcolLGFICHENO.Name = "tcolLGFICHENO";
            // 
            // tcolSHIPCODE
            // 
            this.tcolSHIPCODE.Caption = "Sevkiyat Adresi Kodu";
            this.tcolSHIPCODE.FieldName = "SHIPCODE";
            this.tcolSHIPCODE.Name = "tcolSHIPCODE";
            // 
            // tcolSHIPNAME
            // 
            this.tcolSHIPNAME.Caption = "Sevkiyat Adresi Açıklaması";
            this.tcolSHIPNAME.FieldName = "SHIPNAME";
            this.tcolSHIPNAME.Name = "tcolSHIPNAME";
            // 
            // tcolGROUPCODE
            // 
            this.tcolGROUPCODE.Caption = "Grup Kodu";
            this.tcolGROUPCODE.FieldName = "GROUPCODE";
            this.tcolGROUPCODE.Name = "tcolGROUPCODE";
            // 
            // searchLabelControl
            // 
            this.searchLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchLabelControl.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.searchLabelControl.Location = new System.Drawing.Point(931, 2);
            this.searchLabelControl.Name = "searchLabelControl";
            this.searchLabelControl.Size = new System.Drawing.Size(16, 16);
            this.searchLabelControl.TabIndex = 2;
            this.searchLabelControl.Click += new System.EventHandler(this.searchLabelControl_Click);
            // 
            // showAllDataCheckEdit
            // 
            this.showAllDataCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showAllDataCheckEdit.Location = new System.Drawing.Point(831, 1);
            this.showAllDataCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.showAllDataCheckEdit.Name = "showAllDataCheckEdit";
            this.showAllDataCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.showAllDataCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showAllDataCheckEdit.Properties.Caption = "Tümünü Göster";
            this.showAllDataCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showAllDataCheckEdit.Size = new System.Drawing.Size(100, 19);
            this.showAllDataCheckEdit.TabIndex = 1;
            this.showAllDataCheckEdit.CheckedChanged += new System.EventHandler(this.showAllDataCheckEdit_CheckedChanged);
            // 
            // orderListPopupMenu
            // 
            this.orderListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.copyOrderBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem, true);
            this.orderListPopupMenu.Name = "orderListPopupMenu";
            this.orderListPopupMenu.Ribbon = this.orderRibbonControl;
            // 
            // QuickSalesOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listLineGroupControl);
            this.Controls.Add(this.orderRibbonControl);
            this.Name = "QuickSalesOrderListForm";
            this.ShowIcon = false;
            this.Text = "Satış Emirleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickSalesOrderListForm_FormClosed);
            this.Shown += new System.EventHandler(this.QuickSalesOrderListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.orderRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).EndInit();
            this.listLineGroupControl.ResumeLayout(false);
            this.listLineGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl orderRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup orderRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarSubItem showStatusBarSubItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem continueStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pauseStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem completeStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetStatusBarButtonItem;
        private DevExpress.XtraEditors.GroupControl listLineGroupControl;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private System.Windows.Forms.BindingSource orderListBindingSource;
        private DevExpress.XtraEditors.CheckEdit showAllDataCheckEdit;
        private DevExpress.XtraBars.PopupMenu orderListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem transferStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem undoStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem activateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem suspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem emtyBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem emptyBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem noTransferStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem allLogoTransferbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem planningBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pickingCancelBarButtonItem;
        private DevExpress.XtraEditors.LabelControl searchLabelControl;
        private DevExpress.XtraBars.BarButtonItem mergeBarButtonItem;
        private DevExpress.XtraTreeList.TreeList orderTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolFICHENO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolDATE_;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolDISPATCHNO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolCLCODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolCLDEFINITION;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolSTATUSINFO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolSOURCENAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolTERMINALS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolLGFICHENO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolSHIPCODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolSHIPNAME;
        private DevExpress.XtraBars.BarButtonItem invoicePlanningBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyOrderBarButtonItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolTRANSINFO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcolGROUPCODE;
    }
}
