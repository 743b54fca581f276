namespace Galdatix.Dralebex.Backoffice
{
    partial class OrderedLabelPrintForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProdorderlineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProdstlineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelDesignsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PacketLabelDesignsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelPrintMasterFormribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.addItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rePrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LabelPrintMasterFormribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.exitRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.touchPrintSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchAddItemSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchRePrintSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchProductionOrderSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchPacketBarcodesSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchExitSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.touchActionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.NetResultLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TareInfoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.errorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ItemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelDesignsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.netResultTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.PacketTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketTypeValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketLabelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketLabelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PacketSelectionSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PacketBarcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketBarcodeValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketCapacityValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketLabelCountValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PacketPrintSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PacketRePrintSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.packetInfoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.packetTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.packetPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.itemUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemDeleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemNavigationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lineUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.lineDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.lineDeleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.lineNavigationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ProdorderlineGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProdorderlineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPRODORDFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderLineUnitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.topGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ProdstlineGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProdstlineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPLAYBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPACKETBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bottonGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.leftSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDesignsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketLabelDesignsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrintMasterFormribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDesignsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netResultTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketLabelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineUnitRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottonGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitContainerControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ProdorderlineBindingSource
            // 
            this.ProdorderlineBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_ORDERLINE_VIEW);
            // 
            // ProdstlineBindingSource
            // 
            this.ProdstlineBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.STLINE);
            // 
            // LabelDesignsBindingSource
            // 
            this.LabelDesignsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // PacketLabelDesignsBindingSource
            // 
            this.PacketLabelDesignsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // LabelPrintMasterFormribbonControl
            // 
            this.LabelPrintMasterFormribbonControl.ExpandCollapseItem.Id = 0;
            this.LabelPrintMasterFormribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.LabelPrintMasterFormribbonControl.ExpandCollapseItem,
            this.addItemBarButtonItem,
            this.productionOrderBarButtonItem,
            this.printBarButtonItem,
            this.rePrintBarButtonItem,
            this.doDefaultDesingBarButtonItem,
            this.exitBarButtonItem});
            this.LabelPrintMasterFormribbonControl.MaxItemId = 7;
            this.LabelPrintMasterFormribbonControl.Name = "LabelPrintMasterFormribbonControl";
            this.LabelPrintMasterFormribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.LabelPrintMasterFormribbonPage});
            this.LabelPrintMasterFormribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.LabelPrintMasterFormribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.LabelPrintMasterFormribbonControl.ShowToolbarCustomizeItem = false;
            this.LabelPrintMasterFormribbonControl.StatusBar = this.ribbonStatusBar1;
            this.LabelPrintMasterFormribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // addItemBarButtonItem
            // 
            this.addItemBarButtonItem.Caption = "Malzeme Ekle";
            this.addItemBarButtonItem.Id = 1;
            this.addItemBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.addItemBarButtonItem.Name = "addItemBarButtonItem";
            this.addItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddItemBarButtonItem_ItemClick);
            // 
            // productionOrderBarButtonItem
            // 
            this.productionOrderBarButtonItem.Caption = "Üretim Emri";
            this.productionOrderBarButtonItem.Id = 2;
            this.productionOrderBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.production;
            this.productionOrderBarButtonItem.Name = "productionOrderBarButtonItem";
            this.productionOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionOrderBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 3;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintBarButtonItem_ItemClick);
            // 
            // rePrintBarButtonItem
            // 
            this.rePrintBarButtonItem.Caption = "Yeniden Yazdır";
            this.rePrintBarButtonItem.Id = 4;
            this.rePrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.rePrintBarButtonItem.Name = "rePrintBarButtonItem";
            this.rePrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rePrintBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesingBarButtonItem.Id = 5;
            this.doDefaultDesingBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // LabelPrintMasterFormribbonPage
            // 
            this.LabelPrintMasterFormribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.exitRibbonPageGroup});
            this.LabelPrintMasterFormribbonPage.Name = "LabelPrintMasterFormribbonPage";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.addItemBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.productionOrderBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.rePrintBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // exitRibbonPageGroup
            // 
            this.exitRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.exitRibbonPageGroup.Name = "exitRibbonPageGroup";
            this.exitRibbonPageGroup.ShowCaptionButton = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.LabelPrintMasterFormribbonControl;
            // 
            // touchPrintSimpleButton
            // 
            this.touchPrintSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchPrintSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.touchPrintSimpleButton.Name = "touchPrintSimpleButton";
            this.touchPrintSimpleButton.Text = "Yazdır";
            this.touchPrintSimpleButton.Click += new System.EventHandler(this.touchPrintSimpleButton_Click);
            // 
            // touchAddItemSimpleButton
            // 
            this.touchAddItemSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchAddItemSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.touchAddItemSimpleButton.Name = "touchAddItemSimpleButton";
            this.touchAddItemSimpleButton.Text = "Malzeme Ekle";
            this.touchAddItemSimpleButton.Click += new System.EventHandler(this.touchAddItemSimpleButton_Click);
            // 
            // touchRePrintSimpleButton
            // 
            this.touchRePrintSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchRePrintSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.touchRePrintSimpleButton.Name = "touchRePrintSimpleButton";
            this.touchRePrintSimpleButton.Text = "Yeniden Yazdır";
            this.touchRePrintSimpleButton.Click += new System.EventHandler(this.touchRePrintSimpleButton_Click);
            // 
            // touchProductionOrderSimpleButton
            // 
            this.touchProductionOrderSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchProductionOrderSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.production;
            this.touchProductionOrderSimpleButton.Name = "touchProductionOrderSimpleButton";
            this.touchProductionOrderSimpleButton.Text = "Üretim Emri Aç";
            this.touchProductionOrderSimpleButton.Click += new System.EventHandler(this.touchProductionOrderSimpleButton_Click);
            // 
            // touchPacketBarcodesSimpleButton
            // 
            this.touchPacketBarcodesSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchPacketBarcodesSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.package;
            this.touchPacketBarcodesSimpleButton.Name = "touchPacketBarcodesSimpleButton";
            this.touchPacketBarcodesSimpleButton.Text = "Paket Barkodları";
            this.touchPacketBarcodesSimpleButton.Click += new System.EventHandler(this.touchPacketBarcodesSimpleButton_Click);
            // 
            // touchExitSimpleButton
            // 
            this.touchExitSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchExitSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.touchExitSimpleButton.Name = "touchExitSimpleButton";
            this.touchExitSimpleButton.Text = "Kapat";
            this.touchExitSimpleButton.Click += new System.EventHandler(this.touchExitSimpleButton_Click);
            // 
            // touchActionTableLayoutPanel
            // 
            this.touchActionTableLayoutPanel.ColumnCount = 3;
            this.touchActionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.touchActionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.touchActionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.touchActionTableLayoutPanel.Controls.Add(this.touchPrintSimpleButton, 0, 0);
            this.touchActionTableLayoutPanel.Controls.Add(this.touchAddItemSimpleButton, 1, 0);
            this.touchActionTableLayoutPanel.Controls.Add(this.touchRePrintSimpleButton, 2, 0);
            this.touchActionTableLayoutPanel.Controls.Add(this.touchProductionOrderSimpleButton, 0, 1);
            this.touchActionTableLayoutPanel.Controls.Add(this.touchPacketBarcodesSimpleButton, 1, 1);
            this.touchActionTableLayoutPanel.Controls.Add(this.touchExitSimpleButton, 2, 1);
            this.touchActionTableLayoutPanel.Name = "touchActionTableLayoutPanel";
            this.touchActionTableLayoutPanel.RowCount = 2;
            this.touchActionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.touchActionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // NetResultLabelControl
            // 
            this.NetResultLabelControl.Name = "NetResultLabelControl";
            this.NetResultLabelControl.Text = "0";
            this.NetResultLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 64F, System.Drawing.FontStyle.Bold);
            this.NetResultLabelControl.Appearance.Options.UseFont = true;
            this.NetResultLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // TareInfoLabelControl
            // 
            this.TareInfoLabelControl.Name = "TareInfoLabelControl";
            this.TareInfoLabelControl.Text = "";
            this.TareInfoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TareInfoLabelControl.Appearance.Options.UseFont = true;
            this.TareInfoLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.TareInfoLabelControl.Visible = false;
            // 
            // errorLabelControl
            // 
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Text = "";
            this.errorLabelControl.Appearance.ForeColor = System.Drawing.Color.Red;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.errorLabelControl.Visible = false;
            // 
            // ItemNameLabelControl
            // 
            this.ItemNameLabelControl.Name = "ItemNameLabelControl";
            this.ItemNameLabelControl.Text = "";
            this.ItemNameLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.touchActionTableLayoutPanel);
            this.groupControl5.Controls.Add(this.NetResultLabelControl);
            this.groupControl5.Controls.Add(this.TareInfoLabelControl);
            this.groupControl5.Controls.Add(this.errorLabelControl);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(1000, 97);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Etiket Tasarımı";
            // 
            // LabelDesignsLookUpEdit
            // 
            this.LabelDesignsLookUpEdit.Name = "LabelDesignsLookUpEdit";
            this.LabelDesignsLookUpEdit.Properties.DataSource = this.LabelDesignsBindingSource;
            this.LabelDesignsLookUpEdit.Properties.DisplayMember = "NAME";
            this.LabelDesignsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.LabelDesignsLookUpEdit.Properties.NullText = "";
            this.LabelDesignsLookUpEdit.EditValueChanged += new System.EventHandler(this.LabelDesignsLookUpEdit_EditValueChanged);
            // 
            // netResultTextEdit
            // 
            this.netResultTextEdit.Name = "netResultTextEdit";
            this.netResultTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.netResultTextEdit.EditValueChanged += new System.EventHandler(this.netResultTextEdit_EditValueChanged);
            this.netResultTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.netResultTextEdit_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.LabelDesignsLookUpEdit);
            this.panelControl1.Controls.Add(this.netResultTextEdit);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(1000, 40);
            // 
            // PacketTypeLabelControl
            // 
            this.PacketTypeLabelControl.Name = "PacketTypeLabelControl";
            this.PacketTypeLabelControl.Text = "Paket Tipi";
            this.PacketTypeLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // PacketTypeValueLabelControl
            // 
            this.PacketTypeValueLabelControl.Name = "PacketTypeValueLabelControl";
            this.PacketTypeValueLabelControl.Text = "";
            this.PacketTypeValueLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // PacketLabelDesignLabelControl
            // 
            this.PacketLabelDesignLabelControl.Name = "PacketLabelDesignLabelControl";
            this.PacketLabelDesignLabelControl.Text = "Paket Tasarımı";
            this.PacketLabelDesignLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // PacketLabelDesignLookUpEdit
            // 
            this.PacketLabelDesignLookUpEdit.Name = "PacketLabelDesignLookUpEdit";
            this.PacketLabelDesignLookUpEdit.Properties.DataSource = this.PacketLabelDesignsBindingSource;
            this.PacketLabelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.PacketLabelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.PacketLabelDesignLookUpEdit.Properties.NullText = "";
            this.PacketLabelDesignLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // PacketSelectionSimpleButton
            // 
            this.PacketSelectionSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PacketSelectionSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.package;
            this.PacketSelectionSimpleButton.Name = "PacketSelectionSimpleButton";
            this.PacketSelectionSimpleButton.Text = "Paket Seç";
            this.PacketSelectionSimpleButton.Click += new System.EventHandler(this.PacketSelectionSimpleButton_Click);
            // 
            // PacketBarcodeLabelControl
            // 
            this.PacketBarcodeLabelControl.Name = "PacketBarcodeLabelControl";
            this.PacketBarcodeLabelControl.Text = "Paket Barkodu";
            this.PacketBarcodeLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // PacketBarcodeValueLabelControl
            // 
            this.PacketBarcodeValueLabelControl.Name = "PacketBarcodeValueLabelControl";
            this.PacketBarcodeValueLabelControl.Text = "";
            this.PacketBarcodeValueLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // PacketCapacityValueLabelControl
            // 
            this.PacketCapacityValueLabelControl.Name = "PacketCapacityValueLabelControl";
            this.PacketCapacityValueLabelControl.Text = "";
            this.PacketCapacityValueLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PacketCapacityValueLabelControl.Appearance.Options.UseFont = true;
            // 
            // PacketLabelCountValueLabelControl
            // 
            this.PacketLabelCountValueLabelControl.Name = "PacketLabelCountValueLabelControl";
            this.PacketLabelCountValueLabelControl.Text = "";
            this.PacketLabelCountValueLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PacketLabelCountValueLabelControl.Appearance.Options.UseFont = true;
            // 
            // PacketPrintSimpleButton
            // 
            this.PacketPrintSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PacketPrintSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.PacketPrintSimpleButton.Name = "PacketPrintSimpleButton";
            this.PacketPrintSimpleButton.Text = "Paket Yazdır";
            this.PacketPrintSimpleButton.Click += new System.EventHandler(this.PacketPrintSimpleButton_Click);
            // 
            // PacketRePrintSimpleButton
            // 
            this.PacketRePrintSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PacketRePrintSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.PacketRePrintSimpleButton.Name = "PacketRePrintSimpleButton";
            this.PacketRePrintSimpleButton.Text = "Paket Yeniden Yazdır";
            this.PacketRePrintSimpleButton.Click += new System.EventHandler(this.PacketRePrintSimpleButton_Click);
            // 
            // packetInfoTableLayoutPanel
            // 
            this.packetInfoTableLayoutPanel.ColumnCount = 4;
            this.packetInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.packetInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.packetInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.packetInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.packetInfoTableLayoutPanel.Controls.Add(this.PacketBarcodeValueLabelControl, 0, 0);
            this.packetInfoTableLayoutPanel.SetRowSpan(this.PacketBarcodeValueLabelControl, 2);
            this.packetInfoTableLayoutPanel.Controls.Add(this.PacketCapacityValueLabelControl, 1, 0);
            this.packetInfoTableLayoutPanel.Controls.Add(this.PacketLabelCountValueLabelControl, 1, 1);
            this.packetInfoTableLayoutPanel.Controls.Add(this.PacketPrintSimpleButton, 2, 0);
            this.packetInfoTableLayoutPanel.SetRowSpan(this.PacketPrintSimpleButton, 2);
            this.packetInfoTableLayoutPanel.Controls.Add(this.PacketRePrintSimpleButton, 3, 0);
            this.packetInfoTableLayoutPanel.SetRowSpan(this.PacketRePrintSimpleButton, 2);
            this.packetInfoTableLayoutPanel.Name = "packetInfoTableLayoutPanel";
            this.packetInfoTableLayoutPanel.RowCount = 2;
            this.packetInfoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.packetInfoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.packetInfoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // packetTableLayoutPanel
            // 
            this.packetTableLayoutPanel.ColumnCount = 7;
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.packetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 410F));
            this.packetTableLayoutPanel.Controls.Add(this.PacketTypeLabelControl, 0, 0);
            this.packetTableLayoutPanel.Controls.Add(this.PacketTypeValueLabelControl, 1, 0);
            this.packetTableLayoutPanel.Controls.Add(this.PacketLabelDesignLabelControl, 2, 0);
            this.packetTableLayoutPanel.Controls.Add(this.PacketLabelDesignLookUpEdit, 3, 0);
            this.packetTableLayoutPanel.Controls.Add(this.PacketSelectionSimpleButton, 4, 0);
            this.packetTableLayoutPanel.Controls.Add(this.PacketBarcodeLabelControl, 5, 0);
            this.packetTableLayoutPanel.Controls.Add(this.packetInfoTableLayoutPanel, 6, 0);
            this.packetTableLayoutPanel.Name = "packetTableLayoutPanel";
            this.packetTableLayoutPanel.RowCount = 1;
            this.packetTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.packetTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // packetPanelControl
            // 
            this.packetPanelControl.Controls.Add(this.packetTableLayoutPanel);
            this.packetPanelControl.Name = "packetPanelControl";
            this.packetPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.packetPanelControl.Size = new System.Drawing.Size(1000, 56);
            // 
            // itemUpSimpleButton
            // 
            this.itemUpSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemUpSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.up;
            this.itemUpSimpleButton.Name = "itemUpSimpleButton";
            this.itemUpSimpleButton.Text = "";
            this.itemUpSimpleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.itemUpSimpleButton_MouseDown);
            this.itemUpSimpleButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.itemGridMoveSimpleButton_MouseUp);
            this.itemUpSimpleButton.MouseLeave += new System.EventHandler(this.gridMoveSimpleButton_MouseLeave);
            // 
            // itemDownSimpleButton
            // 
            this.itemDownSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemDownSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.down;
            this.itemDownSimpleButton.Name = "itemDownSimpleButton";
            this.itemDownSimpleButton.Text = "";
            this.itemDownSimpleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.itemDownSimpleButton_MouseDown);
            this.itemDownSimpleButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.itemGridMoveSimpleButton_MouseUp);
            this.itemDownSimpleButton.MouseLeave += new System.EventHandler(this.gridMoveSimpleButton_MouseLeave);
            // 
            // itemDeleteSimpleButton
            // 
            this.itemDeleteSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemDeleteSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.itemDeleteSimpleButton.Name = "itemDeleteSimpleButton";
            this.itemDeleteSimpleButton.Text = "";
            this.itemDeleteSimpleButton.Click += new System.EventHandler(this.itemDeleteSimpleButton_Click);
            // 
            // itemNavigationTableLayoutPanel
            // 
            this.itemNavigationTableLayoutPanel.ColumnCount = 1;
            this.itemNavigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.itemNavigationTableLayoutPanel.Controls.Add(this.itemUpSimpleButton, 0, 0);
            this.itemNavigationTableLayoutPanel.Controls.Add(this.itemDownSimpleButton, 0, 1);
            this.itemNavigationTableLayoutPanel.Controls.Add(this.itemDeleteSimpleButton, 0, 2);
            this.itemNavigationTableLayoutPanel.Name = "itemNavigationTableLayoutPanel";
            this.itemNavigationTableLayoutPanel.RowCount = 3;
            this.itemNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.itemNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.itemNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.itemNavigationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemNavigationTableLayoutPanel.Size = new System.Drawing.Size(80, 200);
            // 
            // lineUpSimpleButton
            // 
            this.lineUpSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineUpSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.up;
            this.lineUpSimpleButton.Name = "lineUpSimpleButton";
            this.lineUpSimpleButton.Text = "";
            this.lineUpSimpleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lineUpSimpleButton_MouseDown);
            this.lineUpSimpleButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lineGridMoveSimpleButton_MouseUp);
            this.lineUpSimpleButton.MouseLeave += new System.EventHandler(this.gridMoveSimpleButton_MouseLeave);
            // 
            // lineDownSimpleButton
            // 
            this.lineDownSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineDownSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.down;
            this.lineDownSimpleButton.Name = "lineDownSimpleButton";
            this.lineDownSimpleButton.Text = "";
            this.lineDownSimpleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lineDownSimpleButton_MouseDown);
            this.lineDownSimpleButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lineGridMoveSimpleButton_MouseUp);
            this.lineDownSimpleButton.MouseLeave += new System.EventHandler(this.gridMoveSimpleButton_MouseLeave);
            // 
            // lineDeleteSimpleButton
            // 
            this.lineDeleteSimpleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineDeleteSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.lineDeleteSimpleButton.Name = "lineDeleteSimpleButton";
            this.lineDeleteSimpleButton.Text = "";
            this.lineDeleteSimpleButton.Click += new System.EventHandler(this.lineDeleteSimpleButton_Click);
            // 
            // lineNavigationTableLayoutPanel
            // 
            this.lineNavigationTableLayoutPanel.ColumnCount = 1;
            this.lineNavigationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lineNavigationTableLayoutPanel.Controls.Add(this.lineUpSimpleButton, 0, 0);
            this.lineNavigationTableLayoutPanel.Controls.Add(this.lineDownSimpleButton, 0, 1);
            this.lineNavigationTableLayoutPanel.Controls.Add(this.lineDeleteSimpleButton, 0, 2);
            this.lineNavigationTableLayoutPanel.Name = "lineNavigationTableLayoutPanel";
            this.lineNavigationTableLayoutPanel.RowCount = 3;
            this.lineNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.lineNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.lineNavigationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.lineNavigationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lineNavigationTableLayoutPanel.Size = new System.Drawing.Size(80, 200);
            // 
            // ProdorderlineGridControl
            // 
            this.ProdorderlineGridControl.DataSource = this.ProdorderlineBindingSource;
            this.ProdorderlineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProdorderlineGridControl.MainView = this.ProdorderlineGridView;
            this.ProdorderlineGridControl.Name = "ProdorderlineGridControl";
            this.ProdorderlineGridControl.RepositoryItems.Add(this.orderLineUnitRepositoryItemLookUpEdit);
            this.ProdorderlineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProdorderlineGridView});
            // 
            // ProdorderlineGridView
            // 
            this.ProdorderlineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPRODORDFICHENO,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colSTCOUNT,
            this.colSTAMOUNT});
            this.ProdorderlineGridView.GridControl = this.ProdorderlineGridControl;
            this.ProdorderlineGridView.Name = "ProdorderlineGridView";
            this.ProdorderlineGridView.OptionsBehavior.Editable = true;
            this.ProdorderlineGridView.OptionsView.ShowGroupPanel = false;
            this.ProdorderlineGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ProdorderlineGridView_FocusedRowChanged);
            this.ProdorderlineGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.ProdorderlineGridView_CustomRowCellEditForEditing);
            this.ProdorderlineGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ProdorderlineGridView_ShowingEditor);
            // 
            // colPRODORDFICHENO
            // 
            this.colPRODORDFICHENO.Caption = "Üretim Emri No";
            this.colPRODORDFICHENO.FieldName = "PRODORDFICHENO";
            this.colPRODORDFICHENO.Name = "colPRODORDFICHENO";
            this.colPRODORDFICHENO.OptionsColumn.AllowEdit = false;
            this.colPRODORDFICHENO.Visible = true;
            this.colPRODORDFICHENO.VisibleIndex = 0;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 1;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 2;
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
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 5;
            // 
            // colSTCOUNT
            // 
            this.colSTCOUNT.Caption = "Etiket Sayısı";
            this.colSTCOUNT.FieldName = "STCOUNT";
            this.colSTCOUNT.Name = "colSTCOUNT";
            this.colSTCOUNT.OptionsColumn.AllowEdit = false;
            this.colSTCOUNT.Visible = true;
            this.colSTCOUNT.VisibleIndex = 6;
            // 
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Etiket Miktarı";
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            this.colSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT.Visible = true;
            this.colSTAMOUNT.VisibleIndex = 7;
            // 
            // orderLineUnitRepositoryItemLookUpEdit
            // 
            this.orderLineUnitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.orderLineUnitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.orderLineUnitRepositoryItemLookUpEdit.Name = "orderLineUnitRepositoryItemLookUpEdit";
            this.orderLineUnitRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.orderLineUnitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ProdorderlineGridControl);
            this.panelControl2.Controls.Add(this.itemNavigationTableLayoutPanel);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // topGroupControl
            // 
            this.topGroupControl.Controls.Add(this.panelControl2);
            this.topGroupControl.Controls.Add(this.packetPanelControl);
            this.topGroupControl.Controls.Add(this.panelControl1);
            this.topGroupControl.Controls.Add(this.ItemNameLabelControl);
            this.topGroupControl.Controls.Add(this.groupControl5);
            this.topGroupControl.Name = "topGroupControl";
            this.topGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topGroupControl.Text = "Sipariş Satırları";
            // 
            // ProdstlineGridControl
            // 
            this.ProdstlineGridControl.DataSource = this.ProdstlineBindingSource;
            this.ProdstlineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProdstlineGridControl.MainView = this.ProdstlineGridView;
            this.ProdstlineGridControl.Name = "ProdstlineGridControl";
            this.ProdstlineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProdstlineGridView});
            // 
            // ProdstlineGridView
            // 
            this.ProdstlineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATE_,
            this.colDISPLAYBARCODE,
            this.colPACKETBARCODE,
            this.colAMOUNT,
            this.colLUNITCODE});
            this.ProdstlineGridView.GridControl = this.ProdstlineGridControl;
            this.ProdstlineGridView.Name = "ProdstlineGridView";
            this.ProdstlineGridView.OptionsBehavior.Editable = false;
            this.ProdstlineGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.FieldName = "PROCESSDATE";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 0;
            // 
            // colDISPLAYBARCODE
            // 
            this.colDISPLAYBARCODE.Caption = "Barkod";
            this.colDISPLAYBARCODE.FieldName = "DISPLAYBARCODE";
            this.colDISPLAYBARCODE.Name = "colDISPLAYBARCODE";
            this.colDISPLAYBARCODE.Visible = true;
            this.colDISPLAYBARCODE.VisibleIndex = 1;
            // 
            // colPACKETBARCODE
            // 
            this.colPACKETBARCODE.Caption = "Paket Barkodu";
            this.colPACKETBARCODE.FieldName = "PACKETBARCODE";
            this.colPACKETBARCODE.Name = "colPACKETBARCODE";
            this.colPACKETBARCODE.Visible = true;
            this.colPACKETBARCODE.VisibleIndex = 2;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 3;
            // 
            // colLUNITCODE
            // 
            this.colLUNITCODE.Caption = "Birim";
            this.colLUNITCODE.FieldName = "UNITCODE";
            this.colLUNITCODE.Name = "colLUNITCODE";
            this.colLUNITCODE.Visible = true;
            this.colLUNITCODE.VisibleIndex = 4;
            this.colDISPLAYBARCODE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPACKETBARCODE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colLUNITCODE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // bottonGroupControl
            // 
            this.bottonGroupControl.Controls.Add(this.ProdstlineGridControl);
            this.bottonGroupControl.Controls.Add(this.lineNavigationTableLayoutPanel);
            this.bottonGroupControl.Name = "bottonGroupControl";
            this.bottonGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottonGroupControl.Text = "Yazdırılan Etiketler";
            // 
            // leftSplitContainerControl
            // 
            this.leftSplitContainerControl.Name = "leftSplitContainerControl";
            this.leftSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftSplitContainerControl.Horizontal = false;
            this.leftSplitContainerControl.Panel1.Controls.Add(this.topGroupControl);
            this.leftSplitContainerControl.Panel1.MinSize = 200;
            this.leftSplitContainerControl.Panel2.Controls.Add(this.bottonGroupControl);
            this.leftSplitContainerControl.Panel2.MinSize = 120;
            this.leftSplitContainerControl.SplitterPosition = 480;
            // 
            // OrderedLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.leftSplitContainerControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.LabelPrintMasterFormribbonControl);
            this.Name = "OrderedLabelPrintForm";
            this.ShowIcon = false;
            this.Text = "Sıralı Etiket Yazdır";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderedLabelPrintForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OrderedLabelPrintForm_FormClosed);
            this.Load += new System.EventHandler(this.OrderedLabelPrintForm_Load);
            this.Shown += new System.EventHandler(this.OrderedLabelPrintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitContainerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottonGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineUnitRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketLabelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netResultTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDesignsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrintMasterFormribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketLabelDesignsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDesignsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdstlineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdorderlineBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
