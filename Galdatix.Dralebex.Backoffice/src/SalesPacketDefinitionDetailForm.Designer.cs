namespace Galdatix.Dralebex.Backoffice
{
    partial class SalesPacketDefinitionDetailForm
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
            this.userDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.parentTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parentTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.actionnaemTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.addAllLevelCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.shortcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parentTypesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionnaemTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAllLevelCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortcodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // userDetailRibbonControl
            // 
            this.userDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.userDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.userDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.userDetailRibbonControl.ExpandCollapseItem,
            this.userDetailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.userDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.userDetailRibbonControl.MaxItemId = 3;
            this.userDetailRibbonControl.Name = "userDetailRibbonControl";
            this.userDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.userDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.userDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.userDetailRibbonControl.Size = new System.Drawing.Size(334, 95);
            this.userDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.groupControl2);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(334, 209);
            this.detailPanelControl.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.parentTypesLookUpEdit);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(8, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(318, 58);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Grup Bilgileri";
            // 
            // parentTypesLookUpEdit
            // 
            this.parentTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PARENTREF", true));
            this.parentTypesLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.parentTypesLookUpEdit.Name = "parentTypesLookUpEdit";
            this.parentTypesLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.parentTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Paket Tipi"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ACTIONNAME", "İşlem")});
            this.parentTypesLookUpEdit.Properties.DataSource = this.parentTypesBindingSource;
            this.parentTypesLookUpEdit.Properties.DisplayMember = "Caption";
            this.parentTypesLookUpEdit.Properties.NullText = "En üst seviye";
            this.parentTypesLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.parentTypesLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.parentTypesLookUpEdit.TabIndex = 15;
            this.parentTypesLookUpEdit.EditValueChanged += new System.EventHandler(this.parentTypesLookUpEdit_EditValueChanged);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SALESPACKET_TYPE);
            // 
            // parentTypesBindingSource
            // 
            this.parentTypesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SALESPACKET_TYPE);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Üst Paket";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.actionnaemTextEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.addAllLevelCheckEdit);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.shortcodeTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.nameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 72);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(318, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Paket Tipi Bilgileri";
            // 
            // actionnaemTextEdit
            // 
            this.actionnaemTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ACTIONNAME", true));
            this.actionnaemTextEdit.Location = new System.Drawing.Point(110, 76);
            this.actionnaemTextEdit.MenuManager = this.userDetailRibbonControl;
            this.actionnaemTextEdit.Name = "actionnaemTextEdit";
            this.actionnaemTextEdit.Properties.MaxLength = 20;
            this.actionnaemTextEdit.Size = new System.Drawing.Size(200, 20);
            this.actionnaemTextEdit.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "İşlem";
            // 
            // addAllLevelCheckEdit
            // 
            this.addAllLevelCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ADDALLLEVEL", true));
            this.addAllLevelCheckEdit.Location = new System.Drawing.Point(110, 101);
            this.addAllLevelCheckEdit.MenuManager = this.userDetailRibbonControl;
            this.addAllLevelCheckEdit.Name = "addAllLevelCheckEdit";
            this.addAllLevelCheckEdit.Properties.Caption = "Tüm alt seviyeler eklenebilsin";
            this.addAllLevelCheckEdit.Size = new System.Drawing.Size(163, 19);
            this.addAllLevelCheckEdit.TabIndex = 11;
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(166, 29);
            this.activeCheckEdit.MenuManager = this.userDetailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(50, 19);
            this.activeCheckEdit.TabIndex = 10;
            // 
            // shortcodeTextEdit
            // 
            this.shortcodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SHORTCODE", true));
            this.shortcodeTextEdit.Location = new System.Drawing.Point(110, 28);
            this.shortcodeTextEdit.MenuManager = this.userDetailRibbonControl;
            this.shortcodeTextEdit.Name = "shortcodeTextEdit";
            this.shortcodeTextEdit.Properties.MaxLength = 2;
            this.shortcodeTextEdit.Size = new System.Drawing.Size(50, 20);
            this.shortcodeTextEdit.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Kısa Kod";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 52);
            this.nameTextEdit.MenuManager = this.userDetailRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 20;
            this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.nameTextEdit.TabIndex = 3;
            this.nameTextEdit.EditValueChanged += new System.EventHandler(this.nameTextEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Adı";
            // 
            // SalesPacketDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 304);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.userDetailRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesPacketDefinitionDetailForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış Sonrası Paket Tipi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesPacketDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parentTypesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionnaemTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addAllLevelCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortcodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl userDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.TextEdit shortcodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit addAllLevelCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit parentTypesLookUpEdit;
        private System.Windows.Forms.BindingSource parentTypesBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit actionnaemTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
