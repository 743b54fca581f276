namespace Galdatix.Dralebex.Backoffice
{
    partial class CountingOrderListForm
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
            this.orderListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.continueStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.activateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.completeStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.suspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoBackofficeStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoLogoStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.emptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.countingResultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.orderListStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.searchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.orderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLGFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTERMINALS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.showAllDataCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).BeginInit();
            this.listLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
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
            this.showStatusBarSubItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.continueStatusBarButtonItem,
            this.completeStatusBarButtonItem,
            this.rowCountBarStaticItem,
            this.recordInfoBarButtonItem,
            this.countingResultBarButtonItem,
            this.suspendBarButtonItem,
            this.pauseBarButtonItem,
            this.activateBarButtonItem,
            this.emptyBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.barDockingMenuItem1,
            this.printBarButtonItem,
            this.resetStatusBarButtonItem,
            this.undoBackofficeStatusBarButtonItem,
            this.undoLogoStatusBarButtonItem});
            this.orderListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderListRibbonControl.MaxItemId = 34;
            this.orderListRibbonControl.Name = "orderListRibbonControl";
            this.orderListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderListRibbonPage});
            this.orderListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.orderListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.orderListRibbonControl.StatusBar = this.orderListStatusBar;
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
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 4;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // showStatusBarSubItem
            // 
            this.showStatusBarSubItem.Caption = "Durum";
            this.showStatusBarSubItem.Id = 6;
            this.showStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.showStatusBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down;
            this.showStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.continueStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.activateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.completeStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.suspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoBackofficeStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoLogoStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emptyBarStaticItem)});
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            // 
            // continueStatusBarButtonItem
            // 
            this.continueStatusBarButtonItem.Caption = "Devam Et";
            this.continueStatusBarButtonItem.Id = 12;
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
            // pauseBarButtonItem
            // 
            this.pauseBarButtonItem.Caption = "Duraklat";
            this.pauseBarButtonItem.Id = 23;
            this.pauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.pauseBarButtonItem.Name = "pauseBarButtonItem";
            this.pauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pauseBarButtonItem_ItemClick);
            // 
            // completeStatusBarButtonItem
            // 
            this.completeStatusBarButtonItem.Caption = "Tamamla";
            this.completeStatusBarButtonItem.Id = 14;
            this.completeStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.completeStatusBarButtonItem.Name = "completeStatusBarButtonItem";
            this.completeStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.completeStatusBarButtonItem_ItemClick);
            // 
            // suspendBarButtonItem
            // 
            this.suspendBarButtonItem.Caption = "Askıya Al";
            this.suspendBarButtonItem.Id = 22;
            this.suspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.suspendBarButtonItem.Name = "suspendBarButtonItem";
            this.suspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.suspendBarButtonItem_ItemClick);
            // 
            // resetStatusBarButtonItem
            // 
            this.resetStatusBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.resetStatusBarButtonItem.Id = 31;
            this.resetStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetStatusBarButtonItem.Name = "resetStatusBarButtonItem";
            this.resetStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetStatusBarButtonItem_ItemClick);
            // 
            // undoBackofficeStatusBarButtonItem
            // 
            this.undoBackofficeStatusBarButtonItem.Caption = "Geri Al";
            this.undoBackofficeStatusBarButtonItem.Id = 32;
            this.undoBackofficeStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.undoBackofficeStatusBarButtonItem.Name = "undoBackofficeStatusBarButtonItem";
            this.undoBackofficeStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoBackofficeStatusBarButtonItem_ItemClick);
            // 
            // undoLogoStatusBarButtonItem
            // 
            this.undoLogoStatusBarButtonItem.Caption = "Geri Al";
            this.undoLogoStatusBarButtonItem.Id = 33;
            this.undoLogoStatusBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.undoLogoStatusBarButtonItem.Name = "undoLogoStatusBarButtonItem";
            this.undoLogoStatusBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoLogoStatusBarButtonItem_ItemClick);
            // 
            // emptyBarStaticItem
            // 
            this.emptyBarStaticItem.Caption = "Boş";
            this.emptyBarStaticItem.Id = 26;
            this.emptyBarStaticItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.emptyBarStaticItem.ItemAppearance.Normal.Options.UseFont = true;
            this.emptyBarStaticItem.Name = "emptyBarStaticItem";
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 7;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 8;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 9;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 10;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.rowCountBarStaticItem.Id = 16;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 17;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // countingResultBarButtonItem
            // 
            this.countingResultBarButtonItem.Caption = "Sayım Sonuç";
            this.countingResultBarButtonItem.Id = 18;
            this.countingResultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.countingResultBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.counting;
            this.countingResultBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.countingResultBarButtonItem.Name = "countingResultBarButtonItem";
            this.countingResultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.countingResultBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 27;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Id = 28;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 29;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // orderListRibbonPage
            // 
            this.orderListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup,
            this.processRibbonPageGroup});
            this.orderListRibbonPage.Name = "orderListRibbonPage";
            this.orderListRibbonPage.Text = "Satım Emirleri";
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
            this.orderRibbonPageGroup.Text = "Sayım Emri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.countingResultBarButtonItem, true);
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // orderListStatusBar
            // 
            this.orderListStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.orderListStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.orderListStatusBar.Location = new System.Drawing.Point(2, 437);
            this.orderListStatusBar.Name = "orderListStatusBar";
            this.orderListStatusBar.Ribbon = this.orderListRibbonControl;
            this.orderListStatusBar.Size = new System.Drawing.Size(950, 27);
            // 
            // listLineGroupControl
            // 
            this.listLineGroupControl.Controls.Add(this.searchLabelControl);
            this.listLineGroupControl.Controls.Add(this.orderListGridControl);
            this.listLineGroupControl.Controls.Add(this.orderListStatusBar);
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
            this.colSTARTDATE,
            this.colENDDATE,
            this.colSTATUSINFO,
            this.colSOURCENAME,
            this.colLGFICHENO,
            this.colTERMINALS});
            this.orderListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // colSTARTDATE
            // 
            this.colSTARTDATE.Caption = "Başlangıç Tarihi";
            this.colSTARTDATE.FieldName = "STARTDATE";
            this.colSTARTDATE.Name = "colSTARTDATE";
            this.colSTARTDATE.Visible = true;
            this.colSTARTDATE.VisibleIndex = 1;
            // 
            // colENDDATE
            // 
            this.colENDDATE.Caption = "Bitiş Tarihi";
            this.colENDDATE.FieldName = "ENDDATE";
            this.colENDDATE.Name = "colENDDATE";
            this.colENDDATE.Visible = true;
            this.colENDDATE.VisibleIndex = 2;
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
            // colLGFICHENO
            // 
            this.colLGFICHENO.Caption = "Logo Fiş Numaraları";
            this.colLGFICHENO.FieldName = "LGFICHENO";
            this.colLGFICHENO.Name = "colLGFICHENO";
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
            // orderListPopupMenu
            // 
            this.orderListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.countingResultBarButtonItem);
            this.orderListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem, true);
            this.orderListPopupMenu.Name = "orderListPopupMenu";
            this.orderListPopupMenu.Ribbon = this.orderListRibbonControl;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.orderListRibbonControl;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.orderListRibbonControl;
            // 
            // popupMenu3
            // 
            this.popupMenu3.Name = "popupMenu3";
            this.popupMenu3.Ribbon = this.orderListRibbonControl;
            // 
            // CountingOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listLineGroupControl);
            this.Controls.Add(this.orderListRibbonControl);
            this.Name = "CountingOrderListForm";
            this.ShowIcon = false;
            this.Text = "Sayım Emirleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CountingOrderListForm_FormClosed);
            this.Shown += new System.EventHandler(this.CountingOrderListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.orderListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLineGroupControl)).EndInit();
            this.listLineGroupControl.ResumeLayout(false);
            this.listLineGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllDataCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderListPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl orderListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderListRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup orderRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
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
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colENDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUSINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colSOURCENAME;
        private DevExpress.XtraEditors.CheckEdit showAllDataCheckEdit;
        private DevExpress.XtraBars.BarButtonItem continueStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem completeStatusBarButtonItem;
        private System.Windows.Forms.BindingSource orderListBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar orderListStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.PopupMenu orderListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem countingResultBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem suspendBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pauseBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem activateBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem emptyBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLGFICHENO;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem resetStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem undoBackofficeStatusBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem undoLogoStatusBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTERMINALS;
        private DevExpress.XtraEditors.LabelControl searchLabelControl;
    }
}
