namespace Galdatix.Dralebex.Sys
{
    partial class LogoSettingForm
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
            this.components = new System.ComponentModel.Container();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.periodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logoSettingGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.companyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.periodLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.yearValLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoSettingGroupControl)).BeginInit();
            this.logoSettingGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // logoSettingGroupControl
            // 
            this.logoSettingGroupControl.Controls.Add(this.labelControl1);
            this.logoSettingGroupControl.Controls.Add(this.companyLookUpEdit);
            this.logoSettingGroupControl.Controls.Add(this.labelControl2);
            this.logoSettingGroupControl.Controls.Add(this.periodLookUpEdit);
            this.logoSettingGroupControl.Controls.Add(this.labelControl3);
            this.logoSettingGroupControl.Controls.Add(this.yearValLabelControl);
            this.logoSettingGroupControl.Location = new System.Drawing.Point(12, 12);
            this.logoSettingGroupControl.Name = "logoSettingGroupControl";
            this.logoSettingGroupControl.Size = new System.Drawing.Size(490, 130);
            this.logoSettingGroupControl.TabIndex = 0;
            this.logoSettingGroupControl.Text = "Logo Çalışma Dönemi Bilgileri";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Firma Nu.";
            // 
            // companyLookUpEdit
            // 
            this.companyLookUpEdit.Location = new System.Drawing.Point(160, 37);
            this.companyLookUpEdit.Name = "companyLookUpEdit";
            this.companyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.companyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Firma Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Firma Adı")});
            this.companyLookUpEdit.Properties.DataSource = this.companyBindingSource;
            this.companyLookUpEdit.Properties.DisplayMember = "NAME";
            this.companyLookUpEdit.Properties.NullText = "Seçiniz..";
            this.companyLookUpEdit.Properties.ValueMember = "NR";
            this.companyLookUpEdit.Size = new System.Drawing.Size(300, 20);
            this.companyLookUpEdit.TabIndex = 1;
            this.companyLookUpEdit.EditValueChanged += new System.EventHandler(this.companyLookUpEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Dönem Nu.";
            // 
            // periodLookUpEdit
            // 
            this.periodLookUpEdit.Location = new System.Drawing.Point(160, 67);
            this.periodLookUpEdit.Name = "periodLookUpEdit";
            this.periodLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Dönem Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("YEAR", "Çalışma Yılı")});
            this.periodLookUpEdit.Properties.DataSource = this.periodBindingSource;
            this.periodLookUpEdit.Properties.DisplayMember = "NR";
            this.periodLookUpEdit.Properties.NullText = "Seçiniz..";
            this.periodLookUpEdit.Properties.ValueMember = "NR";
            this.periodLookUpEdit.Size = new System.Drawing.Size(300, 20);
            this.periodLookUpEdit.TabIndex = 3;
            this.periodLookUpEdit.EditValueChanged += new System.EventHandler(this.periodLookUpEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Çalışma Yılı";
            // 
            // yearValLabelControl
            // 
            this.yearValLabelControl.Location = new System.Drawing.Point(160, 100);
            this.yearValLabelControl.Name = "yearValLabelControl";
            this.yearValLabelControl.Size = new System.Drawing.Size(120, 13);
            this.yearValLabelControl.TabIndex = 5;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(339, 152);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(163, 28);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Kaydet";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // LogoSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 192);
            this.Controls.Add(this.logoSettingGroupControl);
            this.Controls.Add(this.saveButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogoSettingForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Çalışma Dönemi Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoSettingGroupControl)).EndInit();
            this.logoSettingGroupControl.ResumeLayout(false);
            this.logoSettingGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource companyBindingSource;
        private System.Windows.Forms.BindingSource periodBindingSource;
        private DevExpress.XtraEditors.GroupControl logoSettingGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit companyLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit periodLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl yearValLabelControl;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
