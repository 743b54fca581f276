namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderListForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.orderListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.continueStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.activateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pauseStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.suspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.completeStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barcodeSelectItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.allLogoTransferbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.noTransferStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emptyBarStaticItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.planningProductionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.searchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.showAllDataCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPATCHNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFACTORY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLGFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLGPRODORDFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMASTERCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMASTERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colROUTINGCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colROUTINGNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMREVCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMREVNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLNAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACCAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tcolCLDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tcolCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINESPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).BeginInit();
            this.listLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // orderListRibbonControl
            // 
            this.orderListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.orderListRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderListRibbonControl.ExpandCollapseItem,
            this.orderListRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.recordInfoBarButtonItem,
            this.printBarButtonItem,
            this.showStatusBarSubItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.continueStatusBarButtonItem,
            this.activateBarButtonItem,
            this.pauseStatusBarButtonItem,
            this.suspendBarButtonItem,
            this.completeStatusBarButtonItem,
            this.resetStatusBarButtonItem,
            this.undoStatusBarButtonItem,
            this.transferStatusBarButtonItem,
            this.allLogoTransferbarButtonItem,
            this.noTransferStatusBarButtonItem,
            this.emptyBarStaticItem,
            this.barcodeSelectItem,
            this.planningProductionBarButtonItem});
            this.orderListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderListRibbonControl.MaxItemId = 2;
            this.orderListRibbonControl.Name = "orderListRibbonControl";
            this.orderListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.orderListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.orderListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.orderListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.orderListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 4;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 6;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // showStatusBarSubItem
            // 
            this.showStatusBarSubItem.Caption = "Durum";
            this.showStatusBarSubItem.Id = 13;
            this.showStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.showStatusBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down;
            this.showStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.continueStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.activateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pauseStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.suspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.completeStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barcodeSelectItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.allLogoTransferbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.noTransferStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emptyBarStaticItem)});
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            // 
            // continueStatusBarButtonItem
            // 
            this.continueStatusBarButtonItem.Caption = "Devam Et";
            this.continueStatusBarButtonItem.Id = 22;
            this.continueStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.continueStatusBarButtonItem.Name = "continueStatusBarButtonItem";
            this.continueStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.continueStatusBarButtonItem_ItemClick);
            // 
            // activateBarButtonItem
            // 
            this.activateBarButtonItem.Caption = "Etkinleştir";
            this.activateBarButtonItem.Id = 23;
            this.activateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.activateBarButtonItem.Name = "activateBarButtonItem";
            this.activateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.activateBarButtonItem_ItemClick);
            // 
            // pauseStatusBarButtonItem
            // 
            this.pauseStatusBarButtonItem.Caption = "Duraklat";
            this.pauseStatusBarButtonItem.Id = 24;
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
            this.completeStatusBarButtonItem.Id = 26;
            this.completeStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.completeStatusBarButtonItem.Name = "completeStatusBarButtonItem";
            this.completeStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.completeStatusBarButtonItem_ItemClick);
            // 
            // barcodeSelectItem
            // 
            this.barcodeSelectItem.Caption = "Barkod Seçiminde";
            this.barcodeSelectItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barcodeSelectItem.Id = 33;
            this.barcodeSelectItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
            this.barcodeSelectItem.Name = "barcodeSelectItem";
            this.barcodeSelectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcodeSelectItem_ItemClick);
            // 
            // resetStatusBarButtonItem
            // 
            this.resetStatusBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.resetStatusBarButtonItem.Id = 27;
            this.resetStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetStatusBarButtonItem.Name = "resetStatusBarButtonItem";
            this.resetStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetStatusBarButtonItem_ItemClick);
            // 
            // undoStatusBarButtonItem
            // 
            this.undoStatusBarButtonItem.Caption = "Geri Al";
            this.undoStatusBarButtonItem.Id = 28;
            this.undoStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.undoStatusBarButtonItem.Name = "undoStatusBarButtonItem";
            this.undoStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoStatusBarButtonItem_ItemClick);
            // 
            // transferStatusBarButtonItem
            // 
            this.transferStatusBarButtonItem.Caption = "Logo'ya Aktar";
            this.transferStatusBarButtonItem.Id = 29;
            this.transferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.transferStatusBarButtonItem.Name = "transferStatusBarButtonItem";
            this.transferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferStatusBarButtonItem_ItemClick);
            // 
            // allLogoTransferbarButtonItem
            // 
            this.allLogoTransferbarButtonItem.Caption = "Tümünü Logo'ya Aktar";
            this.allLogoTransferbarButtonItem.Id = 30;
            this.allLogoTransferbarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.allLogoTransferbarButtonItem.Name = "allLogoTransferbarButtonItem";
            this.allLogoTransferbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allLogoTransferbarButtonItem_ItemClick);
            // 
            // noTransferStatusBarButtonItem
            // 
            this.noTransferStatusBarButtonItem.Caption = "Logo'ya Aktarılmayacak";
            this.noTransferStatusBarButtonItem.Id = 31;
            this.noTransferStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.no_transfer_logo_r_16;
            this.noTransferStatusBarButtonItem.Name = "noTransferStatusBarButtonItem";
            this.noTransferStatusBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.noTransferStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.noTransferStatusBarButtonItem_ItemClick);
            // 
            // emptyBarStaticItem
            // 
            this.emptyBarStaticItem.Caption = "Boş";
            this.emptyBarStaticItem.Id = 32;
            this.emptyBarStaticItem.Name = "emptyBarStaticItem";
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 14;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 15;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 16;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 17;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 19;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 20;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // planningProductionBarButtonItem
            // 
            this.planningProductionBarButtonItem.Caption = "Planlama";
            this.planningProductionBarButtonItem.Id = 1;
            this.planningProductionBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calendar_empty;
            this.planningProductionBarButtonItem.Name = "planningProductionBarButtonItem";
            this.planningProductionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup,
            this.processRibbonPageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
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
            this.orderRibbonPageGroup.Text = "Planlı Üretim Emri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.planningProductionBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 437);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.orderListRibbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(950, 27);
            // 
            // listLineGroupControl
            // 
            this.listLineGroupControl.Controls.Add(this.searchLabelControl);
            this.listLineGroupControl.Controls.Add(this.showAllDataCheckEdit);
            this.listLineGroupControl.Controls.Add(this.orderListGridControl);
            this.listLineGroupControl.Controls.Add(this.ribbonStatusBar1);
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
            // orderListGridControl
            // 
            this.orderListGridControl.DataSource = this.orderListBindingSource;
            this.orderListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListGridControl.Location = new System.Drawing.Point(2, 20);
            this.orderListGridControl.MainView = this.orderListGridView;
            this.orderListGridControl.MenuManager = this.orderListRibbonControl;
            this.orderListGridControl.Name = "orderListGridControl";
            this.orderListGridControl.Size = new System.Drawing.Size(950, 417);
            this.orderListGridControl.TabIndex = 0;
            this.orderListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderListGridView});
            // 
            // orderListGridView
            // 
            this.orderListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colDISPATCHNO,
            this.colSTATUSINFO,
            this.colFACTORY,
            this.colLGFICHENO,
            this.colLGPRODORDFICHENO,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colITEMCODE,
            this.colMASTERCODE,
            this.colMASTERNAME,
            this.colROUTINGCODE,
            this.colROUTINGNAME,
            this.colBOMREVCODE,
            this.colBOMREVNAME,
            this.colPLNAMOUNT,
            this.colACCAMOUNT,
            this.tcolCLDEFINITION,
            this.tcolCODE,
            this.colLINESPECODE});
            this.orderListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.orderListGridView.GridControl = this.orderListGridControl;
            this.orderListGridView.Name = "orderListGridView";
            this.orderListGridView.OptionsBehavior.Editable = false;
            this.orderListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.orderListGridView.OptionsView.ShowAutoFilterRow = true;
            this.orderListGridView.OptionsView.ShowGroupPanel = false;
            this.orderListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.orderListGridView_FocusedRowChanged);
            this.orderListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderListGridView_MouseUp);
            this.orderListGridView.DoubleClick += new System.EventHandler(this.orderListGridView_DoubleClick);
            this.orderListGridView.RowCountChanged += new System.EventHandler(this.orderListGridView_RowCountChanged);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Emir Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarihi";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 4;
            // 
            // colDISPATCHNO
            // 
            this.colDISPATCHNO.Caption = "Belge Numarası";
            this.colDISPATCHNO.FieldName = "DISPATCHNO";
            this.colDISPATCHNO.Name = "colDISPATCHNO";
            this.colDISPATCHNO.Visible = true;
            this.colDISPATCHNO.VisibleIndex = 5;
            // 
            // colSTATUSINFO
            // 
            this.colSTATUSINFO.Caption = "Durumu";
            this.colSTATUSINFO.FieldName = "STATUSINFO";
            this.colSTATUSINFO.Name = "colSTATUSINFO";
            this.colSTATUSINFO.Visible = true;
            this.colSTATUSINFO.VisibleIndex = 8;
            // 
            // colFACTORY
            // 
            this.colFACTORY.Caption = "Fabrika";
            this.colFACTORY.FieldName = "FACTORY";
            this.colFACTORY.Name = "colFACTORY";
            this.colFACTORY.Visible = true;
            this.colFACTORY.VisibleIndex = 9;
            // 
            // colLGFICHENO
            // 
            this.colLGFICHENO.Caption = "Logo Fiş Numarası";
            this.colLGFICHENO.FieldName = "LGFICHENO";
            this.colLGFICHENO.Name = "colLGFICHENO";
            // 
            // colLGPRODORDFICHENO
            // 
            this.colLGPRODORDFICHENO.Caption = "Üretim Fiş Numarası";
            this.colLGPRODORDFICHENO.FieldName = "LGPRODORDFICHENO";
            this.colLGPRODORDFICHENO.Name = "colLGPRODORDFICHENO";
            this.colLGPRODORDFICHENO.Visible = true;
            this.colLGPRODORDFICHENO.VisibleIndex = 10;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Mamul Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 7;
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
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Mamul Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 6;
            // 
            // colMASTERCODE
            // 
            this.colMASTERCODE.Caption = "Reçete Kodu";
            this.colMASTERCODE.FieldName = "MASTERCODE";
            this.colMASTERCODE.Name = "colMASTERCODE";
            this.colMASTERCODE.Visible = true;
            this.colMASTERCODE.VisibleIndex = 11;
            // 
            // colMASTERNAME
            // 
            this.colMASTERNAME.Caption = "Reçete Açıklaması";
            this.colMASTERNAME.FieldName = "MASTERNAME";
            this.colMASTERNAME.Name = "colMASTERNAME";
            this.colMASTERNAME.Visible = true;
            this.colMASTERNAME.VisibleIndex = 12;
            // 
            // colROUTINGCODE
            // 
            this.colROUTINGCODE.Caption = "Rota Kodu";
            this.colROUTINGCODE.FieldName = "ROUTINGCODE";
            this.colROUTINGCODE.Name = "colROUTINGCODE";
            this.colROUTINGCODE.Visible = true;
            this.colROUTINGCODE.VisibleIndex = 13;
            // 
            // colROUTINGNAME
            // 
            this.colROUTINGNAME.Caption = "Rota Açıklaması";
            this.colROUTINGNAME.FieldName = "ROUTINGNAME";
            this.colROUTINGNAME.Name = "colROUTINGNAME";
            this.colROUTINGNAME.Visible = true;
            this.colROUTINGNAME.VisibleIndex = 14;
            // 
            // colBOMREVCODE
            // 
            this.colBOMREVCODE.Caption = "Revizyon Kodu";
            this.colBOMREVCODE.FieldName = "BOMREVCODE";
            this.colBOMREVCODE.Name = "colBOMREVCODE";
            this.colBOMREVCODE.Visible = true;
            this.colBOMREVCODE.VisibleIndex = 15;
            // 
            // colBOMREVNAME
            // 
            this.colBOMREVNAME.Caption = "Revizyon Açıklaması";
            this.colBOMREVNAME.FieldName = "BOMREVNAME";
            this.colBOMREVNAME.Name = "colBOMREVNAME";
            this.colBOMREVNAME.Visible = true;
            this.colBOMREVNAME.VisibleIndex = 16;
            // 
            // colPLNAMOUNT
            // 
            this.colPLNAMOUNT.Caption = "Planlanan Miktar";
            this.colPLNAMOUNT.FieldName = "PLNAMOUNT";
            this.colPLNAMOUNT.Name = "colPLNAMOUNT";
            this.colPLNAMOUNT.Visible = true;
            this.colPLNAMOUNT.VisibleIndex = 17;
            // 
            // colACCAMOUNT
            // 
            this.colACCAMOUNT.Caption = "Gerçekleşen Miktar";
            this.colACCAMOUNT.FieldName = "ACCAMOUNT";
            this.colACCAMOUNT.Name = "colACCAMOUNT";
            this.colACCAMOUNT.Visible = true;
            this.colACCAMOUNT.VisibleIndex = 18;
            // 
            // tcolCLDEFINITION
            // 
            this.tcolCLDEFINITION.Caption = "Cari Hesap Unvanı";
            this.tcolCLDEFINITION.FieldName = "CLDEFINITION";
            this.tcolCLDEFINITION.MinWidth = 21;
            this.tcolCLDEFINITION.Name = "tcolCLDEFINITION";
            this.tcolCLDEFINITION.Visible = true;
            this.tcolCLDEFINITION.VisibleIndex = 1;
            this.tcolCLDEFINITION.Width = 93;
            // 
            // tcolCODE
            // 
            this.tcolCODE.Caption = "Cari Hesap Kodu";
            this.tcolCODE.FieldName = "CLCODE";
            this.tcolCODE.MinWidth = 21;
            this.tcolCODE.Name = "tcolCODE";
            this.tcolCODE.Visible = true;
            this.tcolCODE.VisibleIndex = 2;
            this.tcolCODE.Width = 93;
            // 
            // colLINESPECODE
            // 
            this.colLINESPECODE.Caption = "Hareket Özel kodu";
            this.colLINESPECODE.FieldName = "LINESPECODE";
            this.colLINESPECODE.MinWidth = 21;
            this.colLINESPECODE.Name = "colLINESPECODE";
            this.colLINESPECODE.Visible = true;
            this.colLINESPECODE.VisibleIndex = 3;
            this.colLINESPECODE.Width = 81;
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
            // PlannedProductionOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listLineGroupControl);
            this.Controls.Add(this.orderListRibbonControl);
            this.Name = "PlannedProductionOrderListForm";
            this.ShowIcon = false;
            this.Text = "Planlı Üretim Emirleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlannedProductionOrderListForm_FormClosed);
            this.Shown += new System.EventHandler(this.PlannedProductionOrderListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).EndInit();
            this.listLineGroupControl.ResumeLayout(false);
            this.listLineGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl orderListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup orderRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarSubItem showStatusBarSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraEditors.GroupControl listLineGroupControl;
        private DevExpress.XtraGrid.GridControl orderListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView orderListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPATCHNO;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUSINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colFACTORY;
        private System.Windows.Forms.BindingSource orderListBindingSource;
        private DevExpress.XtraBars.PopupMenu orderListPopupMenu;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraEditors.CheckEdit showAllDataCheckEdit;
        private DevExpress.XtraBars.BarButtonItem continueStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem activateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pauseStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem suspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem completeStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem undoStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem transferStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem allLogoTransferbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem noTransferStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem emptyBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLGFICHENO;
        private DevExpress.XtraBars.BarButtonItem barcodeSelectItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLGPRODORDFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colMASTERCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colMASTERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colROUTINGCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colROUTINGNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMREVCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMREVNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPLNAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colACCAMOUNT;
        private DevExpress.XtraEditors.LabelControl searchLabelControl;
        private DevExpress.XtraGrid.Columns.GridColumn tcolCLDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn tcolCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
        private DevExpress.XtraBars.BarButtonItem planningProductionBarButtonItem;
    }
}
