namespace Galdatix.Dralebex.Backoffice
{
    partial class DeviceDefinitionDetailForm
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
            this.osBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.macAdressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.macAdressLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.osLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.osLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.modelLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.modelLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.macAdressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelLookUpEdit.Properties)).BeginInit();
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
            this.detailRibbonPage.Text = "Cihaz";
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
            this.panelControl1.Size = new System.Drawing.Size(334, 146);
            this.panelControl1.TabIndex = 0;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.infoGroupControl.Controls.Add(this.nameTextEdit);
            this.infoGroupControl.Controls.Add(this.nameLabelControl);
            this.infoGroupControl.Controls.Add(this.macAdressTextEdit);
            this.infoGroupControl.Controls.Add(this.macAdressLabelControl);
            this.infoGroupControl.Controls.Add(this.osLookUpEdit);
            this.infoGroupControl.Controls.Add(this.osLabelControl);
            this.infoGroupControl.Controls.Add(this.modelLookUpEdit);
            this.infoGroupControl.Controls.Add(this.modelLabelControl);
            this.infoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(318, 130);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Cihaz Bilgileri";
            // 
            // nameLabelControl
            // 
            this.nameLabelControl.Location = new System.Drawing.Point(8, 31);
            this.nameLabelControl.Name = "nameLabelControl";
            this.nameLabelControl.TabIndex = 0;
            this.nameLabelControl.Text = "Cihaz Ismi";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 28);
            this.nameTextEdit.MenuManager = this.detailRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // macAdressLabelControl
            // 
            this.macAdressLabelControl.Location = new System.Drawing.Point(8, 55);
            this.macAdressLabelControl.Name = "macAdressLabelControl";
            this.macAdressLabelControl.TabIndex = 2;
            this.macAdressLabelControl.Text = "Mac Adresi";
            // 
            // macAdressTextEdit
            // 
            this.macAdressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MACADRESS", true));
            this.macAdressTextEdit.Location = new System.Drawing.Point(110, 52);
            this.macAdressTextEdit.MenuManager = this.detailRibbonControl;
            this.macAdressTextEdit.Name = "macAdressTextEdit";
            this.macAdressTextEdit.Size = new System.Drawing.Size(200, 20);
            this.macAdressTextEdit.TabIndex = 3;
            // 
            // osLabelControl
            // 
            this.osLabelControl.Location = new System.Drawing.Point(8, 79);
            this.osLabelControl.Name = "osLabelControl";
            this.osLabelControl.TabIndex = 4;
            this.osLabelControl.Text = "İşletim Sistemi";
            // 
            // osLookUpEdit
            // 
            this.osLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "OSREF", true));
            this.osLookUpEdit.Location = new System.Drawing.Point(110, 76);
            this.osLookUpEdit.MenuManager = this.detailRibbonControl;
            this.osLookUpEdit.Name = "osLookUpEdit";
            this.osLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.osLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "İşletim Sistemi")});
            this.osLookUpEdit.Properties.DataSource = this.osBindingSource;
            this.osLookUpEdit.Properties.DisplayMember = "NAME";
            this.osLookUpEdit.Properties.NullText = "Seçiniz..";
            this.osLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.osLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.osLookUpEdit.TabIndex = 5;
            // 
            // modelLabelControl
            // 
            this.modelLabelControl.Location = new System.Drawing.Point(8, 103);
            this.modelLabelControl.Name = "modelLabelControl";
            this.modelLabelControl.TabIndex = 6;
            this.modelLabelControl.Text = "Cihaz Modeli";
            // 
            // modelLookUpEdit
            // 
            this.modelLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MODELREF", true));
            this.modelLookUpEdit.Location = new System.Drawing.Point(110, 100);
            this.modelLookUpEdit.MenuManager = this.detailRibbonControl;
            this.modelLookUpEdit.Name = "modelLookUpEdit";
            this.modelLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modelLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Cihaz Modeli")});
            this.modelLookUpEdit.Properties.DataSource = this.modelBindingSource;
            this.modelLookUpEdit.Properties.DisplayMember = "NAME";
            this.modelLookUpEdit.Properties.NullText = "Seçiniz..";
            this.modelLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.modelLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.modelLookUpEdit.TabIndex = 7;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.DEVICE);
            // 
            // osBindingSource
            // 
            this.osBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.DEVICE_OS);
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.DEVICE_MODEL);
            // 
            // DeviceDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 241);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.detailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 273);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 273);
            this.Name = "DeviceDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            this.infoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.macAdressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelLookUpEdit.Properties)).EndInit();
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
        private System.Windows.Forms.BindingSource osBindingSource;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl nameLabelControl;
        private DevExpress.XtraEditors.TextEdit macAdressTextEdit;
        private DevExpress.XtraEditors.LabelControl macAdressLabelControl;
        private DevExpress.XtraEditors.LookUpEdit osLookUpEdit;
        private DevExpress.XtraEditors.LabelControl osLabelControl;
        private DevExpress.XtraEditors.LookUpEdit modelLookUpEdit;
        private DevExpress.XtraEditors.LabelControl modelLabelControl;
    }
}
