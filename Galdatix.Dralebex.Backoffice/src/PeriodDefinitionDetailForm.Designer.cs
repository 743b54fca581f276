namespace Galdatix.Dralebex.Backoffice
{
    partial class PeriodDefinitionDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.periodListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.logoInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.siteLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.siteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.periodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.companyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.databasetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.periodNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.companyNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.databaseNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.yearSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.periodListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoInfosGroupControl)).BeginInit();
            this.logoInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.siteLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databasetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // periodListRibbonControl
            // 
            this.periodListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.periodListRibbonControl.ExpandCollapseItem.Id = 0;
            this.periodListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.periodListRibbonControl.ExpandCollapseItem,
            this.periodListRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.periodListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.periodListRibbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.periodListRibbonControl.MaxItemId = 3;
            this.periodListRibbonControl.Name = "periodListRibbonControl";
            this.periodListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.periodListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.periodListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.periodListRibbonControl.Size = new System.Drawing.Size(330, 118);
            this.periodListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.detailPanelControl.Controls.Add(this.logoInfosGroupControl);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 118);
            this.detailPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(330, 312);
            this.detailPanelControl.TabIndex = 1;
            // 
            // logoInfosGroupControl
            // 
            this.logoInfosGroupControl.Controls.Add(this.siteLookUpEdit);
            this.logoInfosGroupControl.Controls.Add(this.labelControl3);
            this.logoInfosGroupControl.Controls.Add(this.periodTextEdit);
            this.logoInfosGroupControl.Controls.Add(this.companyTextEdit);
            this.logoInfosGroupControl.Controls.Add(this.databasetTextEdit);
            this.logoInfosGroupControl.Controls.Add(this.periodNumberLabelControl);
            this.logoInfosGroupControl.Controls.Add(this.companyNumberLabelControl);
            this.logoInfosGroupControl.Controls.Add(this.databaseNameLabelControl);
            this.logoInfosGroupControl.Location = new System.Drawing.Point(9, 148);
            this.logoInfosGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.logoInfosGroupControl.Name = "logoInfosGroupControl";
            this.logoInfosGroupControl.Size = new System.Drawing.Size(313, 156);
            this.logoInfosGroupControl.TabIndex = 1;
            this.logoInfosGroupControl.Text = "Logo Bilgileri";
            // 
            // siteLookUpEdit
            // 
            this.siteLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SITEID", true));
            this.siteLookUpEdit.Location = new System.Drawing.Point(126, 121);
            this.siteLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.siteLookUpEdit.Name = "siteLookUpEdit";
            this.siteLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.siteLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SITEID", "Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ürün")});
            this.siteLookUpEdit.Properties.DataSource = this.siteBindingSource;
            this.siteLookUpEdit.Properties.DisplayMember = "NAME";
            this.siteLookUpEdit.Properties.NullText = "Seçiniz..";
            this.siteLookUpEdit.Properties.ValueMember = "SITEID";
            this.siteLookUpEdit.Size = new System.Drawing.Size(177, 22);
            this.siteLookUpEdit.TabIndex = 7;
            this.siteLookUpEdit.EditValueChanged += new System.EventHandler(this.siteLookUpEdit_EditValueChanged);
            // 
            // siteBindingSource
            // 
            this.siteBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_CAPISITE_VIEW);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 127);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Veri Merkezi";
            // 
            // periodTextEdit
            // 
            this.periodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PERIOD", true));
            this.periodTextEdit.Location = new System.Drawing.Point(128, 94);
            this.periodTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.periodTextEdit.MenuManager = this.periodListRibbonControl;
            this.periodTextEdit.Name = "periodTextEdit";
            this.periodTextEdit.Properties.MaxLength = 2;
            this.periodTextEdit.Size = new System.Drawing.Size(175, 22);
            this.periodTextEdit.TabIndex = 5;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_SETTING);
            // 
            // companyTextEdit
            // 
            this.companyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "COMPANY", true));
            this.companyTextEdit.Location = new System.Drawing.Point(128, 64);
            this.companyTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.companyTextEdit.MenuManager = this.periodListRibbonControl;
            this.companyTextEdit.Name = "companyTextEdit";
            this.companyTextEdit.Properties.MaxLength = 3;
            this.companyTextEdit.Size = new System.Drawing.Size(175, 22);
            this.companyTextEdit.TabIndex = 4;
            // 
            // databasetTextEdit
            // 
            this.databasetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATABASE_", true));
            this.databasetTextEdit.Location = new System.Drawing.Point(128, 34);
            this.databasetTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.databasetTextEdit.MenuManager = this.periodListRibbonControl;
            this.databasetTextEdit.Name = "databasetTextEdit";
            this.databasetTextEdit.Properties.MaxLength = 50;
            this.databasetTextEdit.Size = new System.Drawing.Size(175, 22);
            this.databasetTextEdit.TabIndex = 3;
            // 
            // periodNumberLabelControl
            // 
            this.periodNumberLabelControl.Location = new System.Drawing.Point(9, 97);
            this.periodNumberLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.periodNumberLabelControl.Name = "periodNumberLabelControl";
            this.periodNumberLabelControl.Size = new System.Drawing.Size(98, 16);
            this.periodNumberLabelControl.TabIndex = 2;
            this.periodNumberLabelControl.Text = "Dönem Numarası";
            // 
            // companyNumberLabelControl
            // 
            this.companyNumberLabelControl.Location = new System.Drawing.Point(9, 68);
            this.companyNumberLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.companyNumberLabelControl.Name = "companyNumberLabelControl";
            this.companyNumberLabelControl.Size = new System.Drawing.Size(91, 16);
            this.companyNumberLabelControl.TabIndex = 1;
            this.companyNumberLabelControl.Text = "Firma Numarası";
            // 
            // databaseNameLabelControl
            // 
            this.databaseNameLabelControl.Location = new System.Drawing.Point(9, 38);
            this.databaseNameLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.databaseNameLabelControl.Name = "databaseNameLabelControl";
            this.databaseNameLabelControl.Size = new System.Drawing.Size(58, 16);
            this.databaseNameLabelControl.TabIndex = 0;
            this.databaseNameLabelControl.Text = "Veritabanı";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.yearSpinEdit);
            this.groupControl1.Controls.Add(this.nameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(9, 10);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(313, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dönem Bilgileri";
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISDEFAULT", true));
            this.checkEdit1.Location = new System.Drawing.Point(216, 97);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit1.MenuManager = this.periodListRibbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Varsayılan";
            this.checkEdit1.Size = new System.Drawing.Size(83, 20);
            this.checkEdit1.TabIndex = 7;
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(126, 97);
            this.activeCheckEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.activeCheckEdit.MenuManager = this.periodListRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(83, 20);
            this.activeCheckEdit.TabIndex = 6;
            // 
            // yearSpinEdit
            // 
            this.yearSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "YEAR_", true));
            this.yearSpinEdit.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearSpinEdit.Location = new System.Drawing.Point(128, 64);
            this.yearSpinEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.yearSpinEdit.MenuManager = this.periodListRibbonControl;
            this.yearSpinEdit.Name = "yearSpinEdit";
            this.yearSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.yearSpinEdit.Properties.IsFloatValue = false;
            this.yearSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.yearSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.yearSpinEdit.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.yearSpinEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.yearSpinEdit.Size = new System.Drawing.Size(175, 22);
            this.yearSpinEdit.TabIndex = 5;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(128, 34);
            this.nameTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nameTextEdit.MenuManager = this.periodListRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 30;
            this.nameTextEdit.Size = new System.Drawing.Size(175, 22);
            this.nameTextEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 68);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Çalışma Yılı";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 38);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Dönem Adı";
            // 
            // PeriodDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 430);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.periodListRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(294, 360);
            this.Name = "PeriodDefinitionDetailForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dönem";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PeriodDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.periodListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoInfosGroupControl)).EndInit();
            this.logoInfosGroupControl.ResumeLayout(false);
            this.logoInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.siteLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databasetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl periodListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl logoInfosGroupControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit periodTextEdit;
        private DevExpress.XtraEditors.TextEdit companyTextEdit;
        private DevExpress.XtraEditors.TextEdit databasetTextEdit;
        private DevExpress.XtraEditors.LabelControl periodNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl companyNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl databaseNameLabelControl;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.SpinEdit yearSpinEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit siteLookUpEdit;
        private System.Windows.Forms.BindingSource siteBindingSource;
    }
}
