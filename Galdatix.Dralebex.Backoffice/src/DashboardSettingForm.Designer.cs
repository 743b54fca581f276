namespace Galdatix.Dralebex.Backoffice
{
    partial class DashboardSettingForm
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
            this.refreshTimeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.refreshTimeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // refreshTimeLabelControl
            // 
            this.refreshTimeLabelControl.Location = new System.Drawing.Point(12, 15);
            this.refreshTimeLabelControl.Name = "refreshTimeLabelControl";
            this.refreshTimeLabelControl.Size = new System.Drawing.Size(120, 13);
            this.refreshTimeLabelControl.Text = "Yenileme Süresi (Dakika)";
            // 
            // refreshTimeSpinEdit
            // 
            this.refreshTimeSpinEdit.Location = new System.Drawing.Point(150, 12);
            this.refreshTimeSpinEdit.Name = "refreshTimeSpinEdit";
            this.refreshTimeSpinEdit.Properties.IsFloatValue = false;
            this.refreshTimeSpinEdit.Properties.MaxValue = 1440;
            this.refreshTimeSpinEdit.Properties.MinValue = 0;
            this.refreshTimeSpinEdit.Size = new System.Drawing.Size(80, 20);
            this.refreshTimeSpinEdit.TabIndex = 0;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(74, 45);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Kaydet";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(155, 45);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Vazgeç";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // DashboardSettingForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(244, 80);
            this.Controls.Add(this.refreshTimeLabelControl);
            this.Controls.Add(this.refreshTimeSpinEdit);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DashboardSettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dashboard Ayarları";
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl refreshTimeLabelControl;
        private DevExpress.XtraEditors.SpinEdit refreshTimeSpinEdit;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
