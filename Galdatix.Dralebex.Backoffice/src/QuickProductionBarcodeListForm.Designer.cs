namespace Galdatix.Dralebex.Backoffice
{
    partial class QuickProductionBarcodeListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickProductionBarcodeListForm));
            this.barcodeListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barcodeListGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINSAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcodeListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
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
            this.viewBarButtonItem,
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem,
            this.newBarButtonItem,
            this.deleteBarButtonItem,
            this.saveBarButtonItem,
            this.cancelBarButtonItem});
            this.barcodeListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeListRibbonControl.MaxItemId = 12;
            this.barcodeListRibbonControl.Name = "barcodeListRibbonControl";
            this.barcodeListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.barcodeListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.barcodeListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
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
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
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
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 10;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 11;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.newBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.deleteBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.viewBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.cancelBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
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
            this.colBARCODE,
            this.colCLIENTLOTNO,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colTOTAMOUNT,
            this.colINSAMOUNT});
            this.barcodeListGridView.GridControl = this.barcodeListGridControl;
            this.barcodeListGridView.Name = "barcodeListGridView";
            this.barcodeListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barcodeListGridView.OptionsView.ShowAutoFilterRow = true;
            this.barcodeListGridView.OptionsView.ShowGroupPanel = false;
            this.barcodeListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeListGridView_MouseUp);
            this.barcodeListGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.barcodeListGridView_ValidatingEditor);
            this.barcodeListGridView.RowCountChanged += new System.EventHandler(this.barcodeListGridView_RowCountChanged);
            this.barcodeListGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.barcodeListGridView_InvalidValueException);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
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
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            // 
            // colTOTAMOUNT
            // 
            this.colTOTAMOUNT.Caption = "Kullanılabilir Miktar";
            this.colTOTAMOUNT.DisplayFormat.FormatString = "n3";
            this.colTOTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAMOUNT.FieldName = "TOTAMOUNT";
            this.colTOTAMOUNT.Name = "colTOTAMOUNT";
            this.colTOTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colTOTAMOUNT.Visible = true;
            this.colTOTAMOUNT.VisibleIndex = 5;
            // 
            // colINSAMOUNT
            // 
            this.colINSAMOUNT.Caption = "Miktar";
            this.colINSAMOUNT.DisplayFormat.FormatString = "n3";
            this.colINSAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colINSAMOUNT.FieldName = "INSAMOUNT";
            this.colINSAMOUNT.Name = "colINSAMOUNT";
            this.colINSAMOUNT.Visible = true;
            this.colINSAMOUNT.VisibleIndex = 6;
            // 
            // colCLIENTLOTNO
            // 
            this.colCLIENTLOTNO.Caption = "Lot Nu.";
            this.colCLIENTLOTNO.FieldName = "CLIENTLOTNO";
            this.colCLIENTLOTNO.Name = "colCLIENTLOTNO";
            this.colCLIENTLOTNO.Visible = true;
            this.colCLIENTLOTNO.VisibleIndex = 1;
            // 
            // barcodeListPopupMenu
            // 
            this.barcodeListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.barcodeListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.barcodeListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.barcodeListPopupMenu.Name = "barcodeListPopupMenu";
            this.barcodeListPopupMenu.Ribbon = this.barcodeListRibbonControl;
            // 
            // QuickProductionBarcodeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.barcodeListGridControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.barcodeListRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 494);
            this.Name = "QuickProductionBarcodeListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Listesi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickProductionBarcodeListForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickProductionBarcodeListForm_FormClosed);
            this.Shown += new System.EventHandler(this.QuickProductionBarcodeListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraGrid.Columns.GridColumn colINSAMOUNT;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource barcodeListBindingSource;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.PopupMenu barcodeListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAMOUNT;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTLOTNO;
    }
}
