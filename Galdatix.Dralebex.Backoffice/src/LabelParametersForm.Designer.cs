namespace Galdatix.Dralebex.Backoffice
{
    partial class LabelParametersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl labelParametersRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage labelParametersRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl fillPanelControl;
        private DevExpress.XtraEditors.GroupControl salesItemGroupControl;
        private DevExpress.XtraEditors.GroupControl buyingItemGroupControl;
        private DevExpress.XtraEditors.CheckedListBoxControl salesCheckedListBoxControl;
        private DevExpress.XtraEditors.CheckedListBoxControl buyingCheckedListBoxControl;
        private System.Windows.Forms.BindingSource buyingItemsBindingSource;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.GroupControl buyingFilterGroupControl;
        private DevExpress.XtraEditors.GroupControl salesFilterGroupControl;
        private DevExpress.XtraEditors.FilterControl salesFilterControl;
        private DevExpress.XtraEditors.FilterControl buyingFilterControl;
        private System.Windows.Forms.BindingSource salesItemsBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelParametersRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.labelParametersRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fillPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.salesFilterGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.salesFilterControl = new DevExpress.XtraEditors.FilterControl();
            this.buyingFilterGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.buyingFilterControl = new DevExpress.XtraEditors.FilterControl();
            this.buyingItemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.buyingCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.buyingItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.salesItemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.salesCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.salesItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.changePrintButtonToBarcodeCreateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listLabelDesignAccordingToTerminalCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.listLabelDesignAccordingToUserCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.listLabelDesignAccordingToClientCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.listLabelDesignAccordingToItemCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.blankClientLotNoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.showPrintDialogCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.productionItemListUnitSelectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderItemListUnitSelectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.calculateTareCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.subUnitsCalculationsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.getUnitsCheckedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.eanLabelDoAutoProduceFromProductionListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.salesLabelDoAutoProduceFromProductionListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.getDetailedProductionListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.erpBarcodeBeUniqueForItemCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.erpBarcodeBeUniqueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.erpBarcodeIncreaseAutomaticallyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.getEanBarcodeInListToEanItemListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.getEanBarcodeInListToSalestemListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.getEanBarcodeInListToBuyingItemListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.stcItemPrintCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useManuelProdordLabelFeatureCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useManuelBuyingOrderLabelFeatureCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useManuelSalesOrderLabelFeatureCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.eanProductionLabelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.salesProductionLabelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.useLgProdordListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.labelParametersRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillPanelControl)).BeginInit();
            this.fillPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesFilterGroupControl)).BeginInit();
            this.salesFilterGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buyingFilterGroupControl)).BeginInit();
            this.buyingFilterGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buyingItemGroupControl)).BeginInit();
            this.buyingItemGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buyingCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyingItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesItemGroupControl)).BeginInit();
            this.salesItemGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesItemsBindingSource)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.changePrintButtonToBarcodeCreateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToTerminalCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToUserCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToClientCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToItemCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankClientLotNoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPrintDialogCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionItemListUnitSelectionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemListUnitSelectionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateTareCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subUnitsCalculationsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getUnitsCheckedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanLabelDoAutoProduceFromProductionListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesLabelDoAutoProduceFromProductionListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getDetailedProductionListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeBeUniqueForItemCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeBeUniqueCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToEanItemListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToSalestemListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToBuyingItemListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stcItemPrintCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelProdordLabelFeatureCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelBuyingOrderLabelFeatureCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelSalesOrderLabelFeatureCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanProductionLabelCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProductionLabelCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useLgProdordListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelParametersRibbonControl
            // 
            this.labelParametersRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            // 
            // 
            // 
            this.labelParametersRibbonControl.ExpandCollapseItem.Id = 0;
            this.labelParametersRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.labelParametersRibbonControl.ExpandCollapseItem,
            this.labelParametersRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.labelParametersRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.labelParametersRibbonControl.MaxItemId = 3;
            this.labelParametersRibbonControl.Name = "labelParametersRibbonControl";
            this.labelParametersRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.labelParametersRibbonPage});
            this.labelParametersRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.labelParametersRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.labelParametersRibbonControl.Size = new System.Drawing.Size(597, 95);
            this.labelParametersRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // labelParametersRibbonPage
            // 
            this.labelParametersRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.labelParametersRibbonPage.Name = "labelParametersRibbonPage";
            this.labelParametersRibbonPage.Text = "Etiket Parametreleri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // fillPanelControl
            // 
            this.fillPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fillPanelControl.Controls.Add(this.xtraTabControl1);
            this.fillPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanelControl.Location = new System.Drawing.Point(0, 95);
            this.fillPanelControl.Name = "fillPanelControl";
            this.fillPanelControl.Size = new System.Drawing.Size(597, 665);
            this.fillPanelControl.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(597, 665);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(591, 637);
            this.xtraTabPage1.Text = "Malzeme Filtreleri";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.salesFilterGroupControl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buyingFilterGroupControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buyingItemGroupControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.salesItemGroupControl, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(591, 637);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // salesFilterGroupControl
            // 
            this.salesFilterGroupControl.Controls.Add(this.salesFilterControl);
            this.salesFilterGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesFilterGroupControl.Location = new System.Drawing.Point(298, 193);
            this.salesFilterGroupControl.Name = "salesFilterGroupControl";
            this.salesFilterGroupControl.Size = new System.Drawing.Size(287, 438);
            this.salesFilterGroupControl.TabIndex = 3;
            this.salesFilterGroupControl.Text = "Satış Etiket Filtresi";
            // 
            // salesFilterControl
            // 
            this.salesFilterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.salesFilterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesFilterControl.LevelIndent = 50;
            this.salesFilterControl.Location = new System.Drawing.Point(2, 20);
            this.salesFilterControl.Name = "salesFilterControl";
            this.salesFilterControl.ShowGroupCommandsIcon = true;
            this.salesFilterControl.ShowOperandTypeIcon = true;
            this.salesFilterControl.Size = new System.Drawing.Size(283, 416);
            this.salesFilterControl.TabIndex = 0;
            // 
            // buyingFilterGroupControl
            // 
            this.buyingFilterGroupControl.Controls.Add(this.buyingFilterControl);
            this.buyingFilterGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyingFilterGroupControl.Location = new System.Drawing.Point(6, 193);
            this.buyingFilterGroupControl.Name = "buyingFilterGroupControl";
            this.buyingFilterGroupControl.Size = new System.Drawing.Size(286, 438);
            this.buyingFilterGroupControl.TabIndex = 2;
            this.buyingFilterGroupControl.Text = "Satınalma Etiket Filtresi";
            // 
            // buyingFilterControl
            // 
            this.buyingFilterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buyingFilterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyingFilterControl.LevelIndent = 50;
            this.buyingFilterControl.Location = new System.Drawing.Point(2, 20);
            this.buyingFilterControl.Name = "buyingFilterControl";
            this.buyingFilterControl.ShowGroupCommandsIcon = true;
            this.buyingFilterControl.ShowOperandTypeIcon = true;
            this.buyingFilterControl.Size = new System.Drawing.Size(282, 416);
            this.buyingFilterControl.TabIndex = 0;
            // 
            // buyingItemGroupControl
            // 
            this.buyingItemGroupControl.Controls.Add(this.buyingCheckedListBoxControl);
            this.buyingItemGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyingItemGroupControl.Location = new System.Drawing.Point(6, 3);
            this.buyingItemGroupControl.Name = "buyingItemGroupControl";
            this.buyingItemGroupControl.Size = new System.Drawing.Size(286, 184);
            this.buyingItemGroupControl.TabIndex = 0;
            this.buyingItemGroupControl.Text = "Satınalma Etiketi Malzeme Tipleri";
            // 
            // buyingCheckedListBoxControl
            // 
            this.buyingCheckedListBoxControl.DataSource = this.buyingItemsBindingSource;
            this.buyingCheckedListBoxControl.DisplayMember = "DEFINITION";
            this.buyingCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyingCheckedListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            this.buyingCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.buyingCheckedListBoxControl.Name = "buyingCheckedListBoxControl";
            this.buyingCheckedListBoxControl.Size = new System.Drawing.Size(282, 162);
            this.buyingCheckedListBoxControl.TabIndex = 0;
            this.buyingCheckedListBoxControl.ValueMember = "LOGICALREF";
            // 
            // salesItemGroupControl
            // 
            this.salesItemGroupControl.Controls.Add(this.salesCheckedListBoxControl);
            this.salesItemGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesItemGroupControl.Location = new System.Drawing.Point(298, 3);
            this.salesItemGroupControl.Name = "salesItemGroupControl";
            this.salesItemGroupControl.Size = new System.Drawing.Size(287, 184);
            this.salesItemGroupControl.TabIndex = 1;
            this.salesItemGroupControl.Text = "Satış Etiketi Malzeme Tipleri";
            // 
            // salesCheckedListBoxControl
            // 
            this.salesCheckedListBoxControl.DataSource = this.salesItemsBindingSource;
            this.salesCheckedListBoxControl.DisplayMember = "DEFINITION";
            this.salesCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.salesCheckedListBoxControl.Name = "salesCheckedListBoxControl";
            this.salesCheckedListBoxControl.Size = new System.Drawing.Size(283, 162);
            this.salesCheckedListBoxControl.TabIndex = 0;
            this.salesCheckedListBoxControl.ValueMember = "LOGICALREF";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.changePrintButtonToBarcodeCreateCheckEdit);
            this.xtraTabPage2.Controls.Add(this.listLabelDesignAccordingToTerminalCheckEdit);
            this.xtraTabPage2.Controls.Add(this.listLabelDesignAccordingToUserCheckEdit);
            this.xtraTabPage2.Controls.Add(this.listLabelDesignAccordingToClientCheckEdit);
            this.xtraTabPage2.Controls.Add(this.listLabelDesignAccordingToItemCheckEdit);
            this.xtraTabPage2.Controls.Add(this.blankClientLotNoCheckEdit);
            this.xtraTabPage2.Controls.Add(this.showPrintDialogCheckEdit);
            this.xtraTabPage2.Controls.Add(this.productionItemListUnitSelectionCheckEdit);
            this.xtraTabPage2.Controls.Add(this.orderItemListUnitSelectionCheckEdit);
            this.xtraTabPage2.Controls.Add(this.calculateTareCheckEdit);
            this.xtraTabPage2.Controls.Add(this.subUnitsCalculationsCheckEdit);
            this.xtraTabPage2.Controls.Add(this.getUnitsCheckedCheckEdit);
            this.xtraTabPage2.Controls.Add(this.eanLabelDoAutoProduceFromProductionListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.salesLabelDoAutoProduceFromProductionListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.getDetailedProductionListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.erpBarcodeBeUniqueForItemCheckEdit);
            this.xtraTabPage2.Controls.Add(this.erpBarcodeBeUniqueCheckEdit);
            this.xtraTabPage2.Controls.Add(this.erpBarcodeIncreaseAutomaticallyCheckEdit);
            this.xtraTabPage2.Controls.Add(this.getEanBarcodeInListToEanItemListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.getEanBarcodeInListToSalestemListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.getEanBarcodeInListToBuyingItemListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.stcItemPrintCheckEdit);
            this.xtraTabPage2.Controls.Add(this.useManuelProdordLabelFeatureCheckEdit);
            this.xtraTabPage2.Controls.Add(this.useManuelBuyingOrderLabelFeatureCheckEdit);
            this.xtraTabPage2.Controls.Add(this.useManuelSalesOrderLabelFeatureCheckEdit);
            this.xtraTabPage2.Controls.Add(this.checkEdit7);
            this.xtraTabPage2.Controls.Add(this.eanProductionLabelCheckEdit);
            this.xtraTabPage2.Controls.Add(this.salesProductionLabelCheckEdit);
            this.xtraTabPage2.Controls.Add(this.checkEdit5);
            this.xtraTabPage2.Controls.Add(this.useLgProdordListCheckEdit);
            this.xtraTabPage2.Controls.Add(this.checkEdit3);
            this.xtraTabPage2.Controls.Add(this.checkEdit4);
            this.xtraTabPage2.Controls.Add(this.checkEdit2);
            this.xtraTabPage2.Controls.Add(this.checkEdit1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(8);
            this.xtraTabPage2.Size = new System.Drawing.Size(591, 637);
            this.xtraTabPage2.Text = "Parametreler";
            // 
            // changePrintButtonToBarcodeCreateCheckEdit
            // 
            this.changePrintButtonToBarcodeCreateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "CHANGEPRINTBUTTONTOBARCODECREATE", true));
            this.changePrintButtonToBarcodeCreateCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.changePrintButtonToBarcodeCreateCheckEdit.Location = new System.Drawing.Point(8, 635);
            this.changePrintButtonToBarcodeCreateCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.changePrintButtonToBarcodeCreateCheckEdit.Name = "changePrintButtonToBarcodeCreateCheckEdit";
            this.changePrintButtonToBarcodeCreateCheckEdit.Properties.Caption = "Etiket yazdırma sadece etiket oluştursun.";
            this.changePrintButtonToBarcodeCreateCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.changePrintButtonToBarcodeCreateCheckEdit.TabIndex = 33;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Entity.LABEL_PARAMETERS);
            // 
            // listLabelDesignAccordingToTerminalCheckEdit
            // 
            this.listLabelDesignAccordingToTerminalCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LISTLABELDESIGNSACCORDINGTOTERMINAL", true));
            this.listLabelDesignAccordingToTerminalCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.listLabelDesignAccordingToTerminalCheckEdit.Location = new System.Drawing.Point(8, 616);
            this.listLabelDesignAccordingToTerminalCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.listLabelDesignAccordingToTerminalCheckEdit.Name = "listLabelDesignAccordingToTerminalCheckEdit";
            this.listLabelDesignAccordingToTerminalCheckEdit.Properties.Caption = "Terminale göre etiket tasarımlarını listeleyin.";
            this.listLabelDesignAccordingToTerminalCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.listLabelDesignAccordingToTerminalCheckEdit.TabIndex = 32;
            // 
            // listLabelDesignAccordingToUserCheckEdit
            // 
            this.listLabelDesignAccordingToUserCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LISTLABELDESIGNSACCORDINGTOUSER", true));
            this.listLabelDesignAccordingToUserCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.listLabelDesignAccordingToUserCheckEdit.Location = new System.Drawing.Point(8, 597);
            this.listLabelDesignAccordingToUserCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.listLabelDesignAccordingToUserCheckEdit.Name = "listLabelDesignAccordingToUserCheckEdit";
            this.listLabelDesignAccordingToUserCheckEdit.Properties.Caption = "Kullanıcıya göre etiket tasarımlarını listeleyin.";
            this.listLabelDesignAccordingToUserCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.listLabelDesignAccordingToUserCheckEdit.TabIndex = 31;
            // 
            // listLabelDesignAccordingToClientCheckEdit
            // 
            this.listLabelDesignAccordingToClientCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LISTLABELDESIGNSACCORDINGTOCLIENT", true));
            this.listLabelDesignAccordingToClientCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.listLabelDesignAccordingToClientCheckEdit.Location = new System.Drawing.Point(8, 578);
            this.listLabelDesignAccordingToClientCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.listLabelDesignAccordingToClientCheckEdit.Name = "listLabelDesignAccordingToClientCheckEdit";
            this.listLabelDesignAccordingToClientCheckEdit.Properties.Caption = "Cari hesaba göre etiket tasarımlarını listeleyin.";
            this.listLabelDesignAccordingToClientCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.listLabelDesignAccordingToClientCheckEdit.TabIndex = 30;
            // 
            // listLabelDesignAccordingToItemCheckEdit
            // 
            this.listLabelDesignAccordingToItemCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LISTLABELDESIGNSACCORDINGTOITEM", true));
            this.listLabelDesignAccordingToItemCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.listLabelDesignAccordingToItemCheckEdit.Location = new System.Drawing.Point(8, 559);
            this.listLabelDesignAccordingToItemCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.listLabelDesignAccordingToItemCheckEdit.Name = "listLabelDesignAccordingToItemCheckEdit";
            this.listLabelDesignAccordingToItemCheckEdit.Properties.Caption = "Malzemeye göre etiket tasarımlarını listeleyin.";
            this.listLabelDesignAccordingToItemCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.listLabelDesignAccordingToItemCheckEdit.TabIndex = 29;
            // 
            // blankClientLotNoCheckEdit
            // 
            this.blankClientLotNoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BLANKCLIENTLOTNO", true));
            this.blankClientLotNoCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.blankClientLotNoCheckEdit.Location = new System.Drawing.Point(8, 540);
            this.blankClientLotNoCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.blankClientLotNoCheckEdit.Name = "blankClientLotNoCheckEdit";
            this.blankClientLotNoCheckEdit.Properties.Caption = "Etiket yazdırılırken müşteri lot numarası boş getirilsin mi?";
            this.blankClientLotNoCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.blankClientLotNoCheckEdit.TabIndex = 28;
            // 
            // showPrintDialogCheckEdit
            // 
            this.showPrintDialogCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SHOWPRINTDIALOG", true));
            this.showPrintDialogCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.showPrintDialogCheckEdit.Location = new System.Drawing.Point(8, 521);
            this.showPrintDialogCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.showPrintDialogCheckEdit.Name = "showPrintDialogCheckEdit";
            this.showPrintDialogCheckEdit.Properties.Caption = "Yazıcı diyalogu açılsın mı?";
            this.showPrintDialogCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.showPrintDialogCheckEdit.TabIndex = 27;
            // 
            // productionItemListUnitSelectionCheckEdit
            // 
            this.productionItemListUnitSelectionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PRODUCTIONITEMLISTLETTHEUNITBESELECTED", true));
            this.productionItemListUnitSelectionCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionItemListUnitSelectionCheckEdit.Location = new System.Drawing.Point(8, 502);
            this.productionItemListUnitSelectionCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.productionItemListUnitSelectionCheckEdit.Name = "productionItemListUnitSelectionCheckEdit";
            this.productionItemListUnitSelectionCheckEdit.Properties.Caption = "Üretim emir listesinden etiket yazdırılırken etiket birimi değiştirilebilsin mi?" +
    "";
            this.productionItemListUnitSelectionCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.productionItemListUnitSelectionCheckEdit.TabIndex = 26;
            // 
            // orderItemListUnitSelectionCheckEdit
            // 
            this.orderItemListUnitSelectionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ORDERITEMLISTLETTHEUNITBESELECTED", true));
            this.orderItemListUnitSelectionCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.orderItemListUnitSelectionCheckEdit.Location = new System.Drawing.Point(8, 483);
            this.orderItemListUnitSelectionCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.orderItemListUnitSelectionCheckEdit.Name = "orderItemListUnitSelectionCheckEdit";
            this.orderItemListUnitSelectionCheckEdit.Properties.Caption = "Sipariş emir listesinden etiket yazdırılırken etiket birimi değiştirilebilsin mi" +
    "?";
            this.orderItemListUnitSelectionCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.orderItemListUnitSelectionCheckEdit.TabIndex = 25;
            // 
            // calculateTareCheckEdit
            // 
            this.calculateTareCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "CALCULATETARE", true));
            this.calculateTareCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.calculateTareCheckEdit.Location = new System.Drawing.Point(8, 464);
            this.calculateTareCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.calculateTareCheckEdit.Name = "calculateTareCheckEdit";
            this.calculateTareCheckEdit.Properties.Caption = "Miktar için dara hesaplansın mı?";
            this.calculateTareCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.calculateTareCheckEdit.TabIndex = 24;
            // 
            // subUnitsCalculationsCheckEdit
            // 
            this.subUnitsCalculationsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SUBUNITSCALCULATIONS", true));
            this.subUnitsCalculationsCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.subUnitsCalculationsCheckEdit.Location = new System.Drawing.Point(8, 445);
            this.subUnitsCalculationsCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.subUnitsCalculationsCheckEdit.Name = "subUnitsCalculationsCheckEdit";
            this.subUnitsCalculationsCheckEdit.Properties.Caption = "Alt birimlerden hesaplama yapılabilsin mi?";
            this.subUnitsCalculationsCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.subUnitsCalculationsCheckEdit.TabIndex = 23;
            // 
            // getUnitsCheckedCheckEdit
            // 
            this.getUnitsCheckedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "GETMULTIUNITSCHECKED", true));
            this.getUnitsCheckedCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.getUnitsCheckedCheckEdit.Location = new System.Drawing.Point(8, 426);
            this.getUnitsCheckedCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.getUnitsCheckedCheckEdit.Name = "getUnitsCheckedCheckEdit";
            this.getUnitsCheckedCheckEdit.Properties.Caption = "Çoklu birimler seçili getirilsin mi?";
            this.getUnitsCheckedCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.getUnitsCheckedCheckEdit.TabIndex = 22;
            // 
            // eanLabelDoAutoProduceFromProductionListCheckEdit
            // 
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EANLABELDOAUTOPRODUCEFROMPRODUCTIONLIST", true));
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.Location = new System.Drawing.Point(8, 407);
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.Name = "eanLabelDoAutoProduceFromProductionListCheckEdit";
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.Properties.Caption = "Ean etiketi üretim emir listesinde yazdırılırken üretim girişi yapılsın.";
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.eanLabelDoAutoProduceFromProductionListCheckEdit.TabIndex = 21;
            // 
            // salesLabelDoAutoProduceFromProductionListCheckEdit
            // 
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SALESLABELDOAUTOPRODUCEFROMPRODUCTIONLIST", true));
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.Location = new System.Drawing.Point(8, 388);
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.Name = "salesLabelDoAutoProduceFromProductionListCheckEdit";
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.Properties.Caption = "Satış etiketi üretim emir listesinde yazdırılırken üretim girişi yapılsın.";
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.salesLabelDoAutoProduceFromProductionListCheckEdit.TabIndex = 20;
            // 
            // getDetailedProductionListCheckEdit
            // 
            this.getDetailedProductionListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PRODUCTIONITEMLISTMUSTLISTEDWITHDETAILS", true));
            this.getDetailedProductionListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.getDetailedProductionListCheckEdit.Location = new System.Drawing.Point(8, 369);
            this.getDetailedProductionListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.getDetailedProductionListCheckEdit.Name = "getDetailedProductionListCheckEdit";
            this.getDetailedProductionListCheckEdit.Properties.Caption = "Üretim emir listesinde siparişler detaylandırılarak listelensin mi?";
            this.getDetailedProductionListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.getDetailedProductionListCheckEdit.TabIndex = 19;
            // 
            // erpBarcodeBeUniqueForItemCheckEdit
            // 
            this.erpBarcodeBeUniqueForItemCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ERPBARCODEBEUNIQUEFORITEM", true));
            this.erpBarcodeBeUniqueForItemCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.erpBarcodeBeUniqueForItemCheckEdit.Location = new System.Drawing.Point(8, 350);
            this.erpBarcodeBeUniqueForItemCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.erpBarcodeBeUniqueForItemCheckEdit.Name = "erpBarcodeBeUniqueForItemCheckEdit";
            this.erpBarcodeBeUniqueForItemCheckEdit.Properties.Caption = "Erp barkod malzeme için benzersiz olsun mu?";
            this.erpBarcodeBeUniqueForItemCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.erpBarcodeBeUniqueForItemCheckEdit.TabIndex = 18;
            // 
            // erpBarcodeBeUniqueCheckEdit
            // 
            this.erpBarcodeBeUniqueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ERPBARCODEBEUNIQUE", true));
            this.erpBarcodeBeUniqueCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.erpBarcodeBeUniqueCheckEdit.Location = new System.Drawing.Point(8, 331);
            this.erpBarcodeBeUniqueCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.erpBarcodeBeUniqueCheckEdit.Name = "erpBarcodeBeUniqueCheckEdit";
            this.erpBarcodeBeUniqueCheckEdit.Properties.Caption = "Erp barkod benzersiz olsun mu?";
            this.erpBarcodeBeUniqueCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.erpBarcodeBeUniqueCheckEdit.TabIndex = 17;
            // 
            // erpBarcodeIncreaseAutomaticallyCheckEdit
            // 
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ERPBARCODEINCREASEAUTOMATICALLY", true));
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Location = new System.Drawing.Point(8, 312);
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Name = "erpBarcodeIncreaseAutomaticallyCheckEdit";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties.Caption = "Erp barkod etiketi yazdırılırken barkod otomatik artsın mı?";
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.erpBarcodeIncreaseAutomaticallyCheckEdit.TabIndex = 16;
            // 
            // getEanBarcodeInListToEanItemListCheckEdit
            // 
            this.getEanBarcodeInListToEanItemListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "GETEANBARCODEINLISTOFEANITEMLIST", true));
            this.getEanBarcodeInListToEanItemListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.getEanBarcodeInListToEanItemListCheckEdit.Location = new System.Drawing.Point(8, 293);
            this.getEanBarcodeInListToEanItemListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.getEanBarcodeInListToEanItemListCheckEdit.Name = "getEanBarcodeInListToEanItemListCheckEdit";
            this.getEanBarcodeInListToEanItemListCheckEdit.Properties.Caption = "Ean etiketi yazdır malzeme listesinde ean barkod gösterilsin mi?";
            this.getEanBarcodeInListToEanItemListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.getEanBarcodeInListToEanItemListCheckEdit.TabIndex = 15;
            // 
            // getEanBarcodeInListToSalestemListCheckEdit
            // 
            this.getEanBarcodeInListToSalestemListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "GETEANBARCODEINLISTOFSALESITEMLIST", true));
            this.getEanBarcodeInListToSalestemListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.getEanBarcodeInListToSalestemListCheckEdit.Location = new System.Drawing.Point(8, 274);
            this.getEanBarcodeInListToSalestemListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.getEanBarcodeInListToSalestemListCheckEdit.Name = "getEanBarcodeInListToSalestemListCheckEdit";
            this.getEanBarcodeInListToSalestemListCheckEdit.Properties.Caption = "Satış etiketi yazdır malzeme listesinde ean barkod gösterilsin mi?";
            this.getEanBarcodeInListToSalestemListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.getEanBarcodeInListToSalestemListCheckEdit.TabIndex = 14;
            // 
            // getEanBarcodeInListToBuyingItemListCheckEdit
            // 
            this.getEanBarcodeInListToBuyingItemListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "GETEANBARCODEINLISTOFBUYINGITEMLIST", true));
            this.getEanBarcodeInListToBuyingItemListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.getEanBarcodeInListToBuyingItemListCheckEdit.Location = new System.Drawing.Point(8, 255);
            this.getEanBarcodeInListToBuyingItemListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.getEanBarcodeInListToBuyingItemListCheckEdit.Name = "getEanBarcodeInListToBuyingItemListCheckEdit";
            this.getEanBarcodeInListToBuyingItemListCheckEdit.Properties.Caption = "Satınalma etiketi yazdır malzeme listesinde ean barkod gösterilsin mi?";
            this.getEanBarcodeInListToBuyingItemListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.getEanBarcodeInListToBuyingItemListCheckEdit.TabIndex = 13;
            // 
            // stcItemPrintCheckEdit
            // 
            this.stcItemPrintCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "STCITEMPRINT", true));
            this.stcItemPrintCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.stcItemPrintCheckEdit.Location = new System.Drawing.Point(8, 236);
            this.stcItemPrintCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.stcItemPrintCheckEdit.Name = "stcItemPrintCheckEdit";
            this.stcItemPrintCheckEdit.Properties.Caption = "Alt Malzeme etiketi yazdırılsın mı?";
            this.stcItemPrintCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.stcItemPrintCheckEdit.TabIndex = 12;
            // 
            // useManuelProdordLabelFeatureCheckEdit
            // 
            this.useManuelProdordLabelFeatureCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEMANUELPRODORDLABELFEATURE", true));
            this.useManuelProdordLabelFeatureCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.useManuelProdordLabelFeatureCheckEdit.Location = new System.Drawing.Point(8, 217);
            this.useManuelProdordLabelFeatureCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.useManuelProdordLabelFeatureCheckEdit.Name = "useManuelProdordLabelFeatureCheckEdit";
            this.useManuelProdordLabelFeatureCheckEdit.Properties.Caption = "Üretim etiketi özellikleri elle girilebilsin mi?";
            this.useManuelProdordLabelFeatureCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.useManuelProdordLabelFeatureCheckEdit.TabIndex = 11;
            // 
            // useManuelBuyingOrderLabelFeatureCheckEdit
            // 
            this.useManuelBuyingOrderLabelFeatureCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEMANUELBUYINGORDERLABELFEATURE", true));
            this.useManuelBuyingOrderLabelFeatureCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.useManuelBuyingOrderLabelFeatureCheckEdit.Location = new System.Drawing.Point(8, 198);
            this.useManuelBuyingOrderLabelFeatureCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.useManuelBuyingOrderLabelFeatureCheckEdit.Name = "useManuelBuyingOrderLabelFeatureCheckEdit";
            this.useManuelBuyingOrderLabelFeatureCheckEdit.Properties.Caption = "Satınalma siparişi etiket özellikleri elle girilebilsin mi?";
            this.useManuelBuyingOrderLabelFeatureCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.useManuelBuyingOrderLabelFeatureCheckEdit.TabIndex = 10;
            // 
            // useManuelSalesOrderLabelFeatureCheckEdit
            // 
            this.useManuelSalesOrderLabelFeatureCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEMANUELSALESORDERLABELFEATURE", true));
            this.useManuelSalesOrderLabelFeatureCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.useManuelSalesOrderLabelFeatureCheckEdit.Location = new System.Drawing.Point(8, 179);
            this.useManuelSalesOrderLabelFeatureCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.useManuelSalesOrderLabelFeatureCheckEdit.Name = "useManuelSalesOrderLabelFeatureCheckEdit";
            this.useManuelSalesOrderLabelFeatureCheckEdit.Properties.Caption = "Satış siparişi etiket özellikleri elle girilebilsin mi?";
            this.useManuelSalesOrderLabelFeatureCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.useManuelSalesOrderLabelFeatureCheckEdit.TabIndex = 9;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEWEIGHTREADERLABELFEATURE", true));
            this.checkEdit7.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit7.Location = new System.Drawing.Point(8, 160);
            this.checkEdit7.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "Kantardan okunan ağırlığın etiket özelliği kısmına okuma seçilsin.";
            this.checkEdit7.Size = new System.Drawing.Size(558, 19);
            this.checkEdit7.TabIndex = 8;
            // 
            // eanProductionLabelCheckEdit
            // 
            this.eanProductionLabelCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EANLABELPRODUCED", true));
            this.eanProductionLabelCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.eanProductionLabelCheckEdit.Location = new System.Drawing.Point(8, 141);
            this.eanProductionLabelCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.eanProductionLabelCheckEdit.Name = "eanProductionLabelCheckEdit";
            this.eanProductionLabelCheckEdit.Properties.Caption = "Ean etiketi yazdırılırken üretim girişi yapılabilsin mi?";
            this.eanProductionLabelCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.eanProductionLabelCheckEdit.TabIndex = 7;
            // 
            // salesProductionLabelCheckEdit
            // 
            this.salesProductionLabelCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SALESLABELPRODUCED", true));
            this.salesProductionLabelCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.salesProductionLabelCheckEdit.Location = new System.Drawing.Point(8, 122);
            this.salesProductionLabelCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.salesProductionLabelCheckEdit.Name = "salesProductionLabelCheckEdit";
            this.salesProductionLabelCheckEdit.Properties.Caption = "Satış etiketi yazdırılırken üretim girişi yapılsın.";
            this.salesProductionLabelCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.salesProductionLabelCheckEdit.TabIndex = 6;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEWEIGHTREADER", true));
            this.checkEdit5.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit5.Location = new System.Drawing.Point(8, 103);
            this.checkEdit5.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Kantardan otomatik okuma seçilsin.";
            this.checkEdit5.Size = new System.Drawing.Size(558, 19);
            this.checkEdit5.TabIndex = 5;
            // 
            // useLgProdordListCheckEdit
            // 
            this.useLgProdordListCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USELGPRODORDLIST", true));
            this.useLgProdordListCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.useLgProdordListCheckEdit.Location = new System.Drawing.Point(8, 84);
            this.useLgProdordListCheckEdit.MenuManager = this.labelParametersRibbonControl;
            this.useLgProdordListCheckEdit.Name = "useLgProdordListCheckEdit";
            this.useLgProdordListCheckEdit.Properties.Caption = "Malzemeler logo üretim emrinden seçilsin.";
            this.useLgProdordListCheckEdit.Size = new System.Drawing.Size(558, 19);
            this.useLgProdordListCheckEdit.TabIndex = 4;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USELABELCARDUNITA", true));
            this.checkEdit3.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit3.Location = new System.Drawing.Point(8, 65);
            this.checkEdit3.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Etiket başka birimlerde hareket edemesin.";
            this.checkEdit3.Size = new System.Drawing.Size(558, 19);
            this.checkEdit3.TabIndex = 3;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEMULTIUNIT", true));
            this.checkEdit4.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit4.Location = new System.Drawing.Point(8, 46);
            this.checkEdit4.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Çoklu birim kullanılsın.";
            this.checkEdit4.Size = new System.Drawing.Size(558, 19);
            this.checkEdit4.TabIndex = 2;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SALESCONFACTORCHANGE", true));
            this.checkEdit2.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit2.Location = new System.Drawing.Point(8, 27);
            this.checkEdit2.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Satış etiketi birim katsayıları değiştirilsin.";
            this.checkEdit2.Size = new System.Drawing.Size(558, 19);
            this.checkEdit2.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BUYINGCONFACTORCHANGE", true));
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit1.Location = new System.Drawing.Point(8, 8);
            this.checkEdit1.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Satınalma etiketi birim katsayıları değiştirilsin.";
            this.checkEdit1.Size = new System.Drawing.Size(558, 19);
            this.checkEdit1.TabIndex = 0;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEWEIGHTREADER", true));
            this.checkEdit6.Location = new System.Drawing.Point(7, 128);
            this.checkEdit6.MenuManager = this.labelParametersRibbonControl;
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Satış etiketi yazdırılırken üretim girişi yapılsın.";
            this.checkEdit6.Size = new System.Drawing.Size(576, 19);
            this.checkEdit6.TabIndex = 12;
            // 
            // LabelParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 760);
            this.Controls.Add(this.fillPanelControl);
            this.Controls.Add(this.labelParametersRibbonControl);
            this.MinimumSize = new System.Drawing.Size(607, 722);
            this.Name = "LabelParametersForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Parametreleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelParametersForm_FormClosed);
            this.Load += new System.EventHandler(this.LabelParametersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.labelParametersRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillPanelControl)).EndInit();
            this.fillPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesFilterGroupControl)).EndInit();
            this.salesFilterGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buyingFilterGroupControl)).EndInit();
            this.buyingFilterGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buyingItemGroupControl)).EndInit();
            this.buyingItemGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buyingCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyingItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesItemGroupControl)).EndInit();
            this.salesItemGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesItemsBindingSource)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.changePrintButtonToBarcodeCreateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToTerminalCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToUserCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToClientCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLabelDesignAccordingToItemCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blankClientLotNoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPrintDialogCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionItemListUnitSelectionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemListUnitSelectionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateTareCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subUnitsCalculationsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getUnitsCheckedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanLabelDoAutoProduceFromProductionListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesLabelDoAutoProduceFromProductionListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getDetailedProductionListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeBeUniqueForItemCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeBeUniqueCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpBarcodeIncreaseAutomaticallyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToEanItemListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToSalestemListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getEanBarcodeInListToBuyingItemListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stcItemPrintCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelProdordLabelFeatureCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelBuyingOrderLabelFeatureCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useManuelSalesOrderLabelFeatureCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanProductionLabelCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProductionLabelCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useLgProdordListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit useLgProdordListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit eanProductionLabelCheckEdit;
        private DevExpress.XtraEditors.CheckEdit salesProductionLabelCheckEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit useManuelProdordLabelFeatureCheckEdit;
        private DevExpress.XtraEditors.CheckEdit useManuelBuyingOrderLabelFeatureCheckEdit;
        private DevExpress.XtraEditors.CheckEdit useManuelSalesOrderLabelFeatureCheckEdit;
        private DevExpress.XtraEditors.CheckEdit stcItemPrintCheckEdit;
        private DevExpress.XtraEditors.CheckEdit getEanBarcodeInListToEanItemListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit getEanBarcodeInListToSalestemListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit getEanBarcodeInListToBuyingItemListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit erpBarcodeIncreaseAutomaticallyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit erpBarcodeBeUniqueForItemCheckEdit;
        private DevExpress.XtraEditors.CheckEdit erpBarcodeBeUniqueCheckEdit;
        private DevExpress.XtraEditors.CheckEdit getDetailedProductionListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit salesLabelDoAutoProduceFromProductionListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit eanLabelDoAutoProduceFromProductionListCheckEdit;
        private DevExpress.XtraEditors.CheckEdit getUnitsCheckedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit subUnitsCalculationsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit calculateTareCheckEdit;
        private DevExpress.XtraEditors.CheckEdit productionItemListUnitSelectionCheckEdit;
        private DevExpress.XtraEditors.CheckEdit orderItemListUnitSelectionCheckEdit;
        private DevExpress.XtraEditors.CheckEdit showPrintDialogCheckEdit;
        private DevExpress.XtraEditors.CheckEdit changePrintButtonToBarcodeCreateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit blankClientLotNoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit listLabelDesignAccordingToTerminalCheckEdit;
        private DevExpress.XtraEditors.CheckEdit listLabelDesignAccordingToUserCheckEdit;
        private DevExpress.XtraEditors.CheckEdit listLabelDesignAccordingToClientCheckEdit;
        private DevExpress.XtraEditors.CheckEdit listLabelDesignAccordingToItemCheckEdit;
    }
}
