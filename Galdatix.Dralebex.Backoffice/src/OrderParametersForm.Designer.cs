namespace Galdatix.Dralebex.Backoffice
{
    partial class OrderParametersForm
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
            this.orderParametersRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.orderParametersPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.orderParametersVGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersPanelControl)).BeginInit();
            this.orderParametersPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersVGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // orderParametersRibbonControl
            // 
            this.orderParametersRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Red;
            this.orderParametersRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderParametersRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderParametersRibbonControl.ExpandCollapseItem,
            this.orderParametersRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.orderParametersRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderParametersRibbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.orderParametersRibbonControl.MaxItemId = 3;
            this.orderParametersRibbonControl.Name = "orderParametersRibbonControl";
            this.orderParametersRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.orderParametersRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.orderParametersRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.orderParametersRibbonControl.Size = new System.Drawing.Size(932, 118);
            this.orderParametersRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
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
            // orderParametersPanelControl
            // 
            this.orderParametersPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.orderParametersPanelControl.Controls.Add(this.orderParametersVGridControl);
            this.orderParametersPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderParametersPanelControl.Location = new System.Drawing.Point(0, 118);
            this.orderParametersPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.orderParametersPanelControl.Name = "orderParametersPanelControl";
            this.orderParametersPanelControl.Size = new System.Drawing.Size(932, 584);
            this.orderParametersPanelControl.TabIndex = 2;
            // 
            // orderParametersVGridControl
            // 
            this.orderParametersVGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderParametersVGridControl.FindPanelVisible = true;
            this.orderParametersVGridControl.Location = new System.Drawing.Point(0, 0);
            this.orderParametersVGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.orderParametersVGridControl.Name = "orderParametersVGridControl";
            this.orderParametersVGridControl.OptionsBehavior.ResizeHeaderPanel = false;
            this.orderParametersVGridControl.OptionsBehavior.ResizeRowHeaders = false;
            this.orderParametersVGridControl.OptionsBehavior.ResizeRowValues = false;
            this.orderParametersVGridControl.OptionsBehavior.SmartExpand = false;
            this.orderParametersVGridControl.OptionsFind.ClearFindOnClose = false;
            this.orderParametersVGridControl.OptionsFind.FindMode = DevExpress.XtraVerticalGrid.FindMode.Always;
            this.orderParametersVGridControl.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Always;
            this.orderParametersVGridControl.OptionsView.AutoScaleBands = true;
            this.orderParametersVGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.orderParametersVGridControl.OptionsView.MaxRowAutoHeight = 25;
            this.orderParametersVGridControl.OptionsView.MinRowAutoHeight = 25;
            this.orderParametersVGridControl.OptionsView.ShowButtons = false;
            this.orderParametersVGridControl.RecordWidth = 204;
            this.orderParametersVGridControl.RowHeaderWidth = 117;
            this.orderParametersVGridControl.Size = new System.Drawing.Size(932, 584);
            this.orderParametersVGridControl.TabIndex = 0;
            this.orderParametersVGridControl.Resize += new System.EventHandler(this.orderParametersVGridControl_Resize);
            // 
            // OrderParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 702);
            this.Controls.Add(this.orderParametersPanelControl);
            this.Controls.Add(this.orderParametersRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OrderParametersForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Emir Parametreleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OrderParametersForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersPanelControl)).EndInit();
            this.orderParametersPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.orderParametersVGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl orderParametersRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl orderParametersPanelControl;
        private DevExpress.XtraVerticalGrid.VGridControl orderParametersVGridControl;
    }
}
