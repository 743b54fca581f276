namespace Galdatix.Dralebex.Backoffice
{
    partial class TransDefinitionDetailForm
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
            this.typeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.plateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.plateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.plate2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.plate2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.typeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.tonnageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tonnageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.volumeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.volumeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.registrationNrTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.registrationNrLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.driverNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.driverNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.driverSurnameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.driverSurnameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.identityNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.identityNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.telNrTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.telNrLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.licenseNrTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.licenseNrLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plate2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tonnageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationNrTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverSurnameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telNrTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseNrTextEdit.Properties)).BeginInit();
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
            this.detailRibbonPage.Text = "Araç";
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
            this.panelControl1.Size = new System.Drawing.Size(334, 338);
            this.panelControl1.TabIndex = 0;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.infoGroupControl.Controls.Add(this.plateTextEdit);
            this.infoGroupControl.Controls.Add(this.plateLabelControl);
            this.infoGroupControl.Controls.Add(this.plate2TextEdit);
            this.infoGroupControl.Controls.Add(this.plate2LabelControl);
            this.infoGroupControl.Controls.Add(this.typeLookUpEdit);
            this.infoGroupControl.Controls.Add(this.typeLabelControl);
            this.infoGroupControl.Controls.Add(this.tonnageTextEdit);
            this.infoGroupControl.Controls.Add(this.tonnageLabelControl);
            this.infoGroupControl.Controls.Add(this.volumeTextEdit);
            this.infoGroupControl.Controls.Add(this.volumeLabelControl);
            this.infoGroupControl.Controls.Add(this.registrationNrTextEdit);
            this.infoGroupControl.Controls.Add(this.registrationNrLabelControl);
            this.infoGroupControl.Controls.Add(this.driverNameTextEdit);
            this.infoGroupControl.Controls.Add(this.driverNameLabelControl);
            this.infoGroupControl.Controls.Add(this.driverSurnameTextEdit);
            this.infoGroupControl.Controls.Add(this.driverSurnameLabelControl);
            this.infoGroupControl.Controls.Add(this.identityNumberTextEdit);
            this.infoGroupControl.Controls.Add(this.identityNumberLabelControl);
            this.infoGroupControl.Controls.Add(this.telNrTextEdit);
            this.infoGroupControl.Controls.Add(this.telNrLabelControl);
            this.infoGroupControl.Controls.Add(this.licenseNrTextEdit);
            this.infoGroupControl.Controls.Add(this.licenseNrLabelControl);
            this.infoGroupControl.Controls.Add(this.activeCheckEdit);
            this.infoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(318, 322);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Araç Bilgileri";
            // 
            // plateLabelControl
            // 
            this.plateLabelControl.Location = new System.Drawing.Point(8, 31);
            this.plateLabelControl.Name = "plateLabelControl";
            this.plateLabelControl.TabIndex = 0;
            this.plateLabelControl.Text = "Plaka";
            // 
            // plateTextEdit
            // 
            this.plateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PLATE", true));
            this.plateTextEdit.Location = new System.Drawing.Point(110, 28);
            this.plateTextEdit.MenuManager = this.detailRibbonControl;
            this.plateTextEdit.Name = "plateTextEdit";
            this.plateTextEdit.Size = new System.Drawing.Size(200, 20);
            this.plateTextEdit.TabIndex = 1;
            // 
            // plate2LabelControl
            // 
            this.plate2LabelControl.Location = new System.Drawing.Point(8, 55);
            this.plate2LabelControl.Name = "plate2LabelControl";
            this.plate2LabelControl.TabIndex = 2;
            this.plate2LabelControl.Text = "Plaka 2";
            // 
            // plate2TextEdit
            // 
            this.plate2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PLATE2", true));
            this.plate2TextEdit.Location = new System.Drawing.Point(110, 52);
            this.plate2TextEdit.MenuManager = this.detailRibbonControl;
            this.plate2TextEdit.Name = "plate2TextEdit";
            this.plate2TextEdit.Size = new System.Drawing.Size(200, 20);
            this.plate2TextEdit.TabIndex = 3;
            // 
            // typeLabelControl
            // 
            this.typeLabelControl.Location = new System.Drawing.Point(8, 79);
            this.typeLabelControl.Name = "typeLabelControl";
            this.typeLabelControl.TabIndex = 4;
            this.typeLabelControl.Text = "Araç Türü";
            // 
            // typeLookUpEdit
            // 
            this.typeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TYPE", true));
            this.typeLookUpEdit.Location = new System.Drawing.Point(110, 76);
            this.typeLookUpEdit.MenuManager = this.detailRibbonControl;
            this.typeLookUpEdit.Name = "typeLookUpEdit";
            this.typeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Araç Türü")});
            this.typeLookUpEdit.Properties.DataSource = this.typeBindingSource;
            this.typeLookUpEdit.Properties.DisplayMember = "DEFINITION";
            this.typeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.typeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.typeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.typeLookUpEdit.TabIndex = 5;
            // 
            // tonnageLabelControl
            // 
            this.tonnageLabelControl.Location = new System.Drawing.Point(8, 103);
            this.tonnageLabelControl.Name = "tonnageLabelControl";
            this.tonnageLabelControl.TabIndex = 6;
            this.tonnageLabelControl.Text = "Tonaj";
            // 
            // tonnageTextEdit
            // 
            this.tonnageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TONNAGE", true));
            this.tonnageTextEdit.Location = new System.Drawing.Point(110, 100);
            this.tonnageTextEdit.MenuManager = this.detailRibbonControl;
            this.tonnageTextEdit.Name = "tonnageTextEdit";
            this.tonnageTextEdit.Size = new System.Drawing.Size(200, 20);
            this.tonnageTextEdit.TabIndex = 7;
            // 
            // volumeLabelControl
            // 
            this.volumeLabelControl.Location = new System.Drawing.Point(8, 127);
            this.volumeLabelControl.Name = "volumeLabelControl";
            this.volumeLabelControl.TabIndex = 8;
            this.volumeLabelControl.Text = "Hacim";
            // 
            // volumeTextEdit
            // 
            this.volumeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "VOLUME", true));
            this.volumeTextEdit.Location = new System.Drawing.Point(110, 124);
            this.volumeTextEdit.MenuManager = this.detailRibbonControl;
            this.volumeTextEdit.Name = "volumeTextEdit";
            this.volumeTextEdit.Size = new System.Drawing.Size(200, 20);
            this.volumeTextEdit.TabIndex = 9;
            // 
            // registrationNrLabelControl
            // 
            this.registrationNrLabelControl.Location = new System.Drawing.Point(8, 151);
            this.registrationNrLabelControl.Name = "registrationNrLabelControl";
            this.registrationNrLabelControl.TabIndex = 10;
            this.registrationNrLabelControl.Text = "Ruhsat Numarası";
            // 
            // registrationNrTextEdit
            // 
            this.registrationNrTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "REGISTRATIONNR", true));
            this.registrationNrTextEdit.Location = new System.Drawing.Point(110, 148);
            this.registrationNrTextEdit.MenuManager = this.detailRibbonControl;
            this.registrationNrTextEdit.Name = "registrationNrTextEdit";
            this.registrationNrTextEdit.Size = new System.Drawing.Size(200, 20);
            this.registrationNrTextEdit.TabIndex = 11;
            // 
            // driverNameLabelControl
            // 
            this.driverNameLabelControl.Location = new System.Drawing.Point(8, 175);
            this.driverNameLabelControl.Name = "driverNameLabelControl";
            this.driverNameLabelControl.TabIndex = 12;
            this.driverNameLabelControl.Text = "Sürücü Adı";
            // 
            // driverNameTextEdit
            // 
            this.driverNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DRIVERNAME", true));
            this.driverNameTextEdit.Location = new System.Drawing.Point(110, 172);
            this.driverNameTextEdit.MenuManager = this.detailRibbonControl;
            this.driverNameTextEdit.Name = "driverNameTextEdit";
            this.driverNameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.driverNameTextEdit.TabIndex = 13;
            // 
            // driverSurnameLabelControl
            // 
            this.driverSurnameLabelControl.Location = new System.Drawing.Point(8, 199);
            this.driverSurnameLabelControl.Name = "driverSurnameLabelControl";
            this.driverSurnameLabelControl.TabIndex = 14;
            this.driverSurnameLabelControl.Text = "Sürücü Soyadı";
            // 
            // driverSurnameTextEdit
            // 
            this.driverSurnameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DRIVERSURNAME", true));
            this.driverSurnameTextEdit.Location = new System.Drawing.Point(110, 196);
            this.driverSurnameTextEdit.MenuManager = this.detailRibbonControl;
            this.driverSurnameTextEdit.Name = "driverSurnameTextEdit";
            this.driverSurnameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.driverSurnameTextEdit.TabIndex = 15;
            // 
            // identityNumberLabelControl
            // 
            this.identityNumberLabelControl.Location = new System.Drawing.Point(8, 223);
            this.identityNumberLabelControl.Name = "identityNumberLabelControl";
            this.identityNumberLabelControl.TabIndex = 16;
            this.identityNumberLabelControl.Text = "T.C Kimlik Nu.";
            // 
            // identityNumberTextEdit
            // 
            this.identityNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "IDENTITYNUMBER", true));
            this.identityNumberTextEdit.Location = new System.Drawing.Point(110, 220);
            this.identityNumberTextEdit.MenuManager = this.detailRibbonControl;
            this.identityNumberTextEdit.Name = "identityNumberTextEdit";
            this.identityNumberTextEdit.Size = new System.Drawing.Size(200, 20);
            this.identityNumberTextEdit.TabIndex = 17;
            // 
            // telNrLabelControl
            // 
            this.telNrLabelControl.Location = new System.Drawing.Point(8, 247);
            this.telNrLabelControl.Name = "telNrLabelControl";
            this.telNrLabelControl.TabIndex = 18;
            this.telNrLabelControl.Text = "Telefon Numarası";
            // 
            // telNrTextEdit
            // 
            this.telNrTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TELNR", true));
            this.telNrTextEdit.Location = new System.Drawing.Point(110, 244);
            this.telNrTextEdit.MenuManager = this.detailRibbonControl;
            this.telNrTextEdit.Name = "telNrTextEdit";
            this.telNrTextEdit.Size = new System.Drawing.Size(200, 20);
            this.telNrTextEdit.TabIndex = 19;
            // 
            // licenseNrLabelControl
            // 
            this.licenseNrLabelControl.Location = new System.Drawing.Point(8, 271);
            this.licenseNrLabelControl.Name = "licenseNrLabelControl";
            this.licenseNrLabelControl.TabIndex = 20;
            this.licenseNrLabelControl.Text = "Ehliyet No";
            // 
            // licenseNrTextEdit
            // 
            this.licenseNrTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LICENSENR", true));
            this.licenseNrTextEdit.Location = new System.Drawing.Point(110, 268);
            this.licenseNrTextEdit.MenuManager = this.detailRibbonControl;
            this.licenseNrTextEdit.Name = "licenseNrTextEdit";
            this.licenseNrTextEdit.Size = new System.Drawing.Size(200, 20);
            this.licenseNrTextEdit.TabIndex = 21;
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(8, 292);
            this.activeCheckEdit.MenuManager = this.detailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(150, 19);
            this.activeCheckEdit.TabIndex = 22;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TRANS_CARD);
            // 
            // typeBindingSource
            // 
            this.typeBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TRANS_CARD_TYPE);
            // 
            // TransDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 433);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.detailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 465);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 465);
            this.Name = "TransDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Araç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TransDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            this.infoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plate2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tonnageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationNrTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverSurnameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telNrTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseNrTextEdit.Properties)).EndInit();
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
        private System.Windows.Forms.BindingSource typeBindingSource;
        private DevExpress.XtraEditors.TextEdit plateTextEdit;
        private DevExpress.XtraEditors.LabelControl plateLabelControl;
        private DevExpress.XtraEditors.TextEdit plate2TextEdit;
        private DevExpress.XtraEditors.LabelControl plate2LabelControl;
        private DevExpress.XtraEditors.LookUpEdit typeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl typeLabelControl;
        private DevExpress.XtraEditors.TextEdit tonnageTextEdit;
        private DevExpress.XtraEditors.LabelControl tonnageLabelControl;
        private DevExpress.XtraEditors.TextEdit volumeTextEdit;
        private DevExpress.XtraEditors.LabelControl volumeLabelControl;
        private DevExpress.XtraEditors.TextEdit registrationNrTextEdit;
        private DevExpress.XtraEditors.LabelControl registrationNrLabelControl;
        private DevExpress.XtraEditors.TextEdit driverNameTextEdit;
        private DevExpress.XtraEditors.LabelControl driverNameLabelControl;
        private DevExpress.XtraEditors.TextEdit driverSurnameTextEdit;
        private DevExpress.XtraEditors.LabelControl driverSurnameLabelControl;
        private DevExpress.XtraEditors.TextEdit identityNumberTextEdit;
        private DevExpress.XtraEditors.LabelControl identityNumberLabelControl;
        private DevExpress.XtraEditors.TextEdit telNrTextEdit;
        private DevExpress.XtraEditors.LabelControl telNrLabelControl;
        private DevExpress.XtraEditors.TextEdit licenseNrTextEdit;
        private DevExpress.XtraEditors.LabelControl licenseNrLabelControl;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
    }
}
