namespace Galdatix.Dralebex.Sys
{
    partial class SystemForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemForm));
            this.ConfigRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.updateConnInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.updateDBBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.autoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.sendMailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.autoPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barcodeConfigBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetDataBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.dataResetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.licenseGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.erpPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.licenseTypeValLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deviceLicenseCountValLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.connetionInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.erpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.deysDbTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.logoDbTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.serverTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.logoLgSettingGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.logoCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.logoPeriodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupControl)).BeginInit();
            this.licenseGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connetionInfoGroupControl)).BeginInit();
            this.connetionInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deysDbTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDbTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLgSettingGroupControl)).BeginInit();
            this.logoLgSettingGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoCompanyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPeriodTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ConfigRibbonControl
            // 
            this.ConfigRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.ConfigRibbonControl.ExpandCollapseItem.Id = 0;
            this.ConfigRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ConfigRibbonControl.ExpandCollapseItem,
            this.ConfigRibbonControl.SearchEditItem,
            this.updateConnInfoBarButtonItem,
            this.updateDBBarButtonItem,
            this.autoTransferBarButtonItem,
            this.sendMailBarButtonItem,
            this.barButtonItem1,
            this.autoPrintBarButtonItem,
            this.barcodeConfigBarButtonItem,
            this.resetDataBarButtonItem,
            this.barButtonItem2,
            this.dataResetBarButtonItem});
            this.ConfigRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.ConfigRibbonControl.MaxItemId = 12;
            this.ConfigRibbonControl.Name = "ConfigRibbonControl";
            this.ConfigRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ConfigRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ConfigRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ConfigRibbonControl.Size = new System.Drawing.Size(625, 95);
            this.ConfigRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // updateConnInfoBarButtonItem
            // 
            this.updateConnInfoBarButtonItem.Caption = "Bağlantı Bilgisini Güncelle";
            this.updateConnInfoBarButtonItem.Id = 1;
            this.updateConnInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.save;
            this.updateConnInfoBarButtonItem.Name = "updateConnInfoBarButtonItem";
            this.updateConnInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateConnInfoBarButtonItem_ItemClick);
            // 
            // updateDBBarButtonItem
            // 
            this.updateDBBarButtonItem.Caption = "Veritabanını Güncelle";
            this.updateDBBarButtonItem.Id = 2;
            this.updateDBBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.process;
            this.updateDBBarButtonItem.Name = "updateDBBarButtonItem";
            this.updateDBBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateDBBarButtonItem_ItemClick);
            // 
            // autoTransferBarButtonItem
            // 
            this.autoTransferBarButtonItem.Caption = "Otomatik Transfer";
            this.autoTransferBarButtonItem.Id = 3;
            this.autoTransferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.tiger_process;
            this.autoTransferBarButtonItem.Name = "autoTransferBarButtonItem";
            this.autoTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoTransferBarButtonItem_ItemClick);
            // 
            // sendMailBarButtonItem
            // 
            this.sendMailBarButtonItem.Caption = "Otomatik Mail Ayarları";
            this.sendMailBarButtonItem.Id = 4;
            this.sendMailBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sendMailBarButtonItem.ImageOptions.Image")));
            this.sendMailBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("sendMailBarButtonItem.ImageOptions.LargeImage")));
            this.sendMailBarButtonItem.Name = "sendMailBarButtonItem";
            this.sendMailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sendMailBarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Port Bilgilisini Güncelle";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // autoPrintBarButtonItem
            // 
            this.autoPrintBarButtonItem.Caption = "Otomatik Yazdrıma Servisi";
            this.autoPrintBarButtonItem.Id = 6;
            this.autoPrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.process32;
            this.autoPrintBarButtonItem.Name = "autoPrintBarButtonItem";
            this.autoPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoPrintBarButtonItem_ItemClick);
            // 
            // barcodeConfigBarButtonItem
            // 
            this.barcodeConfigBarButtonItem.Caption = "Barkod Yapılandırma";
            this.barcodeConfigBarButtonItem.Id = 7;
            this.barcodeConfigBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.barcode_process;
            this.barcodeConfigBarButtonItem.Name = "barcodeConfigBarButtonItem";
            this.barcodeConfigBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcodeConfigBarButtonItem_ItemClick);
            // 
            // resetDataBarButtonItem
            // 
            this.resetDataBarButtonItem.Caption = "Data Sıfırla";
            this.resetDataBarButtonItem.Id = 8;
            this.resetDataBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.waste;
            this.resetDataBarButtonItem.Name = "resetDataBarButtonItem";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // dataResetBarButtonItem
            // 
            this.dataResetBarButtonItem.Caption = "Data Sıfırla";
            this.dataResetBarButtonItem.Id = 11;
            this.dataResetBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.waste;
            this.dataResetBarButtonItem.Name = "dataResetBarButtonItem";
            this.dataResetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.dataResetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dataResetBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.updateConnInfoBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.updateDBBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.dataResetBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.autoTransferBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.sendMailBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.autoPrintBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Ayarlar";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barcodeConfigBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Yapılandırma";
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.licenseGroupControl);
            this.detailPanelControl.Controls.Add(this.connetionInfoGroupControl);
            this.detailPanelControl.Controls.Add(this.logoLgSettingGroupControl);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(625, 256);
            this.detailPanelControl.TabIndex = 0;
            // 
            // licenseGroupControl
            // 
            this.licenseGroupControl.Controls.Add(this.erpPictureEdit);
            this.licenseGroupControl.Controls.Add(this.licenseTypeValLabelControl);
            this.licenseGroupControl.Controls.Add(this.labelControl10);
            this.licenseGroupControl.Controls.Add(this.labelControl6);
            this.licenseGroupControl.Controls.Add(this.deviceLicenseCountValLabelControl);
            this.licenseGroupControl.Controls.Add(this.labelControl9);
            this.licenseGroupControl.Controls.Add(this.labelControl3);
            this.licenseGroupControl.Location = new System.Drawing.Point(8, 166);
            this.licenseGroupControl.Name = "licenseGroupControl";
            this.licenseGroupControl.Size = new System.Drawing.Size(608, 82);
            this.licenseGroupControl.TabIndex = 2;
            this.licenseGroupControl.Text = "Lisans Bilgileri";
            // 
            // erpPictureEdit
            // 
            this.erpPictureEdit.Location = new System.Drawing.Point(500, 26);
            this.erpPictureEdit.Name = "erpPictureEdit";
            this.erpPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.erpPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.erpPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.erpPictureEdit.Properties.NullText = " ";
            this.erpPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.erpPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.erpPictureEdit.Size = new System.Drawing.Size(100, 47);
            this.erpPictureEdit.TabIndex = 6;
            // 
            // licenseTypeValLabelControl
            // 
            this.licenseTypeValLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LICENSETYPE", true));
            this.licenseTypeValLabelControl.Location = new System.Drawing.Point(118, 34);
            this.licenseTypeValLabelControl.Name = "licenseTypeValLabelControl";
            this.licenseTypeValLabelControl.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.licenseTypeValLabelControl.Size = new System.Drawing.Size(9, 13);
            this.licenseTypeValLabelControl.TabIndex = 1;
            this.licenseTypeValLabelControl.Text = "?";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(110, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(4, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = ":";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(110, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(4, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = ":";
            // 
            // deviceLicenseCountValLabelControl
            // 
            this.deviceLicenseCountValLabelControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DEVICECOUNT", true));
            this.deviceLicenseCountValLabelControl.Location = new System.Drawing.Point(118, 59);
            this.deviceLicenseCountValLabelControl.Name = "deviceLicenseCountValLabelControl";
            this.deviceLicenseCountValLabelControl.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.deviceLicenseCountValLabelControl.Size = new System.Drawing.Size(14, 13);
            this.deviceLicenseCountValLabelControl.TabIndex = 3;
            this.deviceLicenseCountValLabelControl.Text = "??";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Lisanslı Cihaz Sayısı";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Lisans Türü";
            // 
            // connetionInfoGroupControl
            // 
            this.connetionInfoGroupControl.Controls.Add(this.labelControl8);
            this.connetionInfoGroupControl.Controls.Add(this.labelControl5);
            this.connetionInfoGroupControl.Controls.Add(this.erpLabelControl);
            this.connetionInfoGroupControl.Controls.Add(this.deysDbTextEdit);
            this.connetionInfoGroupControl.Controls.Add(this.labelControl4);
            this.connetionInfoGroupControl.Controls.Add(this.logoDbTextEdit);
            this.connetionInfoGroupControl.Controls.Add(this.passTextEdit);
            this.connetionInfoGroupControl.Controls.Add(this.serverTextEdit);
            this.connetionInfoGroupControl.Controls.Add(this.userTextEdit);
            this.connetionInfoGroupControl.Controls.Add(this.labelControl2);
            this.connetionInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.connetionInfoGroupControl.Name = "connetionInfoGroupControl";
            this.connetionInfoGroupControl.Size = new System.Drawing.Size(326, 152);
            this.connetionInfoGroupControl.TabIndex = 0;
            this.connetionInfoGroupControl.Text = "Bağlantı Bilgileri";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 127);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Deys Veritabanı";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Şifre";
            // 
            // erpLabelControl
            // 
            this.erpLabelControl.Location = new System.Drawing.Point(8, 103);
            this.erpLabelControl.Name = "erpLabelControl";
            this.erpLabelControl.Size = new System.Drawing.Size(48, 13);
            this.erpLabelControl.TabIndex = 6;
            this.erpLabelControl.Text = "Veritabanı";
            // 
            // deysDbTextEdit
            // 
            this.deysDbTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DEYSDB", true));
            this.deysDbTextEdit.EditValue = "";
            this.deysDbTextEdit.Location = new System.Drawing.Point(118, 124);
            this.deysDbTextEdit.MenuManager = this.ConfigRibbonControl;
            this.deysDbTextEdit.Name = "deysDbTextEdit";
            this.deysDbTextEdit.Properties.ReadOnly = true;
            this.deysDbTextEdit.Size = new System.Drawing.Size(200, 20);
            this.deysDbTextEdit.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Kullanıcı Adı";
            // 
            // logoDbTextEdit
            // 
            this.logoDbTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LOGODB", true));
            this.logoDbTextEdit.Location = new System.Drawing.Point(118, 100);
            this.logoDbTextEdit.MenuManager = this.ConfigRibbonControl;
            this.logoDbTextEdit.Name = "logoDbTextEdit";
            this.logoDbTextEdit.Properties.ReadOnly = true;
            this.logoDbTextEdit.Size = new System.Drawing.Size(200, 20);
            this.logoDbTextEdit.TabIndex = 7;
            // 
            // passTextEdit
            // 
            this.passTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PASSWORD", true));
            this.passTextEdit.Location = new System.Drawing.Point(118, 76);
            this.passTextEdit.MenuManager = this.ConfigRibbonControl;
            this.passTextEdit.Name = "passTextEdit";
            this.passTextEdit.Properties.PasswordChar = '*';
            this.passTextEdit.Properties.ReadOnly = true;
            this.passTextEdit.Size = new System.Drawing.Size(200, 20);
            this.passTextEdit.TabIndex = 5;
            this.passTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passTextEdit_KeyPress);
            // 
            // serverTextEdit
            // 
            this.serverTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SERVER", true));
            this.serverTextEdit.Location = new System.Drawing.Point(118, 28);
            this.serverTextEdit.MenuManager = this.ConfigRibbonControl;
            this.serverTextEdit.Name = "serverTextEdit";
            this.serverTextEdit.Properties.ReadOnly = true;
            this.serverTextEdit.Size = new System.Drawing.Size(200, 20);
            this.serverTextEdit.TabIndex = 1;
            // 
            // userTextEdit
            // 
            this.userTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "USERNAME", true));
            this.userTextEdit.Location = new System.Drawing.Point(118, 52);
            this.userTextEdit.MenuManager = this.ConfigRibbonControl;
            this.userTextEdit.Name = "userTextEdit";
            this.userTextEdit.Properties.ReadOnly = true;
            this.userTextEdit.Size = new System.Drawing.Size(200, 20);
            this.userTextEdit.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Sunucu";
            // 
            // logoLgSettingGroupControl
            // 
            this.logoLgSettingGroupControl.Controls.Add(this.logoCompanyTextEdit);
            this.logoLgSettingGroupControl.Controls.Add(this.logoPeriodTextEdit);
            this.logoLgSettingGroupControl.Controls.Add(this.labelControl7);
            this.logoLgSettingGroupControl.Controls.Add(this.labelControl1);
            this.logoLgSettingGroupControl.Location = new System.Drawing.Point(340, 8);
            this.logoLgSettingGroupControl.Name = "logoLgSettingGroupControl";
            this.logoLgSettingGroupControl.Size = new System.Drawing.Size(276, 152);
            this.logoLgSettingGroupControl.TabIndex = 1;
            this.logoLgSettingGroupControl.Text = "Logo Çalışma Dönemi Bilgileri";
            this.logoLgSettingGroupControl.Visible = false;
            // 
            // logoCompanyTextEdit
            // 
            this.logoCompanyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "COMPANY", true));
            this.logoCompanyTextEdit.Location = new System.Drawing.Point(118, 28);
            this.logoCompanyTextEdit.MenuManager = this.ConfigRibbonControl;
            this.logoCompanyTextEdit.Name = "logoCompanyTextEdit";
            this.logoCompanyTextEdit.Properties.ReadOnly = true;
            this.logoCompanyTextEdit.Size = new System.Drawing.Size(150, 20);
            this.logoCompanyTextEdit.TabIndex = 1;
            // 
            // logoPeriodTextEdit
            // 
            this.logoPeriodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PERIOD", true));
            this.logoPeriodTextEdit.Location = new System.Drawing.Point(118, 52);
            this.logoPeriodTextEdit.MenuManager = this.ConfigRibbonControl;
            this.logoPeriodTextEdit.Name = "logoPeriodTextEdit";
            this.logoPeriodTextEdit.Properties.ReadOnly = true;
            this.logoPeriodTextEdit.Size = new System.Drawing.Size(150, 20);
            this.logoPeriodTextEdit.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Dönem Nu.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Firma Nu.";
            // 
            // SystemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 351);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.ConfigRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(738, 465);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(635, 383);
            this.Name = "SystemForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deys System";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SystemForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.licenseGroupControl)).EndInit();
            this.licenseGroupControl.ResumeLayout(false);
            this.licenseGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connetionInfoGroupControl)).EndInit();
            this.connetionInfoGroupControl.ResumeLayout(false);
            this.connetionInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deysDbTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDbTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoLgSettingGroupControl)).EndInit();
            this.logoLgSettingGroupControl.ResumeLayout(false);
            this.logoLgSettingGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoCompanyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPeriodTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ConfigRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem updateConnInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem updateDBBarButtonItem;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl logoLgSettingGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl connetionInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl licenseGroupControl;
        private DevExpress.XtraEditors.TextEdit logoDbTextEdit;
        private DevExpress.XtraEditors.TextEdit serverTextEdit;
        private DevExpress.XtraEditors.TextEdit passTextEdit;
        private DevExpress.XtraEditors.TextEdit userTextEdit;
        private DevExpress.XtraEditors.LabelControl erpLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit deysDbTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl deviceLicenseCountValLabelControl;
        private DevExpress.XtraEditors.LabelControl licenseTypeValLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit logoCompanyTextEdit;
        private DevExpress.XtraEditors.TextEdit logoPeriodTextEdit;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraBars.BarButtonItem autoTransferBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem sendMailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem autoPrintBarButtonItem;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit erpPictureEdit;
        private DevExpress.XtraBars.BarButtonItem barcodeConfigBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem resetDataBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem dataResetBarButtonItem;
    }
}
