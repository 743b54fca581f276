namespace Galdatix.Dralebex.Backoffice
{
    partial class UserDefinitionDetailForm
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
            this.logoconnectionGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.logoconnectionPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.lgOnStartCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logoConnectionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.logoPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.logoDataPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.logoPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.logoUserTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ısSysUserCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userRolesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.roleDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.defaultModuleLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.openDefaultModuleInFullScreenCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.moduleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoconnectionGroupControl)).BeginInit();
            this.logoconnectionGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoconnectionPanelControl)).BeginInit();
            this.logoconnectionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnStartCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoConnectionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDataPathButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoUserTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısSysUserCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRolesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultModuleLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openDefaultModuleInFullScreenCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userDetailRibbonControl
            // 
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
            this.userDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.userDetailRibbonControl.Size = new System.Drawing.Size(659, 95);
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
            this.detailPanelControl.Controls.Add(this.logoconnectionGroupControl);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(659, 232);
            this.detailPanelControl.TabIndex = 1;
            // 
            // logoconnectionGroupControl
            // 
            this.logoconnectionGroupControl.Controls.Add(this.logoconnectionPanelControl);
            this.logoconnectionGroupControl.Location = new System.Drawing.Point(284, 8);
            this.logoconnectionGroupControl.Name = "logoconnectionGroupControl";
            this.logoconnectionGroupControl.Size = new System.Drawing.Size(368, 160);
            this.logoconnectionGroupControl.TabIndex = 1;
            this.logoconnectionGroupControl.Text = "Logo Bilgileri";
            // 
            // logoconnectionPanelControl
            // 
            this.logoconnectionPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoconnectionPanelControl.Controls.Add(this.lgOnStartCheckEdit);
            this.logoconnectionPanelControl.Controls.Add(this.logoConnectionCheckEdit);
            this.logoconnectionPanelControl.Controls.Add(this.logoPathButtonEdit);
            this.logoconnectionPanelControl.Controls.Add(this.logoDataPathButtonEdit);
            this.logoconnectionPanelControl.Controls.Add(this.logoPasswordTextEdit);
            this.logoconnectionPanelControl.Controls.Add(this.logoUserTextEdit);
            this.logoconnectionPanelControl.Controls.Add(this.labelControl7);
            this.logoconnectionPanelControl.Controls.Add(this.labelControl6);
            this.logoconnectionPanelControl.Controls.Add(this.labelControl5);
            this.logoconnectionPanelControl.Controls.Add(this.labelControl4);
            this.logoconnectionPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoconnectionPanelControl.Location = new System.Drawing.Point(2, 20);
            this.logoconnectionPanelControl.Name = "logoconnectionPanelControl";
            this.logoconnectionPanelControl.Size = new System.Drawing.Size(364, 138);
            this.logoconnectionPanelControl.TabIndex = 9;
            // 
            // lgOnStartCheckEdit
            // 
            this.lgOnStartCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGONSTART", true));
            this.lgOnStartCheckEdit.Location = new System.Drawing.Point(213, 108);
            this.lgOnStartCheckEdit.Name = "lgOnStartCheckEdit";
            this.lgOnStartCheckEdit.Properties.Caption = "Açılışta logoya bağlan";
            this.lgOnStartCheckEdit.Size = new System.Drawing.Size(135, 19);
            this.lgOnStartCheckEdit.TabIndex = 18;
            this.lgOnStartCheckEdit.Visible = false;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.USER);
            // 
            // logoConnectionCheckEdit
            // 
            this.logoConnectionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGCONNECT", true));
            this.logoConnectionCheckEdit.Location = new System.Drawing.Point(108, 59);
            this.logoConnectionCheckEdit.Name = "logoConnectionCheckEdit";
            this.logoConnectionCheckEdit.Properties.Caption = "Logoya Bağlan";
            this.logoConnectionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.logoConnectionCheckEdit.Size = new System.Drawing.Size(100, 19);
            this.logoConnectionCheckEdit.TabIndex = 8;
            this.logoConnectionCheckEdit.CheckedChanged += new System.EventHandler(this.logoConnectionCheckEdit_CheckedChanged);
            // 
            // logoPathButtonEdit
            // 
            this.logoPathButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGPATH", true));
            this.logoPathButtonEdit.Location = new System.Drawing.Point(108, 82);
            this.logoPathButtonEdit.MenuManager = this.userDetailRibbonControl;
            this.logoPathButtonEdit.Name = "logoPathButtonEdit";
            this.logoPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.logoPathButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.logoPathButtonEdit.TabIndex = 15;
            this.logoPathButtonEdit.Visible = false;
            this.logoPathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.logoPathButtonEdit_ButtonClick);
            // 
            // logoDataPathButtonEdit
            // 
            this.logoDataPathButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGDATAPATH", true));
            this.logoDataPathButtonEdit.Location = new System.Drawing.Point(108, 58);
            this.logoDataPathButtonEdit.MenuManager = this.userDetailRibbonControl;
            this.logoDataPathButtonEdit.Name = "logoDataPathButtonEdit";
            this.logoDataPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.logoDataPathButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.logoDataPathButtonEdit.TabIndex = 14;
            this.logoDataPathButtonEdit.Visible = false;
            this.logoDataPathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.logoDataPathButtonEdit_ButtonClick);
            // 
            // logoPasswordTextEdit
            // 
            this.logoPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NullLgPassword", true));
            this.logoPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.detailBindingSource, "LGPASSWORD", true));
            this.logoPasswordTextEdit.EditValue = "";
            this.logoPasswordTextEdit.Location = new System.Drawing.Point(108, 34);
            this.logoPasswordTextEdit.MenuManager = this.userDetailRibbonControl;
            this.logoPasswordTextEdit.Name = "logoPasswordTextEdit";
            this.logoPasswordTextEdit.Properties.NullText = "**********";
            this.logoPasswordTextEdit.Properties.PasswordChar = '*';
            this.logoPasswordTextEdit.Size = new System.Drawing.Size(250, 20);
            this.logoPasswordTextEdit.TabIndex = 13;
            this.logoPasswordTextEdit.EditValueChanged += new System.EventHandler(this.logoPasswordTextEdit_EditValueChanged);
            // 
            // logoUserTextEdit
            // 
            this.logoUserTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGUSERNAME", true));
            this.logoUserTextEdit.Location = new System.Drawing.Point(108, 10);
            this.logoUserTextEdit.MenuManager = this.userDetailRibbonControl;
            this.logoUserTextEdit.Name = "logoUserTextEdit";
            this.logoUserTextEdit.Size = new System.Drawing.Size(250, 20);
            this.logoUserTextEdit.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 85);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "Logo Dizini";
            this.labelControl7.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Logo Data Dizini";
            this.labelControl6.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(29, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Şifresi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Kullanıcı Adı";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.openDefaultModuleInFullScreenCheckEdit);
            this.groupControl1.Controls.Add(this.defaultModuleLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.ısSysUserCheckEdit);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.userRolesLookUpEdit);
            this.groupControl1.Controls.Add(this.userPasswordTextEdit);
            this.groupControl1.Controls.Add(this.userNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 215);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kullanıcı Bilgileri";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EMAIL", true));
            this.textEdit1.Location = new System.Drawing.Point(110, 78);
            this.textEdit1.MenuManager = this.userDetailRibbonControl;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 100;
            this.textEdit1.Size = new System.Drawing.Size(150, 20);
            this.textEdit1.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 81);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Kullanıcı E-Postası";
            // 
            // ısSysUserCheckEdit
            // 
            this.ısSysUserCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISSYSUSER", true));
            this.ısSysUserCheckEdit.Location = new System.Drawing.Point(132, 182);
            this.ısSysUserCheckEdit.MenuManager = this.userDetailRibbonControl;
            this.ısSysUserCheckEdit.Name = "ısSysUserCheckEdit";
            this.ısSysUserCheckEdit.Properties.Caption = "Sistem";
            this.ısSysUserCheckEdit.Size = new System.Drawing.Size(57, 19);
            this.ısSysUserCheckEdit.TabIndex = 7;
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(210, 182);
            this.activeCheckEdit.MenuManager = this.userDetailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(50, 19);
            this.activeCheckEdit.TabIndex = 6;
            // 
            // userRolesLookUpEdit
            // 
            this.userRolesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ROLEREF", true));
            this.userRolesLookUpEdit.Location = new System.Drawing.Point(110, 104);
            this.userRolesLookUpEdit.MenuManager = this.userDetailRibbonControl;
            this.userRolesLookUpEdit.Name = "userRolesLookUpEdit";
            this.userRolesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userRolesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Rolü")});
            this.userRolesLookUpEdit.Properties.DataSource = this.roleDetailBindingSource;
            this.userRolesLookUpEdit.Properties.DisplayMember = "NAME";
            this.userRolesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.userRolesLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.userRolesLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.userRolesLookUpEdit.TabIndex = 5;
            this.userRolesLookUpEdit.EditValueChanged += new System.EventHandler(this.userRolesLookUpEdit_EditValueChanged);
            // 
            // roleDetailBindingSource
            // 
            this.roleDetailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ROLE);
            // 
            // userPasswordTextEdit
            // 
            this.userPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.detailBindingSource, "PASSWORD", true));
            this.userPasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NullPassword", true));
            this.userPasswordTextEdit.EditValue = "";
            this.userPasswordTextEdit.Location = new System.Drawing.Point(110, 52);
            this.userPasswordTextEdit.MenuManager = this.userDetailRibbonControl;
            this.userPasswordTextEdit.Name = "userPasswordTextEdit";
            this.userPasswordTextEdit.Properties.MaxLength = 100;
            this.userPasswordTextEdit.Properties.NullText = "**********";
            this.userPasswordTextEdit.Properties.PasswordChar = '*';
            this.userPasswordTextEdit.Size = new System.Drawing.Size(150, 20);
            this.userPasswordTextEdit.TabIndex = 4;
            this.userPasswordTextEdit.EditValueChanged += new System.EventHandler(this.userPasswordTextEdit_EditValueChanged);
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USERNAME", true));
            this.userNameTextEdit.Location = new System.Drawing.Point(110, 28);
            this.userNameTextEdit.MenuManager = this.userDetailRibbonControl;
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Properties.MaxLength = 20;
            this.userNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.userNameTextEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Kullanıcı Rolü";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Kullanıcı Şifresi";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kullanıcı Adı";
            // 
            // defaultModuleLookUpEdit
            // 
            this.defaultModuleLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DEFAULTMODULEREF", true));
            this.defaultModuleLookUpEdit.Location = new System.Drawing.Point(110, 130);
            this.defaultModuleLookUpEdit.MenuManager = this.userDetailRibbonControl;
            this.defaultModuleLookUpEdit.Name = "defaultModuleLookUpEdit";
            this.defaultModuleLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.defaultModuleLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Modül")});
            this.defaultModuleLookUpEdit.Properties.DataSource = this.moduleBindingSource;
            this.defaultModuleLookUpEdit.Properties.DisplayMember = "Name";
            this.defaultModuleLookUpEdit.Properties.NullText = "Seçiniz..";
            this.defaultModuleLookUpEdit.Properties.ValueMember = "Value";
            this.defaultModuleLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.defaultModuleLookUpEdit.TabIndex = 11;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 133);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Varsayılan Modül";
            // 
            // openDefaultModuleInFullScreenCheckEdit
            // 
            this.openDefaultModuleInFullScreenCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "OPENDEFAULTMODULEINFULLSCREEN", true));
            this.openDefaultModuleInFullScreenCheckEdit.Location = new System.Drawing.Point(8, 156);
            this.openDefaultModuleInFullScreenCheckEdit.MenuManager = this.userDetailRibbonControl;
            this.openDefaultModuleInFullScreenCheckEdit.Name = "openDefaultModuleInFullScreenCheckEdit";
            this.openDefaultModuleInFullScreenCheckEdit.Properties.Caption = "Varsayılan modül tam ekran olarak açılsın";
            this.openDefaultModuleInFullScreenCheckEdit.Size = new System.Drawing.Size(252, 19);
            this.openDefaultModuleInFullScreenCheckEdit.TabIndex = 7;
            // 
            // UserDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 327);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.userDetailRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDefinitionDetailForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.userDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoconnectionGroupControl)).EndInit();
            this.logoconnectionGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoconnectionPanelControl)).EndInit();
            this.logoconnectionPanelControl.ResumeLayout(false);
            this.logoconnectionPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnStartCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoConnectionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDataPathButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoUserTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısSysUserCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRolesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultModuleLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openDefaultModuleInFullScreenCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleBindingSource)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl logoconnectionGroupControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit userPasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.LookUpEdit userRolesLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource roleDetailBindingSource;
        private DevExpress.XtraEditors.CheckEdit logoConnectionCheckEdit;
        private DevExpress.XtraEditors.PanelControl logoconnectionPanelControl;
        private DevExpress.XtraEditors.ButtonEdit logoPathButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit logoDataPathButtonEdit;
        private DevExpress.XtraEditors.TextEdit logoPasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit logoUserTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit lgOnStartCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ısSysUserCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.CheckEdit openDefaultModuleInFullScreenCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit defaultModuleLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource moduleBindingSource;
    }
}
