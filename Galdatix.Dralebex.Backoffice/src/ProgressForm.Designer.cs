namespace Galdatix.Dralebex.Backoffice
{
    partial class ProgressForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.rateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.EditValue = 1;
            this.progressBarControl.Location = new System.Drawing.Point(8, 28);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Minimum = 1;
            this.progressBarControl.Size = new System.Drawing.Size(323, 25);
            this.progressBarControl.TabIndex = 0;
            // 
            // rateLabelControl
            // 
            this.rateLabelControl.Location = new System.Drawing.Point(8, 8);
            this.rateLabelControl.Name = "rateLabelControl";
            this.rateLabelControl.Size = new System.Drawing.Size(63, 13);
            this.rateLabelControl.TabIndex = 1;
            this.rateLabelControl.Text = "labelControl1";
            // 
            // infoLabelControl
            // 
            this.infoLabelControl.Location = new System.Drawing.Point(8, 65);
            this.infoLabelControl.Name = "infoLabelControl";
            this.infoLabelControl.Size = new System.Drawing.Size(63, 13);
            this.infoLabelControl.TabIndex = 2;
            this.infoLabelControl.Text = "labelControl2";
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 89);
            this.Controls.Add(this.infoLabelControl);
            this.Controls.Add(this.rateLabelControl);
            this.Controls.Add(this.progressBarControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(363, 128);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(363, 128);
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processing...";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl rateLabelControl;
        private DevExpress.XtraEditors.LabelControl infoLabelControl;
    }
}
