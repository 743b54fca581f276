namespace Galdatix.Dralebex.Sys.Forms.BarcodeConfig
{
    partial class BarcodeConfigForm
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.barcodeConfigRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barcodeTemplateGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeTemplateGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeConfigRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTemplateGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTemplateGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodeConfigRibbonControl
            // 
            this.barcodeConfigRibbonControl.ExpandCollapseItem.Id = 0;
            this.barcodeConfigRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barcodeConfigRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.barcodeConfigRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeConfigRibbonControl.MaxItemId = 3;
            this.barcodeConfigRibbonControl.Name = "barcodeConfigRibbonControl";
            this.barcodeConfigRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.barcodeConfigRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.barcodeConfigRibbonControl.Size = new System.Drawing.Size(480, 95);
            this.barcodeConfigRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // barcodeTemplateGridControl
            // 
            this.barcodeTemplateGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeTemplateGridControl.Location = new System.Drawing.Point(0, 95);
            this.barcodeTemplateGridControl.MainView = this.barcodeTemplateGridView;
            this.barcodeTemplateGridControl.Name = "barcodeTemplateGridControl";
            this.barcodeTemplateGridControl.TabIndex = 0;
            this.barcodeTemplateGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeTemplateGridView});
            // 
            // barcodeTemplateGridView
            // 
            this.barcodeTemplateGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKEY,
            this.colLENGTH});
            this.barcodeTemplateGridView.GridControl = this.barcodeTemplateGridControl;
            this.barcodeTemplateGridView.Name = "barcodeTemplateGridView";
            this.barcodeTemplateGridView.OptionsBehavior.Editable = true;
            this.barcodeTemplateGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colKEY
            // 
            this.colKEY.Caption = "Alan";
            this.colKEY.FieldName = "KEY";
            this.colKEY.Name = "colKEY";
            this.colKEY.Visible = true;
            this.colKEY.VisibleIndex = 0;
            // 
            // colLENGTH
            // 
            this.colLENGTH.Caption = "Uzunluk";
            this.colLENGTH.FieldName = "LENGTH";
            this.colLENGTH.Name = "colLENGTH";
            this.colLENGTH.Visible = true;
            this.colLENGTH.VisibleIndex = 1;
            this.colKEY.OptionsColumn.AllowEdit = false;
            // 
            // BarcodeConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.barcodeTemplateGridControl);
            this.Controls.Add(this.barcodeConfigRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Yapılandırma";
            ((System.ComponentModel.ISupportInitialize)(this.barcodeConfigRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTemplateGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTemplateGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl barcodeConfigRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl barcodeTemplateGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeTemplateGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colKEY;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
    }
}
