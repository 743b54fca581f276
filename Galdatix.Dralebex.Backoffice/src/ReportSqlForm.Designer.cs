namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportSqlForm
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
            this.definitionDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.sqlGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sqlMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGroupControl)).BeginInit();
            this.sqlGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            this.definitionDetailRibbonControl.ApplicationButtonText = null;
            this.definitionDetailRibbonControl.AutoSizeItems = true;
            this.definitionDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionDetailRibbonControl.ExpandCollapseItem,
            this.definitionDetailRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionDetailRibbonControl.MaxItemId = 14;
            this.definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            this.definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionDetailRibbonPage});
            this.definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowCategoryInCaption = false;
            this.definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.definitionDetailRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionDetailRibbonControl.Size = new System.Drawing.Size(464, 95);
            this.definitionDetailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 6;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // definitionDetailRibbonPage
            // 
            this.definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.sqlGroupControl);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(464, 231);
            this.definitionDetailPanelControl.TabIndex = 2;
            // 
            // sqlGroupControl
            // 
            this.sqlGroupControl.Controls.Add(this.sqlMemoEdit);
            this.sqlGroupControl.Location = new System.Drawing.Point(8, 8);
            this.sqlGroupControl.Name = "sqlGroupControl";
            this.sqlGroupControl.Size = new System.Drawing.Size(448, 214);
            this.sqlGroupControl.TabIndex = 1;
            this.sqlGroupControl.Text = "Sql Sorgusu";
            // 
            // sqlMemoEdit
            // 
            this.sqlMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.sqlMemoEdit.MenuManager = this.definitionDetailRibbonControl;
            this.sqlMemoEdit.Name = "sqlMemoEdit";
            this.sqlMemoEdit.Size = new System.Drawing.Size(444, 192);
            this.sqlMemoEdit.TabIndex = 4;
            // 
            // ReportSqlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 326);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.definitionDetailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(480, 364);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(474, 358);
            this.Name = "ReportSqlForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor Tasarım - Sql";
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGroupControl)).EndInit();
            this.sqlGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionDetailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
        private DevExpress.XtraEditors.GroupControl sqlGroupControl;
        private DevExpress.XtraEditors.MemoEdit sqlMemoEdit;
    }
}
