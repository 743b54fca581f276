namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportParameterForm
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
            this.parameterPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.acceptSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.parameterPanelControl)).BeginInit();
            this.parameterPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameterPanelControl
            // 
            this.parameterPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.parameterPanelControl.Controls.Add(this.cancelSimpleButton);
            this.parameterPanelControl.Controls.Add(this.acceptSimpleButton);
            this.parameterPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterPanelControl.Location = new System.Drawing.Point(0, 0);
            this.parameterPanelControl.Name = "parameterPanelControl";
            this.parameterPanelControl.Size = new System.Drawing.Size(170, 40);
            this.parameterPanelControl.TabIndex = 2;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(87, 8);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 24);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Vazgeç";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // acceptSimpleButton
            // 
            this.acceptSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.acceptSimpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptSimpleButton.Location = new System.Drawing.Point(8, 8);
            this.acceptSimpleButton.Name = "acceptSimpleButton";
            this.acceptSimpleButton.Size = new System.Drawing.Size(75, 24);
            this.acceptSimpleButton.TabIndex = 5;
            this.acceptSimpleButton.Text = "Tamam";
            this.acceptSimpleButton.Click += new System.EventHandler(this.acceptSimpleButton_Click);
            // 
            // ReportParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(170, 40);
            this.Controls.Add(this.parameterPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportParameterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametreler";
            ((System.ComponentModel.ISupportInitialize)(this.parameterPanelControl)).EndInit();
            this.parameterPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl parameterPanelControl;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton acceptSimpleButton;
    }
}
