namespace Galdatix.Dralebex.Backoffice
{
    partial class QuickProductionOrderListForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.continueStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.activateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pauseStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.suspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.completeStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barcodeSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.allLogoTransferbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.noTransferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emptyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.listRibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.searchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.orderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPATCHNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLGFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMATLGFICHENOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTERMINALS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.showAllDataCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.listCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.quickProductionOrderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.QuickProductionOrderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.orderListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).BeginInit();
            this.listLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // orderListRibbonControl
            // 
            this.orderListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.orderListRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderListRibbonControl.ExpandCollapseItem,
            this.orderListRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.acceptBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.showStatusBarSubItem,
            this.continueStatusBarButtonItem,
            this.completeStatusBarButtonItem,
            this.resetStatusBarButtonItem,
            this.cancelBarButtonItem,
            this.pauseStatusBarButtonItem,
            this.recordInfoBarButtonItem,
            this.undoStatusBarButtonItem,
            this.transferStatusBarButtonItem,
            this.activateBarButtonItem,
            this.suspendBarButtonItem,
            this.emptyBarButtonItem,
            this.emptyBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.noTransferStatusBarButtonItem,
            this.printBarButtonItem,
            this.allLogoTransferbarButtonItem,
            this.barcodeSelectBarButtonItem});
            this.orderListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderListRibbonControl.MaxItemId = 33;
            this.orderListRibbonControl.Name = "orderListRibbonControl";
            this.orderListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderRibbonPage});
            this.orderListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderListRibbonControl.ShowCategoryInCaption = false;
            this.orderListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.orderListRibbonControl.ShowToolbarCustomizeItem = false;
            this.orderListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.orderListRibbonControl.StatusBar = this.listRibbonStatusBar;
            this.orderListRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.orderListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 4;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 5;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 6;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 8;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 9;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshStatusBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 10;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 11;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // showStatusBarSubItem
            // 
            this.showStatusBarSubItem.Caption = "Durum";
            this.showStatusBarSubItem.Id = 12;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barcodeSelectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferStatusBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.allLogoTransferbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.noTransferStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emptyBarStaticItem)});
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            // 
            // continueStatusBarButtonItem
            // 
            this.continueStatusBarButtonItem.Caption = "Devam Et";
            this.continueStatusBarButtonItem.Id = 13;
            this.continueStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.continueStatusBarButtonItem.Name = "continueStatusBarButtonItem";
            this.continueStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.continueStatusBarButtonItem_ItemClick);
            // 
            // activateBarButtonItem
            // 
            this.activateBarButtonItem.Caption = "Etkinleştir";
            this.activateBarButtonItem.Id = 24;
            this.activateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.activateBarButtonItem.Name = "activateBarButtonItem";
            this.activateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.activateBarButtonItem_ItemClick);
            // 
            // pauseStatusBarButtonItem
            // 
            this.pauseStatusBarButtonItem.Caption = "Duraklat";
            this.pauseStatusBarButtonItem.Id = 20;
            this.pauseStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.pauseStatusBarButtonItem.Name = "pauseStatusBarButtonItem";
            this.pauseStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pauseStatusBarButtonItem_ItemClick);
            // 
            // suspendBarButtonItem
            // 
            this.suspendBarButtonItem.Caption = "Askıya Al";
            this.suspendBarButtonItem.Id = 25;
            this.suspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.suspendBarButtonItem.Name = "suspendBarButtonItem";
            this.suspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.suspendBarButtonItem_ItemClick);
            // 
            // completeStatusBarButtonItem
            // 
            this.completeStatusBarButtonItem.Caption = "Tamamla";
            this.completeStatusBarButtonItem.Id = 15;
            this.completeStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.completeStatusBarButtonItem.Name = "completeStatusBarButtonItem";
            this.completeStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.completeStatusBarButtonItem_ItemClick);
            // 
            // resetStatusBarButtonItem
            // 
            this.resetStatusBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.resetStatusBarButtonItem.Id = 18;
            this.resetStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetStatusBarButtonItem.Name = "resetStatusBarButtonItem";
            this.resetStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetStatusBarButtonItem_ItemClick);
            // 
            // undoStatusBarButtonItem
            // 
            this.undoStatusBarButtonItem.Caption = "Geri Al";
            this.undoStatusBarButtonItem.Id = 22;
            this.undoStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.undoStatusBarButtonItem.Name = "undoStatusBarButtonItem";
            this.undoStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoStatusBarButtonItem_ItemClick);
            // 
            // barcodeSelectBarButtonItem
            // 
            this.barcodeSelectBarButtonItem.Caption = "Barkod Seçiminde";
            this.barcodeSelectBarButtonItem.Id = 32;
            this.barcodeSelectBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
            this.barcodeSelectBarButtonItem.Name = "barcodeSelectBarButtonItem";
            this.barcodeSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcodeSelectBarButtonItem_ItemClick);
            // 
            // transferStatusBarButtonItem
            // 
            this.transferStatusBarButtonItem.Caption = "Logo'ya Aktar";
            this.transferStatusBarButtonItem.Id = 23;
            this.transferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.transferStatusBarButtonItem.Name = "transferStatusBarButtonItem";
            this.transferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferStatusBarButtonItem_ItemClick);
            // 
            // allLogoTransferbarButtonItem
            // 
            this.allLogoTransferbarButtonItem.Caption = "Tümünü Logo'ya Aktar";
            this.allLogoTransferbarButtonItem.Id = 31;
            this.allLogoTransferbarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.allLogoTransferbarButtonItem.Name = "allLogoTransferbarButtonItem";
            this.allLogoTransferbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allLogoTransferbarButtonItem_ItemClick);
            // 
            // noTransferStatusBarButtonItem
            // 
            this.noTransferStatusBarButtonItem.Caption = "Logo'ya Aktarılmayacak";
            this.noTransferStatusBarButtonItem.Id = 29;
            this.noTransferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.no_transfer_logo_r_16;
            this.noTransferStatusBarButtonItem.Name = "noTransferStatusBarButtonItem";
            this.noTransferStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.noTransferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.noTransferStatusBarButtonItem_ItemClick);
            // 
            // emptyBarStaticItem
            // 
            this.emptyBarStaticItem.Caption = "Boş";
            this.emptyBarStaticItem.Id = 27;
            this.emptyBarStaticItem.Name = "emptyBarStaticItem";
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 19;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 21;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // emptyBarButtonItem
            // 
            this.emptyBarButtonItem.Caption = "Boş";
            this.emptyBarButtonItem.Id = 26;
            this.emptyBarButtonItem.Name = "emptyBarButtonItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 28;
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
            this.printBarButtonItem.Id = 30;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // orderRibbonPage
            // 
            this.orderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup,
            this.processRibbonPageGroup});
            this.orderRibbonPage.Name = "orderRibbonPage";
            this.orderRibbonPage.Text = "Hızlı Üretim Emirleri";
            // 
            // orderRibbonPageGroup
            // 
            this.orderRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.modifyBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.orderRibbonPageGroup.Name = "orderRibbonPageGroup";
            this.orderRibbonPageGroup.ShowCaptionButton = false;
            this.orderRibbonPageGroup.Text = "Hızlı Üretim Emri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // listRibbonStatusBar
            // 
            this.listRibbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.listRibbonStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.listRibbonStatusBar.Location = new System.Drawing.Point(2, 437);
            this.listRibbonStatusBar.Name = "listRibbonStatusBar";
            this.listRibbonStatusBar.Ribbon = this.orderListRibbonControl;
            this.listRibbonStatusBar.Size = new System.Drawing.Size(950, 27);
            // 
            // listLineGroupControl
            // 
            this.listLineGroupControl.Controls.Add(this.searchLabelControl);
            this.listLineGroupControl.Controls.Add(this.orderListGridControl);
            this.listLineGroupControl.Controls.Add(this.listRibbonStatusBar);
            this.listLineGroupControl.Controls.Add(this.showAllDataCheckEdit);
            this.listLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLineGroupControl.Location = new System.Drawing.Point(0, 95);
            this.listLineGroupControl.Name = "listLineGroupControl";
            this.listLineGroupControl.Size = new System.Drawing.Size(954, 466);
            this.listLineGroupControl.TabIndex = 0;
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
            // orderListGridControl
            // 
            this.orderListGridControl.DataSource = this.orderListBindingSource;
            this.orderListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListGridControl.Location = new System.Drawing.Point(2, 20);
            this.orderListGridControl.MainView = this.orderListGridView;
            this.orderListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.orderListGridControl.Name = "orderListGridControl";
            this.orderListGridControl.Size = new System.Drawing.Size(950, 417);
            this.orderListGridControl.TabIndex = 0;
            this.orderListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderListGridView});
            // 
            // orderListGridView
            // 
            this.orderListGridView.ActiveFilterEnabled = false;
            this.orderListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE,
            this.colSTATUSINFO,
            this.colSOURCENAME,
            this.colDISPATCHNO,
            this.colLGFICHENO,
            this.colMATLGFICHENOS,
            this.colTERMINALS});
            this.orderListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.orderListGridView.GridControl = this.orderListGridControl;
            this.orderListGridView.Name = "orderListGridView";
            this.orderListGridView.OptionsBehavior.Editable = false;
            this.orderListGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.orderListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.orderListGridView.OptionsView.ShowAutoFilterRow = true;
            this.orderListGridView.OptionsView.ShowGroupPanel = false;
            this.orderListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.orderListGridView_FocusedRowChanged);
            this.orderListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderListGridView_MouseUp);
            this.orderListGridView.DoubleClick += new System.EventHandler(this.orderListGridView_DoubleClick);
            this.orderListGridView.RowCountChanged += new System.EventHandler(this.ordersGridView_RowCountChanged);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Emir Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarihi";
            this.colDATE.FieldName = "DATE_";
            this.colDATE.Name = "colDATE";
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 1;
            // 
            // colSTATUSINFO
            // 
            this.colSTATUSINFO.Caption = "Durumu";
            this.colSTATUSINFO.FieldName = "STATUSINFO";
            this.colSTATUSINFO.Name = "colSTATUSINFO";
            this.colSTATUSINFO.Visible = true;
            this.colSTATUSINFO.VisibleIndex = 3;
            // 
            // colSOURCENAME
            // 
            this.colSOURCENAME.Caption = "Ambar";
            this.colSOURCENAME.FieldName = "SOURCENAME";
            this.colSOURCENAME.Name = "colSOURCENAME";
            this.colSOURCENAME.Visible = true;
            this.colSOURCENAME.VisibleIndex = 4;
            // 
            // colDISPATCHNO
            // 
            this.colDISPATCHNO.Caption = "Belge Numarası";
            this.colDISPATCHNO.FieldName = "DISPATCHNO";
            this.colDISPATCHNO.Name = "colDISPATCHNO";
            this.colDISPATCHNO.Visible = true;
            this.colDISPATCHNO.VisibleIndex = 2;
            // 
            // colLGFICHENO
            // 
            this.colLGFICHENO.Caption = "Logo Fiş Numarası";
            this.colLGFICHENO.FieldName = "LGFICHENO";
            this.colLGFICHENO.Name = "colLGFICHENO";
            // 
            // colMATLGFICHENOS
            // 
            this.colMATLGFICHENOS.Caption = "Malzeme Fiş Numaraları";
            this.colMATLGFICHENOS.FieldName = "MATLGFICHENOS";
            this.colMATLGFICHENOS.Name = "colMATLGFICHENOS";
            // 
            // colTERMINALS
            // 
            this.colTERMINALS.Caption = "Terminaller";
            this.colTERMINALS.FieldName = "TERMINALS";
            this.colTERMINALS.Name = "colTERMINALS";
            this.colTERMINALS.Visible = true;
            this.colTERMINALS.VisibleIndex = 5;
            // 
            // showAllDataCheckEdit
            // 
            this.showAllDataCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showAllDataCheckEdit.Location = new System.Drawing.Point(831, 1);
            this.showAllDataCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.showAllDataCheckEdit.MenuManager = this.orderListRibbonControl;
            this.showAllDataCheckEdit.Name = "showAllDataCheckEdit";
            this.showAllDataCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.showAllDataCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showAllDataCheckEdit.Properties.Caption = "Tümünü Göster";
            this.showAllDataCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.showAllDataCheckEdit.Size = new System.Drawing.Size(100, 19);
            this.showAllDataCheckEdit.TabIndex = 1;
            this.showAllDataCheckEdit.CheckedChanged += new System.EventHandler(this.showAllDataCheckEdit_CheckedChanged);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Kayıt Sayısı : 0";
            this.barStaticItem1.Id = 8;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // listCountBarStaticItem
            // 
            this.listCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.listCountBarStaticItem.Id = 8;
            this.listCountBarStaticItem.Name = "listCountBarStaticItem";
            // 
            // quickProductionOrderRibbonPage
            // 
            this.quickProductionOrderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.QuickProductionOrderRibbonPageGroup,
            this.ribbonPageGroup1});
            this.quickProductionOrderRibbonPage.Name = "quickProductionOrderRibbonPage";
            this.quickProductionOrderRibbonPage.Text = "Hızlı Üretim Emirleri";
            // 
            // QuickProductionOrderRibbonPageGroup
            // 
            this.QuickProductionOrderRibbonPageGroup.ItemLinks.Add(this.barButtonItem1);
            this.QuickProductionOrderRibbonPageGroup.ItemLinks.Add(this.barButtonItem2);
            this.QuickProductionOrderRibbonPageGroup.ItemLinks.Add(this.barButtonItem3);
            this.QuickProductionOrderRibbonPageGroup.ItemLinks.Add(this.barButtonItem4);
            this.QuickProductionOrderRibbonPageGroup.Name = "QuickProductionOrderRibbonPageGroup";
            this.QuickProductionOrderRibbonPageGroup.ShowCaptionButton = false;
            this.QuickProductionOrderRibbonPageGroup.Text = "Hızlı Üretim Emri";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Yeni";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Değiştir";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Sil";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "İncele";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Seç";
            this.barButtonItem5.Id = 9;
            this.barButtonItem5.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Yenile";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Kapat";
            this.barButtonItem7.Id = 6;
            this.barButtonItem7.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Hızlı Üretim Emirleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Hızlı Üretim Emri";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Yeni";
            this.barButtonItem8.Id = 1;
            this.barButtonItem8.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Değiştir";
            this.barButtonItem9.Id = 2;
            this.barButtonItem9.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Sil";
            this.barButtonItem10.Id = 3;
            this.barButtonItem10.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "İncele";
            this.barButtonItem11.Id = 4;
            this.barButtonItem11.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem13);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "İşlemler";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Seç";
            this.barButtonItem12.Id = 9;
            this.barButtonItem12.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Yenile";
            this.barButtonItem13.Id = 7;
            this.barButtonItem13.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Kapat";
            this.barButtonItem14.Id = 6;
            this.barButtonItem14.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // orderListPopupMenu
            // 
            this.orderListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem, true);
            this.orderListPopupMenu.Name = "orderListPopupMenu";
            this.orderListPopupMenu.Ribbon = this.orderListRibbonControl;
            // 
            // QuickProductionOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listLineGroupControl);
            this.Controls.Add(this.orderListRibbonControl);
            this.Name = "QuickProductionOrderListForm";
            this.ShowIcon = false;
            this.Text = "Hızlı Üretim Emirleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickProductionOrderListForm_FormClosed);
            this.Shown += new System.EventHandler(this.QuickProductionOrderListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).EndInit();
            this.listLineGroupControl.ResumeLayout(false);
            this.listLineGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl orderListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup orderRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.GroupControl listLineGroupControl;
        private DevExpress.XtraEditors.CheckEdit showAllDataCheckEdit;
        private DevExpress.XtraGrid.GridControl orderListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUSINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colSOURCENAME;
        private DevExpress.XtraBars.BarStaticItem listCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage quickProductionOrderRibbonPage;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup QuickProductionOrderRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.Windows.Forms.BindingSource orderListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView orderListGridView;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        public DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar listRibbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarSubItem showStatusBarSubItem;
        private DevExpress.XtraBars.BarButtonItem continueStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem completeStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pauseStatusBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPATCHNO;
        private DevExpress.XtraBars.PopupMenu orderListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem undoStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem transferStatusBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLGFICHENO;
        private DevExpress.XtraBars.BarButtonItem activateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem suspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem emptyBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem emptyBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem noTransferStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem allLogoTransferbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barcodeSelectBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colMATLGFICHENOS;
        private DevExpress.XtraGrid.Columns.GridColumn colTERMINALS;
        private DevExpress.XtraEditors.LabelControl searchLabelControl;
    }
}
