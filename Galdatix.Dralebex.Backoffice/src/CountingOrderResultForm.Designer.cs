namespace Galdatix.Dralebex.Backoffice
{
    partial class CountingOrderResultForm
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
            this.resultListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.backofficeSyncBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.logoSyncBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barcodeListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.unreadBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteEqualsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resultListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.syncRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barcodeRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.resultListStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.resultListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.resultListGridControl = new DevExpress.XtraGrid.GridControl();
            this.resultListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resultListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hideEqualDataCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.resultListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListGroupControl)).BeginInit();
            this.resultListGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideEqualDataCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // resultListRibbonControl
            // 
            this.resultListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.resultListRibbonControl.ExpandCollapseItem.Id = 0;
            this.resultListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.resultListRibbonControl.ExpandCollapseItem,
            this.resultListRibbonControl.SearchEditItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.backofficeSyncBarButtonItem,
            this.logoSyncBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.printBarButtonItem,
            this.barcodeListBarButtonItem,
            this.unreadBarcodesBarButtonItem,
            this.deleteEqualsBarButtonItem});
            this.resultListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.resultListRibbonControl.MaxItemId = 25;
            this.resultListRibbonControl.Name = "resultListRibbonControl";
            this.resultListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.resultListRibbonPage});
            this.resultListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.resultListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.resultListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.resultListRibbonControl.StatusBar = this.resultListStatusBar;
            this.resultListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 7;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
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
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı";
            this.rowCountBarStaticItem.Id = 16;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // backofficeSyncBarButtonItem
            // 
            this.backofficeSyncBarButtonItem.Caption = "Deys Eşitle";
            this.backofficeSyncBarButtonItem.Id = 18;
            this.backofficeSyncBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.sync_deys;
            this.backofficeSyncBarButtonItem.Name = "backofficeSyncBarButtonItem";
            this.backofficeSyncBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backofficeSyncBarButtonItem_ItemClick);
            // 
            // logoSyncBarButtonItem
            // 
            this.logoSyncBarButtonItem.Caption = "Logo Eşitle";
            this.logoSyncBarButtonItem.Id = 19;
            this.logoSyncBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.sync_logo;
            this.logoSyncBarButtonItem.Name = "logoSyncBarButtonItem";
            this.logoSyncBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logoSyncBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 20;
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
            this.printBarButtonItem.Id = 21;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // barcodeListBarButtonItem
            // 
            this.barcodeListBarButtonItem.Caption = "Barkodlar";
            this.barcodeListBarButtonItem.Id = 22;
            this.barcodeListBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note;
            this.barcodeListBarButtonItem.Name = "barcodeListBarButtonItem";
            this.barcodeListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcodeListBarButtonItem_ItemClick);
            // 
            // unreadBarcodesBarButtonItem
            // 
            this.unreadBarcodesBarButtonItem.Caption = "Okutulmayanlar";
            this.unreadBarcodesBarButtonItem.Id = 23;
            this.unreadBarcodesBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.Note32x23;
            this.unreadBarcodesBarButtonItem.Name = "unreadBarcodesBarButtonItem";
            this.unreadBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unreadBarcodesBarButtonItem_ItemClick);
            // 
            // deleteEqualsBarButtonItem
            // 
            this.deleteEqualsBarButtonItem.Caption = "Eşit Olanları Sil";
            this.deleteEqualsBarButtonItem.Id = 24;
            this.deleteEqualsBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteEqualsBarButtonItem.Name = "deleteEqualsBarButtonItem";
            this.deleteEqualsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteEqualsBarButtonItem_ItemClick);
            // 
            // resultListRibbonPage
            // 
            this.resultListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.syncRibbonPageGroup,
            this.barcodeRibbonPageGroup,
            this.processRibbonPageGroup});
            this.resultListRibbonPage.Name = "resultListRibbonPage";
            this.resultListRibbonPage.Text = "Satım Emirleri";
            // 
            // syncRibbonPageGroup
            // 
            this.syncRibbonPageGroup.ItemLinks.Add(this.backofficeSyncBarButtonItem);
            this.syncRibbonPageGroup.ItemLinks.Add(this.logoSyncBarButtonItem);
            this.syncRibbonPageGroup.Name = "syncRibbonPageGroup";
            this.syncRibbonPageGroup.ShowCaptionButton = false;
            this.syncRibbonPageGroup.Text = "Eşitle";
            // 
            // barcodeRibbonPageGroup
            // 
            this.barcodeRibbonPageGroup.ItemLinks.Add(this.barcodeListBarButtonItem);
            this.barcodeRibbonPageGroup.ItemLinks.Add(this.unreadBarcodesBarButtonItem);
            this.barcodeRibbonPageGroup.Name = "barcodeRibbonPageGroup";
            this.barcodeRibbonPageGroup.ShowCaptionButton = false;
            this.barcodeRibbonPageGroup.Text = "Barkodlar";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.deleteEqualsBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // resultListStatusBar
            // 
            this.resultListStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.resultListStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.resultListStatusBar.Location = new System.Drawing.Point(2, 437);
            this.resultListStatusBar.Name = "resultListStatusBar";
            this.resultListStatusBar.Ribbon = this.resultListRibbonControl;
            this.resultListStatusBar.Size = new System.Drawing.Size(950, 27);
            // 
            // resultListGroupControl
            // 
            this.resultListGroupControl.Controls.Add(this.resultListGridControl);
            this.resultListGroupControl.Controls.Add(this.resultListStatusBar);
            this.resultListGroupControl.Controls.Add(this.hideEqualDataCheckEdit);
            this.resultListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultListGroupControl.Location = new System.Drawing.Point(0, 95);
            this.resultListGroupControl.Name = "resultListGroupControl";
            this.resultListGroupControl.Size = new System.Drawing.Size(954, 466);
            this.resultListGroupControl.TabIndex = 0;
            // 
            // resultListGridControl
            // 
            this.resultListGridControl.DataSource = this.resultListBindingSource;
            this.resultListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultListGridControl.Location = new System.Drawing.Point(2, 20);
            this.resultListGridControl.MainView = this.resultListGridView;
            this.resultListGridControl.MenuManager = this.resultListRibbonControl;
            this.resultListGridControl.Name = "resultListGridControl";
            this.resultListGridControl.Size = new System.Drawing.Size(950, 417);
            this.resultListGridControl.TabIndex = 0;
            this.resultListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultListGridView});
            // 
            // resultListGridView
            // 
            this.resultListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUNITCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colPAMOUNT,
            this.colLAMOUNT,
            this.colAMOUNT,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colSTAMOUNT});
            this.resultListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.resultListGridView.GridControl = this.resultListGridControl;
            this.resultListGridView.Name = "resultListGridView";
            this.resultListGridView.OptionsBehavior.Editable = false;
            this.resultListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultListGridView.OptionsView.ShowAutoFilterRow = true;
            this.resultListGridView.OptionsView.ShowGroupPanel = false;
            this.resultListGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.resultListGridView_RowCellStyle);
            this.resultListGridView.RowCountChanged += new System.EventHandler(this.resultListGridView_RowCountChanged);
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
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
            // colPAMOUNT
            // 
            this.colPAMOUNT.Caption = "Deys Miktarı";
            this.colPAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPAMOUNT.FieldName = "PAMOUNT";
            this.colPAMOUNT.Name = "colPAMOUNT";
            this.colPAMOUNT.Visible = true;
            this.colPAMOUNT.VisibleIndex = 5;
            // 
            // colLAMOUNT
            // 
            this.colLAMOUNT.Caption = "Logo Miktarı";
            this.colLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLAMOUNT.FieldName = "LAMOUNT";
            this.colLAMOUNT.Name = "colLAMOUNT";
            this.colLAMOUNT.Visible = true;
            this.colLAMOUNT.VisibleIndex = 6;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Sayım Miktarı";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 7;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Variyant Adı";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 3;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Variyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 2;
            // 
            // hideEqualDataCheckEdit
            // 
            this.hideEqualDataCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hideEqualDataCheckEdit.Location = new System.Drawing.Point(847, 1);
            this.hideEqualDataCheckEdit.Name = "hideEqualDataCheckEdit";
            this.hideEqualDataCheckEdit.Properties.Caption = "Eşit Olanları Gizle";
            this.hideEqualDataCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hideEqualDataCheckEdit.Size = new System.Drawing.Size(104, 19);
            this.hideEqualDataCheckEdit.TabIndex = 0;
            this.hideEqualDataCheckEdit.CheckedChanged += new System.EventHandler(this.hideEqualDataCheckEdit_CheckedChanged);
            // 
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Emirde Bekleyen Miktarı";
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            // 
            // CountingOrderResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.resultListGroupControl);
            this.Controls.Add(this.resultListRibbonControl);
            this.Name = "CountingOrderResultForm";
            this.ShowIcon = false;
            this.Text = "Sayım Sonuç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CountingOrderResultForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.resultListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListGroupControl)).EndInit();
            this.resultListGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideEqualDataCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl resultListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage resultListRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup syncRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.GroupControl resultListGroupControl;
        private DevExpress.XtraGrid.GridControl resultListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView resultListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colPAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLAMOUNT;
        private DevExpress.XtraEditors.CheckEdit hideEqualDataCheckEdit;
        private System.Windows.Forms.BindingSource resultListBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar resultListStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem backofficeSyncBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem logoSyncBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barcodeListBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem unreadBarcodesBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup barcodeRibbonPageGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraBars.BarButtonItem deleteEqualsBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT;
    }
}
