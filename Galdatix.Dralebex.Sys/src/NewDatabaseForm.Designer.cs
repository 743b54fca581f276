namespace Galdatix.Dralebex.Sys
{
    partial class NewDatabaseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewDatabaseForm));
            this.lgsettingDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.databaseInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.databseInfoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serverTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.databaseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lgsettingMessageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.saveAndNextButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lgsettingDetailPanelControl)).BeginInit();
            this.lgsettingDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseInfosPanelControl)).BeginInit();
            this.databaseInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lgsettingDetailPanelControl
            // 
            this.lgsettingDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lgsettingDetailPanelControl.Controls.Add(this.labelControl2);
            this.lgsettingDetailPanelControl.Controls.Add(this.databaseInfosPanelControl);
            this.lgsettingDetailPanelControl.Controls.Add(this.lgsettingMessageLabelControl);
            this.lgsettingDetailPanelControl.Controls.Add(this.saveAndNextButton);
            this.lgsettingDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lgsettingDetailPanelControl.Location = new System.Drawing.Point(0, 0);
            this.lgsettingDetailPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lgsettingDetailPanelControl.Name = "lgsettingDetailPanelControl";
            this.lgsettingDetailPanelControl.Size = new System.Drawing.Size(712, 333);
            this.lgsettingDetailPanelControl.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(14, 13);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(683, 79);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Deys veri tabanı daha önce oluşturulmuş.<br><color=black>Yeni bir veri tabanı ile ç" +
    "alışmak istiyorsanız aşağıa bilgilerini giriniz.</color>";
            // 
            // databaseInfosPanelControl
            // 
            this.databaseInfosPanelControl.Controls.Add(this.labelControl5);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl4);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl6);
            this.databaseInfosPanelControl.Controls.Add(this.databseInfoLabelControl);
            this.databaseInfosPanelControl.Controls.Add(this.labelControl1);
            this.databaseInfosPanelControl.Controls.Add(this.serverTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.userNameTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.databaseNameTextEdit);
            this.databaseInfosPanelControl.Controls.Add(this.passwordTextEdit);
            this.databaseInfosPanelControl.Location = new System.Drawing.Point(14, 100);
            this.databaseInfosPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.databaseInfosPanelControl.Name = "databaseInfosPanelControl";
            this.databaseInfosPanelControl.Size = new System.Drawing.Size(684, 164);
            this.databaseInfosPanelControl.TabIndex = 28;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 41);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 16);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Sunucu";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 70);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 16);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Kullanıcı Adı";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 100);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 16);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Şifre";
            // 
            // databseInfoLabelControl
            // 
            this.databseInfoLabelControl.Location = new System.Drawing.Point(142, 14);
            this.databseInfoLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.databseInfoLabelControl.Name = "databseInfoLabelControl";
            this.databseInfoLabelControl.Size = new System.Drawing.Size(215, 16);
            this.databseInfoLabelControl.TabIndex = 1;
            this.databseInfoLabelControl.Text = "Lütfen yeni veritabanı bilgilerini giriniz";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 129);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Veritabanı";
            // 
            // serverTextEdit
            // 
            this.serverTextEdit.Location = new System.Drawing.Point(142, 37);
            this.serverTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.serverTextEdit.Name = "serverTextEdit";
            this.serverTextEdit.Properties.MaxLength = 100;
            this.serverTextEdit.Properties.ReadOnly = true;
            this.serverTextEdit.Size = new System.Drawing.Size(408, 22);
            this.serverTextEdit.TabIndex = 3;
            // 
            // userNameTextEdit
            // 
            this.userNameTextEdit.Location = new System.Drawing.Point(142, 66);
            this.userNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Properties.MaxLength = 100;
            this.userNameTextEdit.Properties.ReadOnly = true;
            this.userNameTextEdit.Size = new System.Drawing.Size(408, 22);
            this.userNameTextEdit.TabIndex = 5;
            // 
            // databaseNameTextEdit
            // 
            this.databaseNameTextEdit.EditValue = "";
            this.databaseNameTextEdit.Location = new System.Drawing.Point(142, 126);
            this.databaseNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.databaseNameTextEdit.Name = "databaseNameTextEdit";
            this.databaseNameTextEdit.Properties.MaxLength = 100;
            this.databaseNameTextEdit.Size = new System.Drawing.Size(408, 22);
            this.databaseNameTextEdit.TabIndex = 9;
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(142, 96);
            this.passwordTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.MaxLength = 100;
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Properties.ReadOnly = true;
            this.passwordTextEdit.Size = new System.Drawing.Size(408, 22);
            this.passwordTextEdit.TabIndex = 7;
            // 
            // lgsettingMessageLabelControl
            // 
            this.lgsettingMessageLabelControl.Appearance.Options.UseTextOptions = true;
            this.lgsettingMessageLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lgsettingMessageLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lgsettingMessageLabelControl.Location = new System.Drawing.Point(9, 528);
            this.lgsettingMessageLabelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lgsettingMessageLabelControl.Name = "lgsettingMessageLabelControl";
            this.lgsettingMessageLabelControl.Size = new System.Drawing.Size(485, 28);
            this.lgsettingMessageLabelControl.TabIndex = 26;
            // 
            // saveAndNextButton
            // 
            this.saveAndNextButton.Location = new System.Drawing.Point(537, 282);
            this.saveAndNextButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveAndNextButton.Name = "saveAndNextButton";
            this.saveAndNextButton.Size = new System.Drawing.Size(163, 28);
            this.saveAndNextButton.TabIndex = 11;
            this.saveAndNextButton.Text = "Kaydet && &Devam";
            this.saveAndNextButton.Click += new System.EventHandler(this.saveAndNextButton_Click);
            // 
            // NewDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 333);
            this.Controls.Add(this.lgsettingDetailPanelControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewDatabaseForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeni Veritabanı Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.lgsettingDetailPanelControl)).EndInit();
            this.lgsettingDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseInfosPanelControl)).EndInit();
            this.databaseInfosPanelControl.ResumeLayout(false);
            this.databaseInfosPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl lgsettingDetailPanelControl;
        private DevExpress.XtraEditors.TextEdit serverTextEdit;
        private DevExpress.XtraEditors.LabelControl lgsettingMessageLabelControl;
        private DevExpress.XtraEditors.SimpleButton saveAndNextButton;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl databseInfoLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.TextEdit databaseNameTextEdit;
        private DevExpress.XtraEditors.PanelControl databaseInfosPanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
