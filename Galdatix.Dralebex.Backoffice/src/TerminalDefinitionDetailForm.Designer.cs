namespace Galdatix.Dralebex.Backoffice
{
    partial class TerminalDefinitionDetailForm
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
            this.components = new System.ComponentModel.Container();
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.detailRecordRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lgEmployeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printServicePrintersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roleLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.roleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.pickingTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.pickingTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lgEmployeeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.lgEmployeeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.printServiceLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.printServiceLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.printServicePrinterLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.printServicePrinterLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmployeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicePrintersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmployeeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServiceLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicePrinterLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ApplicationButtonText = null;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 3;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.detailRibbonPage});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowCategoryInCaption = false;
            this.detailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.detailRibbonControl.ShowToolbarCustomizeItem = false;
            this.detailRibbonControl.Size = new System.Drawing.Size(334, 95);
            this.detailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // detailRibbonPage
            // 
            this.detailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.detailRecordRibbonPageGroup});
            this.detailRibbonPage.Name = "detailRibbonPage";
            this.detailRibbonPage.Text = "Terminal";
            // 
            // detailRecordRibbonPageGroup
            // 
            this.detailRecordRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.detailRecordRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.detailRecordRibbonPageGroup.Name = "detailRecordRibbonPageGroup";
            this.detailRecordRibbonPageGroup.ShowCaptionButton = false;
            this.detailRecordRibbonPageGroup.Text = "İşlemler";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.infoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(334, 242);
            this.panelControl1.TabIndex = 0;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.infoGroupControl.Controls.Add(this.roleLookUpEdit);
            this.infoGroupControl.Controls.Add(this.roleLabelControl);
            this.infoGroupControl.Controls.Add(this.nameTextEdit);
            this.infoGroupControl.Controls.Add(this.nameLabelControl);
            this.infoGroupControl.Controls.Add(this.passwordTextEdit);
            this.infoGroupControl.Controls.Add(this.passwordLabelControl);
            this.infoGroupControl.Controls.Add(this.pickingTypeLookUpEdit);
            this.infoGroupControl.Controls.Add(this.pickingTypeLabelControl);
            this.infoGroupControl.Controls.Add(this.lgEmployeeLookUpEdit);
            this.infoGroupControl.Controls.Add(this.lgEmployeeLabelControl);
            this.infoGroupControl.Controls.Add(this.printServiceLookUpEdit);
            this.infoGroupControl.Controls.Add(this.printServiceLabelControl);
            this.infoGroupControl.Controls.Add(this.printServicePrinterLookUpEdit);
            this.infoGroupControl.Controls.Add(this.printServicePrinterLabelControl);
            this.infoGroupControl.Controls.Add(this.activeCheckEdit);
            this.infoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(318, 226);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Terminal Bilgileri";
            // 
            // roleLabelControl
            // 
            this.roleLabelControl.Location = new System.Drawing.Point(8, 31);
            this.roleLabelControl.Name = "roleLabelControl";
            this.roleLabelControl.TabIndex = 0;
            this.roleLabelControl.Text = "Terminal Tipi";
            // 
            // roleLookUpEdit
            // 
            this.roleLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TERMINALROLEREF", true));
            this.roleLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.roleLookUpEdit.MenuManager = this.detailRibbonControl;
            this.roleLookUpEdit.Name = "roleLookUpEdit";
            this.roleLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roleLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Terminal Tipi")});
            this.roleLookUpEdit.Properties.DataSource = this.rolesBindingSource;
            this.roleLookUpEdit.Properties.DisplayMember = "NAME";
            this.roleLookUpEdit.Properties.NullText = "Seçiniz..";
            this.roleLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.roleLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.roleLookUpEdit.TabIndex = 1;
            // 
            // nameLabelControl
            // 
            this.nameLabelControl.Location = new System.Drawing.Point(8, 55);
            this.nameLabelControl.Name = "nameLabelControl";
            this.nameLabelControl.TabIndex = 2;
            this.nameLabelControl.Text = "Terminal Adı";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 52);
            this.nameTextEdit.MenuManager = this.detailRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 20;
            this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.nameTextEdit.TabIndex = 3;
            // 
            // passwordLabelControl
            // 
            this.passwordLabelControl.Location = new System.Drawing.Point(8, 79);
            this.passwordLabelControl.Name = "passwordLabelControl";
            this.passwordLabelControl.TabIndex = 4;
            this.passwordLabelControl.Text = "Şifre";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PASSWORD", true));
            this.passwordTextEdit.Location = new System.Drawing.Point(110, 76);
            this.passwordTextEdit.MenuManager = this.detailRibbonControl;
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.MaxLength = 10;
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Size = new System.Drawing.Size(200, 20);
            this.passwordTextEdit.TabIndex = 5;
            // 
            // pickingTypeLabelControl
            // 
            this.pickingTypeLabelControl.Location = new System.Drawing.Point(8, 103);
            this.pickingTypeLabelControl.Name = "pickingTypeLabelControl";
            this.pickingTypeLabelControl.TabIndex = 6;
            this.pickingTypeLabelControl.Text = "Toplama Tipi";
            // 
            // pickingTypeLookUpEdit
            // 
            this.pickingTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PICKINGTYPE", true));
            this.pickingTypeLookUpEdit.Location = new System.Drawing.Point(110, 100);
            this.pickingTypeLookUpEdit.MenuManager = this.detailRibbonControl;
            this.pickingTypeLookUpEdit.Name = "pickingTypeLookUpEdit";
            this.pickingTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pickingTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Toplama Tipi")});
            this.pickingTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.pickingTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.pickingTypeLookUpEdit.Properties.ValueMember = "Value";
            this.pickingTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.pickingTypeLookUpEdit.TabIndex = 7;
            // 
            // lgEmployeeLabelControl
            // 
            this.lgEmployeeLabelControl.Location = new System.Drawing.Point(8, 127);
            this.lgEmployeeLabelControl.Name = "lgEmployeeLabelControl";
            this.lgEmployeeLabelControl.TabIndex = 8;
            this.lgEmployeeLabelControl.Text = "Çalışan";
            // 
            // lgEmployeeLookUpEdit
            // 
            this.lgEmployeeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGEMPLOYEEREF", true));
            this.lgEmployeeLookUpEdit.Location = new System.Drawing.Point(110, 124);
            this.lgEmployeeLookUpEdit.MenuManager = this.detailRibbonControl;
            this.lgEmployeeLookUpEdit.Name = "lgEmployeeLookUpEdit";
            this.lgEmployeeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lgEmployeeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Çalışan")});
            this.lgEmployeeLookUpEdit.Properties.DataSource = this.lgEmployeesBindingSource;
            this.lgEmployeeLookUpEdit.Properties.DisplayMember = "NAME";
            this.lgEmployeeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.lgEmployeeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.lgEmployeeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.lgEmployeeLookUpEdit.TabIndex = 9;
            // 
            // printServiceLabelControl
            // 
            this.printServiceLabelControl.Location = new System.Drawing.Point(8, 151);
            this.printServiceLabelControl.Name = "printServiceLabelControl";
            this.printServiceLabelControl.TabIndex = 10;
            this.printServiceLabelControl.Text = "Yazıcı Servisi";
            // 
            // printServiceLookUpEdit
            // 
            this.printServiceLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FORMPRINTSERVICEREF", true));
            this.printServiceLookUpEdit.Location = new System.Drawing.Point(110, 148);
            this.printServiceLookUpEdit.MenuManager = this.detailRibbonControl;
            this.printServiceLookUpEdit.Name = "printServiceLookUpEdit";
            this.printServiceLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printServiceLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SERVERNAME", "Yazıcı Servisi")});
            this.printServiceLookUpEdit.Properties.DataSource = this.printServicesBindingSource;
            this.printServiceLookUpEdit.Properties.DisplayMember = "SERVERNAME";
            this.printServiceLookUpEdit.Properties.NullText = "Seçiniz..";
            this.printServiceLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.printServiceLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.printServiceLookUpEdit.TabIndex = 11;
            this.printServiceLookUpEdit.EditValueChanged += new System.EventHandler(this.printServiceLookUpEdit_EditValueChanged);
            // 
            // printServicePrinterLabelControl
            // 
            this.printServicePrinterLabelControl.Location = new System.Drawing.Point(8, 175);
            this.printServicePrinterLabelControl.Name = "printServicePrinterLabelControl";
            this.printServicePrinterLabelControl.TabIndex = 12;
            this.printServicePrinterLabelControl.Text = "Yazıcı";
            // 
            // printServicePrinterLookUpEdit
            // 
            this.printServicePrinterLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FORMPRINTSERVICEPRINTERREF", true));
            this.printServicePrinterLookUpEdit.Location = new System.Drawing.Point(110, 172);
            this.printServicePrinterLookUpEdit.MenuManager = this.detailRibbonControl;
            this.printServicePrinterLookUpEdit.Name = "printServicePrinterLookUpEdit";
            this.printServicePrinterLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printServicePrinterLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Yazıcı")});
            this.printServicePrinterLookUpEdit.Properties.DataSource = this.printServicePrintersBindingSource;
            this.printServicePrinterLookUpEdit.Properties.DisplayMember = "NAME";
            this.printServicePrinterLookUpEdit.Properties.NullText = "Seçiniz..";
            this.printServicePrinterLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.printServicePrinterLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.printServicePrinterLookUpEdit.TabIndex = 13;
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(8, 196);
            this.activeCheckEdit.MenuManager = this.detailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(150, 19);
            this.activeCheckEdit.TabIndex = 14;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TERMINAL);
            // 
            // rolesBindingSource
            // 
            this.rolesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TERMINAL_ROLE);
            // 
            // lgEmployeesBindingSource
            // 
            this.lgEmployeesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_EMPLOYEE_VIEW);
            // 
            // printServicesBindingSource
            // 
            this.printServicesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.FORMPRINT_SERVICE);
            // 
            // printServicePrintersBindingSource
            // 
            this.printServicePrintersBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.FORMPRINT_SERVICE_PRINTER);
            // 
            // TerminalDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 337);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.detailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 369);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 369);
            this.Name = "TerminalDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TerminalDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            this.infoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmployeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicePrintersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmployeeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServiceLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printServicePrinterLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage detailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup detailRecordRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl infoGroupControl;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource rolesBindingSource;
        private System.Windows.Forms.BindingSource lgEmployeesBindingSource;
        private System.Windows.Forms.BindingSource printServicesBindingSource;
        private System.Windows.Forms.BindingSource printServicePrintersBindingSource;
        private DevExpress.XtraEditors.LookUpEdit roleLookUpEdit;
        private DevExpress.XtraEditors.LabelControl roleLabelControl;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl nameLabelControl;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.LabelControl passwordLabelControl;
        private DevExpress.XtraEditors.LookUpEdit pickingTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl pickingTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit lgEmployeeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl lgEmployeeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit printServiceLookUpEdit;
        private DevExpress.XtraEditors.LabelControl printServiceLabelControl;
        private DevExpress.XtraEditors.LookUpEdit printServicePrinterLookUpEdit;
        private DevExpress.XtraEditors.LabelControl printServicePrinterLabelControl;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
    }
}
