namespace Galdatix.Dralebex.Backoffice
{
    partial class BarcodeReservationListForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barcodeListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barcodePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barcodeListGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODEKINDDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcodeListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colPACKETBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodeListRibbonControl
            // 
            this.barcodeListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.barcodeListRibbonControl.ExpandCollapseItem.Id = 0;
            this.barcodeListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barcodeListRibbonControl.ExpandCollapseItem,
            this.barcodeListRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem,
            this.newBarButtonItem,
            this.deleteBarButtonItem,
            this.refreshItem,
            this.viewBarButtonItem});
            this.barcodeListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeListRibbonControl.MaxItemId = 15;
            this.barcodeListRibbonControl.Name = "barcodeListRibbonControl";
            this.barcodeListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.barcodeListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.barcodeListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.barcodeListRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.barcodeListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.barcodeListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 6;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Ekle";
            this.newBarButtonItem.Id = 8;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 9;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Yenile";
            this.refreshItem.Id = 13;
            this.refreshItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 14;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.barcodePageGroup,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // barcodePageGroup
            // 
            this.barcodePageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.barcodePageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.barcodePageGroup.Name = "barcodePageGroup";
            this.barcodePageGroup.ShowCaptionButton = false;
            this.barcodePageGroup.Text = "Barkod";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.viewBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 435);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.barcodeListRibbonControl;
            this.ribbonStatusBar1.ShowSizeGrip = false;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 27);
            // 
            // barcodeListGridControl
            // 
            this.barcodeListGridControl.DataSource = this.barcodeListBindingSource;
            this.barcodeListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeListGridControl.Location = new System.Drawing.Point(0, 95);
            this.barcodeListGridControl.MainView = this.barcodeListGridView;
            this.barcodeListGridControl.MenuManager = this.barcodeListRibbonControl;
            this.barcodeListGridControl.Name = "barcodeListGridControl";
            this.barcodeListGridControl.Size = new System.Drawing.Size(984, 340);
            this.barcodeListGridControl.TabIndex = 1;
            this.barcodeListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeListGridView});
            // 
            // barcodeListGridView
            // 
            this.barcodeListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODEKINDDEFINITION,
            this.colBARCODE,
            this.colPACKETBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT});
            this.barcodeListGridView.GridControl = this.barcodeListGridControl;
            this.barcodeListGridView.Name = "barcodeListGridView";
            this.barcodeListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barcodeListGridView.OptionsView.ShowAutoFilterRow = true;
            this.barcodeListGridView.OptionsView.ShowGroupPanel = false;
            this.barcodeListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeListGridView_MouseUp);
            this.barcodeListGridView.RowCountChanged += new System.EventHandler(this.barcodeListGridView_RowCountChanged);
            this.barcodeListGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.barcodeListGridView_InvalidValueException);
            // 
            // colBARCODEKINDDEFINITION
            // 
            this.colBARCODEKINDDEFINITION.Caption = "Barkod Türü";
            this.colBARCODEKINDDEFINITION.FieldName = "BARCODEKINDDEFINITION";
            this.colBARCODEKINDDEFINITION.Name = "colBARCODEKINDDEFINITION";
            this.colBARCODEKINDDEFINITION.Visible = true;
            this.colBARCODEKINDDEFINITION.VisibleIndex = 0;
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BARCODE", "Kayıt Sayısı:{0}")});
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 1;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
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
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 4;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 5;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 6;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 7;
            // 
            // barcodeListPopupMenu
            // 
            this.barcodeListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.barcodeListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.barcodeListPopupMenu.Name = "barcodeListPopupMenu";
            this.barcodeListPopupMenu.Ribbon = this.barcodeListRibbonControl;
            // 
            // colPACKETBARCODE
            // 
            this.colPACKETBARCODE.Caption = "Paket Barkod";
            this.colPACKETBARCODE.FieldName = "PACKETBARCODE";
            this.colPACKETBARCODE.Name = "colPACKETBARCODE";
            // 
            // BarcodeReservationListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.barcodeListGridControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.barcodeListRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 494);
            this.Name = "BarcodeReservationListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Rezervasyon Listesi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarcodeReservationListForm_FormClosed);
            this.Shown += new System.EventHandler(this.BarcodeReservationListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl barcodeListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl barcodeListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource barcodeListBindingSource;
        private DevExpress.XtraBars.PopupMenu barcodeListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup barcodePageGroup;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODEKINDDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colPACKETBARCODE;
    }
}
