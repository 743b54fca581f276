namespace Galdatix.Dralebex.Sys
{
    partial class AutoPrintForm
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
            this.components = new System.ComponentModel.Container();
            this.autoPrintRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.installBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.uninstallBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.startBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.stopBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addPrinterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deletePrinterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serviceStatusValLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frequencySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.printerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.printersGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.printersGridControl = new DevExpress.XtraGrid.GridControl();
            this.printersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.autoPrintRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequencySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersGroupControl)).BeginInit();
            this.printersGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // autoPrintRibbonControl
            // 
            this.autoPrintRibbonControl.ExpandCollapseItem.Id = 0;
            this.autoPrintRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.autoPrintRibbonControl.ExpandCollapseItem,
            this.installBarButtonItem,
            this.uninstallBarButtonItem,
            this.startBarButtonItem,
            this.stopBarButtonItem,
            this.addPrinterBarButtonItem,
            this.deletePrinterBarButtonItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.autoPrintRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.autoPrintRibbonControl.MaxItemId = 9;
            this.autoPrintRibbonControl.Name = "autoPrintRibbonControl";
            this.autoPrintRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.autoPrintRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.autoPrintRibbonControl.Size = new System.Drawing.Size(560, 95);
            this.autoPrintRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // addPrinterBarButtonItem
            // 
            this.addPrinterBarButtonItem.Caption = "Yazıcı Ekle";
            this.addPrinterBarButtonItem.Id = 5;
            this.addPrinterBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.right;
            this.addPrinterBarButtonItem.Name = "addPrinterBarButtonItem";
            this.addPrinterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addPrinterBarButtonItem_ItemClick);
            // 
            // deletePrinterBarButtonItem
            // 
            this.deletePrinterBarButtonItem.Caption = "Yazıcı Sil";
            this.deletePrinterBarButtonItem.Id = 6;
            this.deletePrinterBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.delete;
            this.deletePrinterBarButtonItem.Name = "deletePrinterBarButtonItem";
            this.deletePrinterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deletePrinterBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 7;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 8;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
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
            this.ribbonPageGroup2.ItemLinks.Add(this.addPrinterBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.deletePrinterBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Yazıcılar";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "İşlemler";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.serviceStatusValLabelControl);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.frequencySpinEdit);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.printerNameTextEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 120);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Servis Durumu";
            // 
            // serviceStatusValLabelControl
            // 
            this.serviceStatusValLabelControl.Location = new System.Drawing.Point(200, 20);
            this.serviceStatusValLabelControl.Name = "serviceStatusValLabelControl";
            this.serviceStatusValLabelControl.Size = new System.Drawing.Size(200, 13);
            this.serviceStatusValLabelControl.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Yazdırma Sıklığı (sn)";
            // 
            // frequencySpinEdit
            // 
            this.frequencySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "FREQUENCY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.frequencySpinEdit.Location = new System.Drawing.Point(200, 50);
            this.frequencySpinEdit.Name = "frequencySpinEdit";
            this.frequencySpinEdit.Properties.IsFloatValue = false;
            this.frequencySpinEdit.Properties.MaxValue = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.frequencySpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frequencySpinEdit.Size = new System.Drawing.Size(120, 20);
            this.frequencySpinEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 86);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Yazıcı Adı";
            // 
            // printerNameTextEdit
            // 
            this.printerNameTextEdit.Location = new System.Drawing.Point(200, 83);
            this.printerNameTextEdit.Name = "printerNameTextEdit";
            this.printerNameTextEdit.Properties.MaxLength = 100;
            this.printerNameTextEdit.Size = new System.Drawing.Size(330, 20);
            this.printerNameTextEdit.TabIndex = 5;
            // 
            // printersGroupControl
            // 
            this.printersGroupControl.Controls.Add(this.printersGridControl);
            this.printersGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printersGroupControl.Location = new System.Drawing.Point(0, 215);
            this.printersGroupControl.Name = "printersGroupControl";
            this.printersGroupControl.Size = new System.Drawing.Size(560, 205);
            this.printersGroupControl.TabIndex = 2;
            this.printersGroupControl.Text = "Yazıcılar";
            // 
            // printersGridControl
            // 
            this.printersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printersGridControl.Location = new System.Drawing.Point(2, 22);
            this.printersGridControl.MainView = this.printersGridView;
            this.printersGridControl.Name = "printersGridControl";
            this.printersGridControl.TabIndex = 0;
            this.printersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printersGridView});
            // 
            // printersGridView
            // 
            this.printersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME});
            this.printersGridView.GridControl = this.printersGridControl;
            this.printersGridView.Name = "printersGridView";
            this.printersGridView.OptionsBehavior.Editable = true;
            this.printersGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Yazıcı";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            // 
            // AutoPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.printersGroupControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.autoPrintRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoPrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Otomatik Yazdırma Servisi";
            ((System.ComponentModel.ISupportInitialize)(this.autoPrintRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequencySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersGroupControl)).EndInit();
            this.printersGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printersGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl autoPrintRibbonControl;
        private DevExpress.XtraBars.BarButtonItem installBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem uninstallBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem startBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem stopBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem addPrinterBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deletePrinterBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl serviceStatusValLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit frequencySpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit printerNameTextEdit;
        private DevExpress.XtraEditors.GroupControl printersGroupControl;
        private DevExpress.XtraGrid.GridControl printersGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView printersGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
    }
}
