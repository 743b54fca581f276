namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationEmptyForm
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.emptyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.inputPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.inputLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.locationCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.locationItemGridControl = new DevExpress.XtraGrid.GridControl();
            this.locationItemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPanelControl)).BeginInit();
            this.inputPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationItemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItemGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.emptyBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // emptyBarButtonItem
            // 
            this.emptyBarButtonItem.Caption = "Lokasyonu Boşalt";
            this.emptyBarButtonItem.Id = 1;
            this.emptyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.location_empty;
            this.emptyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.emptyBarButtonItem.Name = "emptyBarButtonItem";
            this.emptyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emptyBarButtonItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.emptyBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // inputPanelControl
            // 
            this.inputPanelControl.Controls.Add(this.inputLabelControl);
            this.inputPanelControl.Controls.Add(this.locationCodeTextEdit);
            this.inputPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.inputPanelControl.Name = "inputPanelControl";
            this.inputPanelControl.Size = new System.Drawing.Size(800, 40);
            // 
            // inputLabelControl
            // 
            this.inputLabelControl.Location = new System.Drawing.Point(12, 13);
            this.inputLabelControl.Name = "inputLabelControl";
            this.inputLabelControl.Text = "Lokasyon Kodu";
            // 
            // locationCodeTextEdit
            // 
            this.locationCodeTextEdit.Location = new System.Drawing.Point(90, 10);
            this.locationCodeTextEdit.Name = "locationCodeTextEdit";
            this.locationCodeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.locationCodeTextEdit.TabIndex = 0;
            this.locationCodeTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locationCodeTextEdit_KeyUp);
            // 
            // locationItemGridControl
            // 
            this.locationItemGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationItemGridControl.MainView = this.locationItemGridView;
            this.locationItemGridControl.Name = "locationItemGridControl";
            this.locationItemGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationItemGridView});
            // 
            // locationItemGridView
            // 
            this.locationItemGridView.GridControl = this.locationItemGridControl;
            this.locationItemGridView.Name = "locationItemGridView";
            this.locationItemGridView.OptionsBehavior.Editable = false;
            this.locationItemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // LocationEmptyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.locationItemGridControl);
            this.Controls.Add(this.inputPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "LocationEmptyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lokasyon Boşalt";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationEmptyForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPanelControl)).EndInit();
            this.inputPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationItemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationItemGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem emptyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl inputPanelControl;
        private DevExpress.XtraEditors.LabelControl inputLabelControl;
        private DevExpress.XtraEditors.TextEdit locationCodeTextEdit;
        private DevExpress.XtraGrid.GridControl locationItemGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView locationItemGridView;
    }
}
