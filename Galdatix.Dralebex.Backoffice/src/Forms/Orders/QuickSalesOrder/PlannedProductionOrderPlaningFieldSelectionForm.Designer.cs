namespace Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder
{
    partial class PlannedProductionOrderPlaningFieldSelectionForm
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
            this.fieldRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.fieldRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fieldPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.showedLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.hiddenLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.showedListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.hiddenListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.hideSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.hideAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.showSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.showAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.upSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.downSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.fieldRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldPanelControl)).BeginInit();
            this.fieldPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldRibbonControl
            // 
            this.fieldRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.fieldRibbonControl.Name = "fieldRibbonControl";
            this.fieldRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.fieldRibbonPage});
            this.fieldRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.fieldRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // fieldRibbonPage
            // 
            this.fieldRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.fieldRibbonPage.Name = "fieldRibbonPage";
            this.fieldRibbonPage.Text = "Ek Alanlar";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Çıkış";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // fieldPanelControl
            // 
            this.fieldPanelControl.Controls.Add(this.showedLabelControl);
            this.fieldPanelControl.Controls.Add(this.hiddenLabelControl);
            this.fieldPanelControl.Controls.Add(this.showedListBoxControl);
            this.fieldPanelControl.Controls.Add(this.hiddenListBoxControl);
            this.fieldPanelControl.Controls.Add(this.hideSimpleButton);
            this.fieldPanelControl.Controls.Add(this.hideAllSimpleButton);
            this.fieldPanelControl.Controls.Add(this.showSimpleButton);
            this.fieldPanelControl.Controls.Add(this.showAllSimpleButton);
            this.fieldPanelControl.Controls.Add(this.upSimpleButton);
            this.fieldPanelControl.Controls.Add(this.downSimpleButton);
            this.fieldPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldPanelControl.Name = "fieldPanelControl";
            this.fieldPanelControl.Size = new System.Drawing.Size(434, 330);
            // 
            // showedLabelControl
            // 
            this.showedLabelControl.Location = new System.Drawing.Point(12, 12);
            this.showedLabelControl.Name = "showedLabelControl";
            this.showedLabelControl.Text = "Gösterilen Alanlar";
            // 
            // hiddenLabelControl
            // 
            this.hiddenLabelControl.Location = new System.Drawing.Point(246, 12);
            this.hiddenLabelControl.Name = "hiddenLabelControl";
            this.hiddenLabelControl.Text = "Gizli Alanlar";
            // 
            // showedListBoxControl
            // 
            this.showedListBoxControl.Location = new System.Drawing.Point(12, 32);
            this.showedListBoxControl.Name = "showedListBoxControl";
            this.showedListBoxControl.Size = new System.Drawing.Size(176, 286);
            this.showedListBoxControl.DoubleClick += new System.EventHandler(this.showedListBoxControl_DoubleClick);
            // 
            // hiddenListBoxControl
            // 
            this.hiddenListBoxControl.Location = new System.Drawing.Point(246, 32);
            this.hiddenListBoxControl.Name = "hiddenListBoxControl";
            this.hiddenListBoxControl.Size = new System.Drawing.Size(176, 286);
            this.hiddenListBoxControl.DoubleClick += new System.EventHandler(this.hiddenListBoxControl_DoubleClick);
            // 
            // hideSimpleButton
            // 
            this.hideSimpleButton.Location = new System.Drawing.Point(210, 40);
            this.hideSimpleButton.Name = "hideSimpleButton";
            this.hideSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.hideSimpleButton.Text = ">";
            this.hideSimpleButton.ToolTip = "Seçili alanı gizle";
            this.hideSimpleButton.Click += new System.EventHandler(this.hideSimpleButton_Click);
            // 
            // hideAllSimpleButton
            // 
            this.hideAllSimpleButton.Location = new System.Drawing.Point(210, 76);
            this.hideAllSimpleButton.Name = "hideAllSimpleButton";
            this.hideAllSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.hideAllSimpleButton.Text = ">>";
            this.hideAllSimpleButton.ToolTip = "Tüm alanları gizle";
            this.hideAllSimpleButton.Click += new System.EventHandler(this.hideAllSimpleButton_Click);
            // 
            // showSimpleButton
            // 
            this.showSimpleButton.Location = new System.Drawing.Point(210, 124);
            this.showSimpleButton.Name = "showSimpleButton";
            this.showSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.showSimpleButton.Text = "<";
            this.showSimpleButton.ToolTip = "Seçili alanı göster";
            this.showSimpleButton.Click += new System.EventHandler(this.showSimpleButton_Click);
            // 
            // showAllSimpleButton
            // 
            this.showAllSimpleButton.Location = new System.Drawing.Point(210, 160);
            this.showAllSimpleButton.Name = "showAllSimpleButton";
            this.showAllSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.showAllSimpleButton.Text = "<<";
            this.showAllSimpleButton.ToolTip = "Tüm alanları göster";
            this.showAllSimpleButton.Click += new System.EventHandler(this.showAllSimpleButton_Click);
            // 
            // upSimpleButton
            // 
            this.upSimpleButton.Location = new System.Drawing.Point(210, 220);
            this.upSimpleButton.Name = "upSimpleButton";
            this.upSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.upSimpleButton.Text = "Yukarı";
            this.upSimpleButton.ToolTip = "Seçili alanı yukarı taşı";
            this.upSimpleButton.Click += new System.EventHandler(this.upSimpleButton_Click);
            // 
            // downSimpleButton
            // 
            this.downSimpleButton.Location = new System.Drawing.Point(210, 256);
            this.downSimpleButton.Name = "downSimpleButton";
            this.downSimpleButton.Size = new System.Drawing.Size(28, 28);
            this.downSimpleButton.Text = "Aşağı";
            this.downSimpleButton.ToolTip = "Seçili alanı aşağı taşı";
            this.downSimpleButton.Click += new System.EventHandler(this.downSimpleButton_Click);
            // 
            // PlannedProductionOrderPlaningFieldSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 475);
            this.Controls.Add(this.fieldPanelControl);
            this.Controls.Add(this.fieldRibbonControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlannedProductionOrderPlaningFieldSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ek Alanlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlannedProductionOrderPlaningFieldSelectionForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.fieldRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldPanelControl)).EndInit();
            this.fieldPanelControl.ResumeLayout(false);
            this.fieldPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenListBoxControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl fieldRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage fieldRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl fieldPanelControl;
        private DevExpress.XtraEditors.LabelControl showedLabelControl;
        private DevExpress.XtraEditors.LabelControl hiddenLabelControl;
        private DevExpress.XtraEditors.ListBoxControl showedListBoxControl;
        private DevExpress.XtraEditors.ListBoxControl hiddenListBoxControl;
        private DevExpress.XtraEditors.SimpleButton hideSimpleButton;
        private DevExpress.XtraEditors.SimpleButton hideAllSimpleButton;
        private DevExpress.XtraEditors.SimpleButton showSimpleButton;
        private DevExpress.XtraEditors.SimpleButton showAllSimpleButton;
        private DevExpress.XtraEditors.SimpleButton upSimpleButton;
        private DevExpress.XtraEditors.SimpleButton downSimpleButton;
    }
}
