namespace Galdatix.Dralebex.Sys
{
    partial class AutoTransferControlForm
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
            this.autoTransferRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.installBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.uninstallBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.startBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.stopBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serviceStatusValLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.intervalSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // autoTransferRibbonControl
            // 
            this.autoTransferRibbonControl.ExpandCollapseItem.Id = 0;
            this.autoTransferRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.autoTransferRibbonControl.ExpandCollapseItem,
            this.installBarButtonItem,
            this.uninstallBarButtonItem,
            this.startBarButtonItem,
            this.stopBarButtonItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.autoTransferRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.autoTransferRibbonControl.MaxItemId = 7;
            this.autoTransferRibbonControl.Name = "autoTransferRibbonControl";
            this.autoTransferRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.autoTransferRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.autoTransferRibbonControl.Size = new System.Drawing.Size(480, 95);
            this.autoTransferRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // installBarButtonItem
            // 
            this.installBarButtonItem.Caption = "Servisi Kur";
            this.installBarButtonItem.Id = 1;
            this.installBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.process32;
            this.installBarButtonItem.Name = "installBarButtonItem";
            this.installBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.installBarButtonItem_ItemClick);
            // 
            // uninstallBarButtonItem
            // 
            this.uninstallBarButtonItem.Caption = "Servisi Kaldır";
            this.uninstallBarButtonItem.Id = 2;
            this.uninstallBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.processUn32;
            this.uninstallBarButtonItem.Name = "uninstallBarButtonItem";
            this.uninstallBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uninstallBarButtonItem_ItemClick);
            // 
            // startBarButtonItem
            // 
            this.startBarButtonItem.Caption = "Başlat";
            this.startBarButtonItem.Id = 3;
            this.startBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.play;
            this.startBarButtonItem.Name = "startBarButtonItem";
            this.startBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.startBarButtonItem_ItemClick);
            // 
            // stopBarButtonItem
            // 
            this.stopBarButtonItem.Caption = "Durdur";
            this.stopBarButtonItem.Id = 4;
            this.stopBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.stop;
            this.stopBarButtonItem.Name = "stopBarButtonItem";
            this.stopBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stopBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 5;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.installBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.uninstallBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.startBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.stopBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Servis";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.serviceStatusValLabelControl);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.intervalSpinEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(480, 105);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Servis Durumu";
            // 
            // serviceStatusValLabelControl
            // 
            this.serviceStatusValLabelControl.Location = new System.Drawing.Point(200, 24);
            this.serviceStatusValLabelControl.Name = "serviceStatusValLabelControl";
            this.serviceStatusValLabelControl.Size = new System.Drawing.Size(200, 13);
            this.serviceStatusValLabelControl.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Transfer Sıklığı (sn)";
            // 
            // intervalSpinEdit
            // 
            this.intervalSpinEdit.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.intervalSpinEdit.Location = new System.Drawing.Point(200, 57);
            this.intervalSpinEdit.Name = "intervalSpinEdit";
            this.intervalSpinEdit.Properties.IsFloatValue = false;
            this.intervalSpinEdit.Properties.MaxValue = new decimal(new int[] {
            20160,
            0,
            0,
            0});
            this.intervalSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.intervalSpinEdit.TabIndex = 3;
            // 
            // AutoTransferControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.autoTransferRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoTransferControlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Otomatik Transfer Kontrol";
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl autoTransferRibbonControl;
        private DevExpress.XtraBars.BarButtonItem installBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem uninstallBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem startBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem stopBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl serviceStatusValLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit intervalSpinEdit;
    }
}
