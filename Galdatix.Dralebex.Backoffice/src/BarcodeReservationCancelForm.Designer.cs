namespace Galdatix.Dralebex.Backoffice
{
    partial class BarcodeReservationCancelForm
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BarcodeReservationCancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.recordLockPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.barcodeReservationGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeReservationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeReservationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGROUPCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockPanelControl)).BeginInit();
            this.recordLockPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.BarcodeReservationCancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.exitBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.refreshBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(814, 95);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // BarcodeReservationCancelBarButtonItem
            // 
            this.BarcodeReservationCancelBarButtonItem.Caption = "Rezervasyon İptal";
            this.BarcodeReservationCancelBarButtonItem.Id = 1;
            this.BarcodeReservationCancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_cancel;
            this.BarcodeReservationCancelBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.BarcodeReservationCancelBarButtonItem.Name = "BarcodeReservationCancelBarButtonItem";
            this.BarcodeReservationCancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarcodeReservationCancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 5;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BarcodeReservationCancelBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 262);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(806, 27);
            // 
            // recordLockPanelControl
            // 
            this.recordLockPanelControl.Controls.Add(this.groupControl1);
            this.recordLockPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordLockPanelControl.Location = new System.Drawing.Point(0, 95);
            this.recordLockPanelControl.Name = "recordLockPanelControl";
            this.recordLockPanelControl.Size = new System.Drawing.Size(814, 295);
            this.recordLockPanelControl.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.barcodeReservationGridControl);
            this.groupControl1.Controls.Add(this.ribbonStatusBar1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(810, 291);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Barkod Rezervasyonları";
            // 
            // barcodeReservationGridControl
            // 
            this.barcodeReservationGridControl.DataSource = this.barcodeReservationBindingSource;
            this.barcodeReservationGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeReservationGridControl.Location = new System.Drawing.Point(2, 20);
            this.barcodeReservationGridControl.MainView = this.barcodeReservationGridView;
            this.barcodeReservationGridControl.MenuManager = this.ribbonControl1;
            this.barcodeReservationGridControl.Name = "barcodeReservationGridControl";
            this.barcodeReservationGridControl.Size = new System.Drawing.Size(806, 242);
            this.barcodeReservationGridControl.TabIndex = 0;
            this.barcodeReservationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeReservationGridView});
            // 
            // barcodeReservationGridView
            // 
            this.barcodeReservationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colFICHENO,
            this.colGROUPCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colAMOUNT,
            this.colUNITCODE});
            this.barcodeReservationGridView.GridControl = this.barcodeReservationGridControl;
            this.barcodeReservationGridView.Name = "barcodeReservationGridView";
            this.barcodeReservationGridView.OptionsBehavior.Editable = false;
            this.barcodeReservationGridView.OptionsCustomization.AllowColumnMoving = false;
            this.barcodeReservationGridView.OptionsMenu.EnableColumnMenu = false;
            this.barcodeReservationGridView.OptionsView.ShowGroupPanel = false;
            this.barcodeReservationGridView.RowCountChanged += new System.EventHandler(this.barcodeReservationGridView_RowCountChanged);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fiş Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 1;
            // 
            // colGROUPCODE
            // 
            this.colGROUPCODE.Caption = "Grup Kodu";
            this.colGROUPCODE.FieldName = "GROUPCODE";
            this.colGROUPCODE.Name = "colGROUPCODE";
            this.colGROUPCODE.Visible = true;
            this.colGROUPCODE.VisibleIndex = 2;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 3;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 4;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = "n2";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 5;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 6;
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // BarcodeReservationCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 390);
            this.Controls.Add(this.recordLockPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(830, 428);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(824, 422);
            this.Name = "BarcodeReservationCancelForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Rezervasyon İptal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarcodeReservationCancelForm_FormClosed);
            this.Shown += new System.EventHandler(this.BarcodeReservationCancelForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordLockPanelControl)).EndInit();
            this.recordLockPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem BarcodeReservationCancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl recordLockPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource barcodeReservationBindingSource;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraGrid.GridControl barcodeReservationGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeReservationGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colGROUPCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
    }
}
