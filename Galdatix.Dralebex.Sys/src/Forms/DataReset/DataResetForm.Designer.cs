namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    partial class DataResetForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataResetForm));
            this.dataResetRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataResetVGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sortingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataResetRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataResetVGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // dataResetRibbonControl
            // 
            this.dataResetRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.dataResetRibbonControl.ExpandCollapseItem.Id = 0;
            this.dataResetRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.dataResetRibbonControl.ExpandCollapseItem,
            this.dataResetRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.sortingBarButtonItem});
            this.dataResetRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.dataResetRibbonControl.MaxItemId = 6;
            this.dataResetRibbonControl.Name = "dataResetRibbonControl";
            this.dataResetRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.dataResetRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.dataResetRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.dataResetRibbonControl.Size = new System.Drawing.Size(720, 95);
            this.dataResetRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Sıfırla";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.waste;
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
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataResetVGridControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 473);
            this.panelControl1.TabIndex = 3;
            // 
            // dataResetVGridControl
            // 
            this.dataResetVGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataResetVGridControl.FindPanelVisible = true;
            this.dataResetVGridControl.Location = new System.Drawing.Point(2, 2);
            this.dataResetVGridControl.Name = "dataResetVGridControl";
            this.dataResetVGridControl.OptionsBehavior.ResizeHeaderPanel = false;
            this.dataResetVGridControl.OptionsBehavior.ResizeRowHeaders = false;
            this.dataResetVGridControl.OptionsBehavior.ResizeRowValues = false;
            this.dataResetVGridControl.OptionsBehavior.SmartExpand = false;
            this.dataResetVGridControl.OptionsFind.ClearFindOnClose = false;
            this.dataResetVGridControl.OptionsFind.FindMode = DevExpress.XtraVerticalGrid.FindMode.Always;
            this.dataResetVGridControl.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Always;
            this.dataResetVGridControl.OptionsView.AutoScaleBands = true;
            this.dataResetVGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.dataResetVGridControl.OptionsView.MaxRowAutoHeight = 20;
            this.dataResetVGridControl.OptionsView.MinRowAutoHeight = 20;
            this.dataResetVGridControl.OptionsView.ShowButtons = false;
            this.dataResetVGridControl.Size = new System.Drawing.Size(716, 469);
            this.dataResetVGridControl.TabIndex = 0;
            this.dataResetVGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.dataResetVGridControl_CellValueChanged);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.sortingBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Sıralama";
            // 
            // sortingBarButtonItem
            // 
            this.sortingBarButtonItem.Caption = "Sıralama";
            this.sortingBarButtonItem.Id = 5;
            this.sortingBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.process32;
            this.sortingBarButtonItem.Name = "sortingBarButtonItem";
            this.sortingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sortingBarButtonItem_ItemClick);
            // 
            // DataResetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 568);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dataResetRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(730, 600);
            this.Name = "DataResetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Sıfırlama";
            this.Shown += new System.EventHandler(this.DataResetForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataResetRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataResetVGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl dataResetRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraVerticalGrid.VGridControl dataResetVGridControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem sortingBarButtonItem;
    }
}
