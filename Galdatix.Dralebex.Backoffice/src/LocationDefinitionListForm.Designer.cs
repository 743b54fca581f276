namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationDefinitionListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferFromExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.blockAndUnblockBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.definitionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUEUENR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISMIXED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBLOCKED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFEED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.definitionListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colBARCODERESERVATION = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).BeginInit();
            this.listPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.definitionListRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.copyBarButtonItem,
            this.viewBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.recordInfoBarButtonItem,
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem,
            this.transferFromExcelBarButtonItem,
            this.blockAndUnblockBarButtonItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.MaxItemId = 16;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.definitionListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Id = 4;
            this.copyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.copyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            this.copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 5;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 7;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 8;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 9;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 10;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 11;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 12;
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
            this.printBarButtonItem.Id = 13;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // transferFromExcelBarButtonItem
            // 
            this.transferFromExcelBarButtonItem.Caption = "Lokasyon Aktar";
            this.transferFromExcelBarButtonItem.Id = 14;
            this.transferFromExcelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.xls_transfer;
            this.transferFromExcelBarButtonItem.Name = "transferFromExcelBarButtonItem";
            this.transferFromExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferFromExcelBarButtonItem_ItemClick);
            // 
            // blockAndUnblockBarButtonItem
            // 
            this.blockAndUnblockBarButtonItem.Caption = "Engelle /Kaldır";
            this.blockAndUnblockBarButtonItem.Id = 15;
            this.blockAndUnblockBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.blockAndUnblockBarButtonItem.Name = "blockAndUnblockBarButtonItem";
            this.blockAndUnblockBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blockAndUnblockBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.definitionListRibbonPageGroup,
            this.processRibbonPageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // definitionListRibbonPageGroup
            // 
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.definitionListRibbonPageGroup.Name = "definitionListRibbonPageGroup";
            this.definitionListRibbonPageGroup.ShowCaptionButton = false;
            this.definitionListRibbonPageGroup.Text = "Lokasyon";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.blockAndUnblockBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.transferFromExcelBarButtonItem);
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
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 437);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(950, 27);
            // 
            // listPanelControl
            // 
            this.listPanelControl.Controls.Add(this.definitionListGridControl);
            this.listPanelControl.Controls.Add(this.ribbonStatusBar1);
            this.listPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanelControl.Location = new System.Drawing.Point(0, 95);
            this.listPanelControl.Name = "listPanelControl";
            this.listPanelControl.Size = new System.Drawing.Size(954, 466);
            this.listPanelControl.TabIndex = 1;
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionListGridControl.Location = new System.Drawing.Point(2, 2);
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.MenuManager = this.definitionListRibbonControl;
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.Size = new System.Drawing.Size(950, 435);
            this.definitionListGridControl.TabIndex = 0;
            this.definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView});
            // 
            // definitionListBindingSource
            // 
            this.definitionListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCATION_CARD);
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colNAME,
            this.colBARCODE,
            this.colQUEUENR,
            this.colISMIXED,
            this.colDESCRIPTION,
            this.colISBLOCKED,
            this.colFEED,
            this.colBARCODERESERVATION});
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.definitionListGridView_MouseUp);
            this.definitionListGridView.DoubleClick += new System.EventHandler(this.definitionListGridView_DoubleClick);
            this.definitionListGridView.RowCountChanged += new System.EventHandler(this.definitionListGridView_RowCountChanged);
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Lokasyon Kodu";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            this.colCODE.Width = 127;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Lokasyon Adı";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            this.colNAME.Width = 127;
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 2;
            this.colBARCODE.Width = 127;
            // 
            // colQUEUENR
            // 
            this.colQUEUENR.Caption = "Toplama  Sırası";
            this.colQUEUENR.FieldName = "QUEUENR";
            this.colQUEUENR.Name = "colQUEUENR";
            this.colQUEUENR.Visible = true;
            this.colQUEUENR.VisibleIndex = 3;
            this.colQUEUENR.Width = 127;
            // 
            // colISMIXED
            // 
            this.colISMIXED.Caption = "Karma Malzeme";
            this.colISMIXED.FieldName = "ISMIXED";
            this.colISMIXED.Name = "colISMIXED";
            this.colISMIXED.Visible = true;
            this.colISMIXED.VisibleIndex = 5;
            this.colISMIXED.Width = 107;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            this.colDESCRIPTION.Visible = true;
            this.colDESCRIPTION.VisibleIndex = 4;
            this.colDESCRIPTION.Width = 153;
            // 
            // colISBLOCKED
            // 
            this.colISBLOCKED.Caption = "Engellendi";
            this.colISBLOCKED.FieldName = "ISBLOCKED";
            this.colISBLOCKED.Name = "colISBLOCKED";
            this.colISBLOCKED.Visible = true;
            this.colISBLOCKED.VisibleIndex = 6;
            this.colISBLOCKED.Width = 103;
            // 
            // colFEED
            // 
            this.colFEED.Caption = "Besleme";
            this.colFEED.FieldName = "FEED";
            this.colFEED.Name = "colFEED";
            this.colFEED.Visible = true;
            this.colFEED.VisibleIndex = 7;
            this.colFEED.Width = 103;
            // 
            // definitionListPopupMenu
            // 
            this.definitionListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem);
            this.definitionListPopupMenu.Name = "definitionListPopupMenu";
            this.definitionListPopupMenu.Ribbon = this.definitionListRibbonControl;
            // 
            // colBARCODERESERVATION
            // 
            this.colBARCODERESERVATION.Caption = "Barkod Rezerve";
            this.colBARCODERESERVATION.FieldName = "BARCODERESERVATION";
            this.colBARCODERESERVATION.Name = "colBARCODERESERVATION";
            this.colBARCODERESERVATION.Visible = true;
            this.colBARCODERESERVATION.VisibleIndex = 8;
            this.colBARCODERESERVATION.Width = 64;
            // 
            // LocationDefinitionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listPanelControl);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Name = "LocationDefinitionListForm";
            this.ShowIcon = false;
            this.Text = "Lokasyonlar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationDefinitionListForm_FormClosed);
            this.Shown += new System.EventHandler(this.LocationDefinitionListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).EndInit();
            this.listPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup definitionListRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl listPanelControl;
        private DevExpress.XtraGrid.GridControl definitionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private System.Windows.Forms.BindingSource definitionListBindingSource;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.PopupMenu definitionListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colQUEUENR;
        private DevExpress.XtraGrid.Columns.GridColumn colISMIXED;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraBars.BarButtonItem transferFromExcelBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colISBLOCKED;
        private DevExpress.XtraBars.BarButtonItem blockAndUnblockBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFEED;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODERESERVATION;
    }
}
