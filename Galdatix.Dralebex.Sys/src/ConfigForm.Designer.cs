namespace Galdatix.Dralebex.Sys
{
    partial class ConfigForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.lgsettingDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.languageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.databaseInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tryConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.databseInfoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serverTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.databaseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.erpPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.erpRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.erpPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.lgsettingMessageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.saveAndNextButton = new DevExpress.XtraEditors.SimpleButton();
            this.languageMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.turkishBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.englishBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.azerbaijaniBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.arabicBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.languageBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.russianBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.lgsettingDetailPanelControl)).BeginInit();
            this.lgsettingDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseInfosPanelControl)).BeginInit();
            this.databaseInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPanelControl)).BeginInit();
            this.erpPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // lgsettingDetailPanelControl
            // 
            this.lgsettingDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lgsettingDetailPanelControl.Controls.Add(this.panelControl1);
            this.lgsettingDetailPanelControl.Controls.Add(this.databaseInfosPanelControl);
            this.lgsettingDetailPanelControl.Controls.Add(this.erpPanelControl);
            this.lgsettingDetailPanelControl.Controls.Add(this.lgsettingMessageLabelControl);
            this.lgsettingDetailPanelControl.Controls.Add(this.saveAndNextButton);
            this.lgsettingDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lgsettingDetailPanelControl.Location = new System.Drawing.Point(0, 0);
            this.lgsettingDetailPanelControl.Name = "lgsettingDetailPanelControl";
            this.lgsettingDetailPanelControl.Size = new System.Drawing.Size(610, 318);
            this.lgsettingDetailPanelControl.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.languageLabelControl);
            this.panelControl1.Location = new System.Drawing.Point(12, 274);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(23, 23);
            this.panelControl1.TabIndex = 30;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(466, 8);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 47);
            this.pictureEdit1.TabIndex = 2;
            // 
            // languageLabelControl
            // 
            this.languageLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.languageLabelControl.Appearance.Options.UseFont = true;
            this.languageLabelControl.Appearance.Options.UseTextOptions = true;
            this.languageLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.languageLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.languageLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.languageLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageLabelControl.Location = new System.Drawing.Point(2, 2);
            this.languageLabelControl.Name = "languageLabelControl";
            this.languageLabelControl.Size = new System.Drawing.Size(19, 19);
            this.languageLabelControl.TabIndex = 29;
            this.languageLabelControl.Text = "tr";
            this.languageLabelControl.Click += new System.EventHandler(this.languageLabelControl_Click);
            // 
            // databaseInfosPanelControl
            // 
            this.databaseInfosPanelControl.Controls.Add(this.labelControl5);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl4);
            this.databaseInfosPanelControl.Controls.Add(this.tryConnectionButton);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl6);
            this.databaseInfosPanelControl.Controls.Add(this.databseInfoLabelControl);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl1);
            this.databaseInfosPanelControl.Controls.Add(this.serverTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.userNameTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.databaseNameTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.passwordTextEdit);
            this.databaseInfosPanelControl.Enabled = false;
            this.databaseInfosPanelControl.Location = new System.Drawing.Point(12, 81);
            this.databaseInfosPanelControl.Name = "databaseInfosPanelControl";
            this.databaseInfosPanelControl.Size = new System.Drawing.Size(586, 171);
            this.databaseInfosPanelControl.TabIndex = 28;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Sunucu";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Kullanıcı Adı";
            // 
            // tryConnectionButton
            // 
            this.tryConnectionButton.Location = new System.Drawing.Point(199, 135);
            this.tryConnectionButton.Name = "tryConnectionButton";
            this.tryConnectionButton.Size = new System.Drawing.Size(200, 23);
            this.tryConnectionButton.TabIndex = 10;
            this.tryConnectionButton.Text = "Try Connection";
            this.tryConnectionButton.Click += new System.EventHandler(this.tryConnectionButton_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Şifre";
            // 
            // databseInfoLabelControl
            // 
            this.databseInfoLabelControl.Location = new System.Drawing.Point(122, 11);
            this.databseInfoLabelControl.Name = "databseInfoLabelControl";
            this.databseInfoLabelControl.Size = new System.Drawing.Size(155, 13);
            this.databseInfoLabelControl.TabIndex = 1;
            this.databseInfoLabelControl.Text = "Lütfen veritabanı bilgilerini giriniz";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Veritabanı";
            // 
            // serverTextEdit
            // 
            this.serverTextEdit.Location = new System.Drawing.Point(122, 30);
            this.serverTextEdit.Name = "serverTextEdit";
            this.serverTextEdit.Properties.MaxLength = 100;
            this.serverTextEdit.Size = new System.Drawing.Size(350, 20);
            this.serverTextEdit.TabIndex = 3;
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.Location = new System.Drawing.Point(122, 54);
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Properties.MaxLength = 100;
            this.userNameTextEdit.Size = new System.Drawing.Size(350, 20);
            this.userNameTextEdit.TabIndex = 5;
            // 
            // databaseNameTextEdit
            // 
            this.databaseNameTextEdit.EditValue = "";
            this.databaseNameTextEdit.Location = new System.Drawing.Point(122, 102);
            this.databaseNameTextEdit.Name = "databaseNameTextEdit";
            this.databaseNameTextEdit.Properties.MaxLength = 100;
            this.databaseNameTextEdit.Size = new System.Drawing.Size(350, 20);
            this.databaseNameTextEdit.TabIndex = 9;
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(122, 78);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.MaxLength = 100;
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Size = new System.Drawing.Size(350, 20);
            this.passwordTextEdit.TabIndex = 7;
            // 
            // erpPanelControl
            // 
            this.erpPanelControl.Appearance.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.erpPanelControl.Appearance.Options.UseBackColor = true;
            this.erpPanelControl.Controls.Add(this.erpRadioGroup);
            this.erpPanelControl.Controls.Add(this.erpPictureEdit);
            this.erpPanelControl.Location = new System.Drawing.Point(12, 12);
            this.erpPanelControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.erpPanelControl.Name = "erpPanelControl";
            this.erpPanelControl.Size = new System.Drawing.Size(586, 63);
            this.erpPanelControl.TabIndex = 27;
            // 
            // erpRadioGroup
            // 
            this.erpRadioGroup.Location = new System.Drawing.Point(8, 8);
            this.erpRadioGroup.Name = "erpRadioGroup";
            this.erpRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.erpRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.erpRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.erpRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.erpRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.erpRadioGroup.Properties.Columns = 1;
            this.erpRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Logo")});
            this.erpRadioGroup.Size = new System.Drawing.Size(190, 47);
            this.erpRadioGroup.TabIndex = 3;
            this.erpRadioGroup.SelectedIndexChanged += new System.EventHandler(this.erpRadioGroup_SelectedIndexChanged);
            // 
            // erpPictureEdit
            // 
            this.erpPictureEdit.Location = new System.Drawing.Point(466, 8);
            this.erpPictureEdit.Name = "erpPictureEdit";
            this.erpPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.erpPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.erpPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.erpPictureEdit.Properties.NullText = " ";
            this.erpPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.erpPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.erpPictureEdit.Size = new System.Drawing.Size(100, 47);
            this.erpPictureEdit.TabIndex = 2;
            // 
            // lgsettingMessageLabelControl
            // 
            this.lgsettingMessageLabelControl.Appearance.Options.UseTextOptions = true;
            this.lgsettingMessageLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lgsettingMessageLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lgsettingMessageLabelControl.Location = new System.Drawing.Point(41, 274);
            this.lgsettingMessageLabelControl.Name = "lgsettingMessageLabelControl";
            this.lgsettingMessageLabelControl.Size = new System.Drawing.Size(416, 23);
            this.lgsettingMessageLabelControl.TabIndex = 26;
            // 
            // saveAndNextButton
            // 
            this.saveAndNextButton.Enabled = false;
            this.saveAndNextButton.Location = new System.Drawing.Point(458, 274);
            this.saveAndNextButton.Name = "saveAndNextButton";
            this.saveAndNextButton.Size = new System.Drawing.Size(140, 23);
            this.saveAndNextButton.TabIndex = 11;
            this.saveAndNextButton.Text = "Kaydet && &Devam";
            this.saveAndNextButton.Click += new System.EventHandler(this.saveAndNextButton_Click);
            // 
            // languageMenu
            // 
            this.languageMenu.AllowRibbonQATMenu = false;
            this.languageMenu.AutoFillEditorWidth = false;
            this.languageMenu.DrawMenuRightIndent = DevExpress.Utils.DefaultBoolean.True;
            this.languageMenu.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.True;
            this.languageMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.turkishBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.englishBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.azerbaijaniBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.russianBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.arabicBarButtonItem)});
            this.languageMenu.Manager = this.languageBarManager;
            this.languageMenu.MenuCaption = "Diller";
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            // 
            // turkishBarButtonItem
            // 
            this.turkishBarButtonItem.Caption = "Türkçe";
            this.turkishBarButtonItem.Id = 0;
            this.turkishBarButtonItem.Name = "turkishBarButtonItem";
            this.turkishBarButtonItem.Tag = "tr";
            this.turkishBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.languageBarButtonItem_ItemClick);
            // 
            // englishBarButtonItem
            // 
            this.englishBarButtonItem.Caption = "English";
            this.englishBarButtonItem.Id = 1;
            this.englishBarButtonItem.Name = "englishBarButtonItem";
            this.englishBarButtonItem.Tag = "en";
            this.englishBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.languageBarButtonItem_ItemClick);
            // 
            // azerbaijaniBarButtonItem
            // 
            this.azerbaijaniBarButtonItem.Caption = "Azerbaijani";
            this.azerbaijaniBarButtonItem.Id = 3;
            this.azerbaijaniBarButtonItem.Name = "azerbaijaniBarButtonItem";
            this.azerbaijaniBarButtonItem.Tag = "az";
            this.azerbaijaniBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.languageBarButtonItem_ItemClick);
            // 
            // arabicBarButtonItem
            // 
            this.arabicBarButtonItem.Caption = "عربي";
            this.arabicBarButtonItem.Id = 2;
            this.arabicBarButtonItem.Name = "arabicBarButtonItem";
            this.arabicBarButtonItem.Tag = "ar";
            this.arabicBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.languageBarButtonItem_ItemClick);
            // 
            // languageBarManager
            // 
            this.languageBarManager.DockControls.Add(this.barDockControlTop);
            this.languageBarManager.DockControls.Add(this.barDockControlBottom);
            this.languageBarManager.DockControls.Add(this.barDockControlLeft);
            this.languageBarManager.DockControls.Add(this.barDockControlRight);
            this.languageBarManager.Form = this;
            this.languageBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.turkishBarButtonItem,
            this.englishBarButtonItem,
            this.arabicBarButtonItem,
            this.azerbaijaniBarButtonItem,
            this.russianBarButtonItem});
            this.languageBarManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.languageBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(610, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 318);
            this.barDockControlBottom.Manager = this.languageBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(610, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.languageBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 318);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(610, 0);
            this.barDockControlRight.Manager = this.languageBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 318);
            // 
            // russianBarButtonItem
            // 
            this.russianBarButtonItem.Caption = "Русский";
            this.russianBarButtonItem.Id = 4;
            this.russianBarButtonItem.Name = "russianBarButtonItem";
            this.russianBarButtonItem.Tag = "ru";
            this.russianBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.languageBarButtonItem_ItemClick);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 318);
            this.Controls.Add(this.lgsettingDetailPanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veritabanı Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.lgsettingDetailPanelControl)).EndInit();
            this.lgsettingDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseInfosPanelControl)).EndInit();
            this.databaseInfosPanelControl.ResumeLayout(false);
            this.databaseInfosPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPanelControl)).EndInit();
            this.erpPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erpRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl lgsettingDetailPanelControl;
        private DevExpress.XtraEditors.TextEdit serverTextEdit;
        private DevExpress.XtraEditors.LabelControl lgsettingMessageLabelControl;
        private DevExpress.XtraEditors.SimpleButton saveAndNextButton;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton tryConnectionButton;
        private DevExpress.XtraEditors.LabelControl databseInfoLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.TextEdit databaseNameTextEdit;
        private DevExpress.XtraEditors.PanelControl erpPanelControl;
        private DevExpress.XtraEditors.RadioGroup erpRadioGroup;
        private DevExpress.XtraEditors.PictureEdit erpPictureEdit;
        private DevExpress.XtraEditors.PanelControl databaseInfosPanelControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl languageLabelControl;
        private DevExpress.XtraBars.PopupMenu languageMenu;
        private DevExpress.XtraBars.BarButtonItem turkishBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem englishBarButtonItem;
        private DevExpress.XtraBars.BarManager languageBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem arabicBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem azerbaijaniBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem russianBarButtonItem;
    }
}
