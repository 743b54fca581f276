namespace Galdatix.Dralebex.Sys
{
    partial class MailSettingsForm
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.mailSettingsRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mailAccountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mailPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.displayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.smtpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.smtpPortSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mailIntervalSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.enableSslCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mailSettingsRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mailAccountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPortSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailIntervalSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableSslCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mailSettingsRibbonControl
            // 
            this.mailSettingsRibbonControl.ExpandCollapseItem.Id = 0;
            this.mailSettingsRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mailSettingsRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.mailSettingsRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mailSettingsRibbonControl.MaxItemId = 3;
            this.mailSettingsRibbonControl.Name = "mailSettingsRibbonControl";
            this.mailSettingsRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.mailSettingsRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mailSettingsRibbonControl.Size = new System.Drawing.Size(480, 95);
            this.mailSettingsRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Sys.Properties.Resources.exit;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.mailAccountTextEdit);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.mailPasswordTextEdit);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.displayNameTextEdit);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.smtpAddressTextEdit);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.smtpPortSpinEdit);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.mailIntervalSpinEdit);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.enableSslCheckEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(480, 235);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mail Adresi";
            // 
            // mailAccountTextEdit
            // 
            this.mailAccountTextEdit.Location = new System.Drawing.Point(200, 20);
            this.mailAccountTextEdit.Name = "mailAccountTextEdit";
            this.mailAccountTextEdit.Properties.MaxLength = 100;
            this.mailAccountTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mailAccountTextEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Mail Şifresi";
            // 
            // mailPasswordTextEdit
            // 
            this.mailPasswordTextEdit.Location = new System.Drawing.Point(200, 50);
            this.mailPasswordTextEdit.Name = "mailPasswordTextEdit";
            this.mailPasswordTextEdit.Properties.MaxLength = 100;
            this.mailPasswordTextEdit.Properties.PasswordChar = '*';
            this.mailPasswordTextEdit.Size = new System.Drawing.Size(250, 20);
            this.mailPasswordTextEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Görünen Ad";
            // 
            // displayNameTextEdit
            // 
            this.displayNameTextEdit.Location = new System.Drawing.Point(200, 80);
            this.displayNameTextEdit.Name = "displayNameTextEdit";
            this.displayNameTextEdit.Properties.MaxLength = 100;
            this.displayNameTextEdit.Size = new System.Drawing.Size(250, 20);
            this.displayNameTextEdit.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Smtp Adresi";
            // 
            // smtpAddressTextEdit
            // 
            this.smtpAddressTextEdit.Location = new System.Drawing.Point(200, 110);
            this.smtpAddressTextEdit.Name = "smtpAddressTextEdit";
            this.smtpAddressTextEdit.Properties.MaxLength = 100;
            this.smtpAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.smtpAddressTextEdit.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Smtp Port";
            // 
            // smtpPortSpinEdit
            // 
            this.smtpPortSpinEdit.Location = new System.Drawing.Point(200, 140);
            this.smtpPortSpinEdit.Name = "smtpPortSpinEdit";
            this.smtpPortSpinEdit.Properties.IsFloatValue = false;
            this.smtpPortSpinEdit.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.smtpPortSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.smtpPortSpinEdit.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 173);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Mail Gönderim Sıklığı";
            // 
            // mailIntervalSpinEdit
            // 
            this.mailIntervalSpinEdit.Location = new System.Drawing.Point(200, 170);
            this.mailIntervalSpinEdit.Name = "mailIntervalSpinEdit";
            this.mailIntervalSpinEdit.Properties.IsFloatValue = false;
            this.mailIntervalSpinEdit.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.mailIntervalSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.mailIntervalSpinEdit.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 203);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "SSL Kullan";
            // 
            // enableSslCheckEdit
            // 
            this.enableSslCheckEdit.Location = new System.Drawing.Point(200, 200);
            this.enableSslCheckEdit.Name = "enableSslCheckEdit";
            this.enableSslCheckEdit.Properties.Caption = "";
            this.enableSslCheckEdit.Size = new System.Drawing.Size(120, 20);
            this.enableSslCheckEdit.TabIndex = 13;
            // 
            // MailSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mailSettingsRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Otomatik Mail Ayarları";
            ((System.ComponentModel.ISupportInitialize)(this.mailSettingsRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mailAccountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPortSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailIntervalSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enableSslCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl mailSettingsRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mailAccountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mailPasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit displayNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit smtpAddressTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit smtpPortSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit mailIntervalSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit enableSslCheckEdit;
    }
}
