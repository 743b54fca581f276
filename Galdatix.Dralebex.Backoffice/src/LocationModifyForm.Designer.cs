namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationModifyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.transferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.inputPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.inputLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.infoGridControl = new DevExpress.XtraGrid.GridControl();
            this.infoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemLocationGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemLocationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPanelControl)).BeginInit();
            this.inputPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.transferBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // transferBarButtonItem
            // 
            this.transferBarButtonItem.Caption = "Lokasyon Değiştir";
            this.transferBarButtonItem.Id = 1;
            this.transferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.location_edit;
            this.transferBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.transferBarButtonItem.Name = "transferBarButtonItem";
            this.transferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.transferBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // inputPanelControl
            // 
            this.inputPanelControl.Controls.Add(this.inputLabelControl);
            this.inputPanelControl.Controls.Add(this.barcodeTextEdit);
            this.inputPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.inputPanelControl.Name = "inputPanelControl";
            this.inputPanelControl.Size = new System.Drawing.Size(800, 40);
            // 
            // inputLabelControl
            // 
            this.inputLabelControl.Location = new System.Drawing.Point(12, 13);
            this.inputLabelControl.Name = "inputLabelControl";
            this.inputLabelControl.Text = "Barkod";
            // 
            // barcodeTextEdit
            // 
            this.barcodeTextEdit.Location = new System.Drawing.Point(90, 10);
            this.barcodeTextEdit.Name = "barcodeTextEdit";
            this.barcodeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.barcodeTextEdit.TabIndex = 0;
            this.barcodeTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.barcodeTextEdit_KeyUp);
            // 
            // infoBindingSource
            // 
            this.infoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_BARCODE_INFO);
            // 
            // infoGridControl
            // 
            this.infoGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoGridControl.DataSource = this.infoBindingSource;
            this.infoGridControl.MainView = this.infoGridView;
            this.infoGridControl.Name = "infoGridControl";
            this.infoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.infoGridView});
            this.infoGridControl.Size = new System.Drawing.Size(800, 80);
            // 
            // infoGridView
            // 
            this.infoGridView.GridControl = this.infoGridControl;
            this.infoGridView.Name = "infoGridView";
            this.infoGridView.OptionsBehavior.Editable = false;
            this.infoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // itemLocationGridControl
            // 
            this.itemLocationGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemLocationGridControl.MainView = this.itemLocationGridView;
            this.itemLocationGridControl.Name = "itemLocationGridControl";
            this.itemLocationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemLocationGridView});
            // 
            // itemLocationGridView
            // 
            this.itemLocationGridView.GridControl = this.itemLocationGridControl;
            this.itemLocationGridView.Name = "itemLocationGridView";
            this.itemLocationGridView.OptionsBehavior.Editable = false;
            this.itemLocationGridView.OptionsView.ShowGroupPanel = false;
            // 
            // LocationModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.itemLocationGridControl);
            this.Controls.Add(this.infoGridControl);
            this.Controls.Add(this.inputPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "LocationModifyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lokasyon Değiştir";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationModifyForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPanelControl)).EndInit();
            this.inputPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocationGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem transferBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl inputPanelControl;
        private DevExpress.XtraEditors.LabelControl inputLabelControl;
        private DevExpress.XtraEditors.TextEdit barcodeTextEdit;
        private System.Windows.Forms.BindingSource infoBindingSource;
        private DevExpress.XtraGrid.GridControl infoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView infoGridView;
        private DevExpress.XtraGrid.GridControl itemLocationGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView itemLocationGridView;
    }
}
