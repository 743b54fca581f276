namespace Galdatix.Dralebex.Backoffice
{
    partial class LogoRegistiryForm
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
            this.logoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.logoPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logoDataPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.logoPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.logoUserTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.roleDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPanelControl)).BeginInit();
            this.logoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDataPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoUserTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDetailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userDetailRibbonControl
            // 
            this.userDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.userDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.userDetailRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.userDetailRibbonControl.SearchEditItem});
            this.userDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.userDetailRibbonControl.MaxItemId = 3;
            this.userDetailRibbonControl.Name = "userDetailRibbonControl";
            this.userDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.userDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.userDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.userDetailRibbonControl.Size = new System.Drawing.Size(384, 95);
            this.userDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Yapılandır";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.tiger_process;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Vazgeç";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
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
            // logoPanelControl
            // 
            this.logoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoPanelControl.Controls.Add(this.groupControl2);
            this.logoPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPanelControl.Location = new System.Drawing.Point(0, 95);
            this.logoPanelControl.Name = "logoPanelControl";
            this.logoPanelControl.Size = new System.Drawing.Size(384, 141);
            this.logoPanelControl.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.logoPathButtonEdit);
            this.groupControl2.Controls.Add(this.logoDataPathButtonEdit);
            this.groupControl2.Controls.Add(this.logoPasswordTextEdit);
            this.groupControl2.Controls.Add(this.logoUserTextEdit);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Location = new System.Drawing.Point(8, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(368, 124);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Logo Bilgileri";
            // 
            // logoPathButtonEdit
            // 
            this.logoPathButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGPATH", true));
            this.logoPathButtonEdit.Location = new System.Drawing.Point(110, 100);
            this.logoPathButtonEdit.MenuManager = this.userDetailRibbonControl;
            this.logoPathButtonEdit.Name = "logoPathButtonEdit";
            this.logoPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.logoPathButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.logoPathButtonEdit.TabIndex = 7;
            this.logoPathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.logoPathButtonEdit_ButtonClick);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.USER);
            // 
            // logoDataPathButtonEdit
            // 
            this.logoDataPathButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGDATAPATH", true));
            this.logoDataPathButtonEdit.Location = new System.Drawing.Point(110, 76);
            this.logoDataPathButtonEdit.MenuManager = this.userDetailRibbonControl;
            this.logoDataPathButtonEdit.Name = "logoDataPathButtonEdit";
            this.logoDataPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.logoDataPathButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.logoDataPathButtonEdit.TabIndex = 6;
            this.logoDataPathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.logoDataPathButtonEdit_ButtonClick);
            // 
            // logoPasswordTextEdit
            // 
            this.logoPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.detailBindingSource, "LGPASSWORD", true));
            this.logoPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NullLgPassword", true));
            this.logoPasswordTextEdit.EditValue = "";
            this.logoPasswordTextEdit.Location = new System.Drawing.Point(110, 52);
            this.logoPasswordTextEdit.MenuManager = this.userDetailRibbonControl;
            this.logoPasswordTextEdit.Name = "logoPasswordTextEdit";
            this.logoPasswordTextEdit.Properties.NullText = "**********";
            this.logoPasswordTextEdit.Properties.PasswordChar = '*';
            this.logoPasswordTextEdit.Size = new System.Drawing.Size(150, 20);
            this.logoPasswordTextEdit.TabIndex = 5;
            this.logoPasswordTextEdit.EditValueChanged += new System.EventHandler(this.logoPasswordTextEdit_EditValueChanged);
            // 
            // logoUserTextEdit
            // 
            this.logoUserTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGUSERNAME", true));
            this.logoUserTextEdit.Location = new System.Drawing.Point(110, 28);
            this.logoUserTextEdit.MenuManager = this.userDetailRibbonControl;
            this.logoUserTextEdit.Name = "logoUserTextEdit";
            this.logoUserTextEdit.Size = new System.Drawing.Size(150, 20);
            this.logoUserTextEdit.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 103);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Logo Dizini";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 79);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Logo Data Dizini";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Logo Şifresi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Logo Kullanıcı Adı";
            // 
            // roleDetailBindingSource
            // 
            this.roleDetailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ROLE);
            // 
            // LogoRegistiryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 236);
            this.Controls.Add(this.logoPanelControl);
            this.Controls.Add(this.userDetailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 275);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(394, 272);
            this.Name = "LogoRegistiryForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logo Yapılandır";
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPanelControl)).EndInit();
            this.logoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDataPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoUserTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDetailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl userDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl logoPanelControl;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit logoPathButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit logoDataPathButtonEdit;
        private DevExpress.XtraEditors.TextEdit logoPasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit logoUserTextEdit;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource roleDetailBindingSource;
    }
}
