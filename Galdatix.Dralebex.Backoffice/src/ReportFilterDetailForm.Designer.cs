namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportFilterDetailForm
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
            this.definitionDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.definitionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.defaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.displayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            this.definitionDetailRibbonControl.ApplicationButtonText = null;
            this.definitionDetailRibbonControl.AutoSizeItems = true;
            this.definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionDetailRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.definitionDetailRibbonControl.SearchEditItem});
            this.definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionDetailRibbonControl.MaxItemId = 12;
            this.definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            this.definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionDetailRibbonPage});
            this.definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowCategoryInCaption = false;
            this.definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionDetailRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionDetailRibbonControl.Size = new System.Drawing.Size(464, 95);
            this.definitionDetailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // definitionDetailRibbonPage
            // 
            this.definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.filterControl);
            this.definitionDetailPanelControl.Controls.Add(this.groupControl1);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(464, 368);
            this.definitionDetailPanelControl.TabIndex = 0;
            // 
            // filterControl
            // 
            this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl.LevelIndent = 40;
            this.filterControl.Location = new System.Drawing.Point(8, 72);
            this.filterControl.Name = "filterControl";
            this.filterControl.ShowGroupCommandsIcon = true;
            this.filterControl.ShowOperandTypeIcon = true;
            this.filterControl.Size = new System.Drawing.Size(448, 287);
            this.filterControl.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.defaultCheckEdit);
            this.groupControl1.Controls.Add(this.displayNameTextEdit);
            this.groupControl1.Controls.Add(this.LabelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(448, 58);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Fitre Bilgileri";
            // 
            // defaultCheckEdit
            // 
            this.defaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "ISDEFAULT", true));
            this.defaultCheckEdit.Location = new System.Drawing.Point(347, 29);
            this.defaultCheckEdit.MenuManager = this.definitionDetailRibbonControl;
            this.defaultCheckEdit.Name = "defaultCheckEdit";
            this.defaultCheckEdit.Properties.Caption = "Varsayılan";
            this.defaultCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.defaultCheckEdit.TabIndex = 11;
            // 
            // displayNameTextEdit
            // 
            this.displayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "NAME", true));
            this.displayNameTextEdit.Location = new System.Drawing.Point(90, 28);
            this.displayNameTextEdit.Name = "displayNameTextEdit";
            this.displayNameTextEdit.Size = new System.Drawing.Size(250, 20);
            this.displayNameTextEdit.TabIndex = 10;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(8, 31);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(41, 13);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Açıklama";
            // 
            // ReportFilterDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 463);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.definitionDetailRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(480, 502);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(474, 499);
            this.Name = "ReportFilterDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor Filtre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportFilterDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionDetailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
        private System.Windows.Forms.BindingSource definitionDetailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit displayNameTextEdit;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.CheckEdit defaultCheckEdit;
        private DevExpress.XtraEditors.FilterControl filterControl;
    }
}
