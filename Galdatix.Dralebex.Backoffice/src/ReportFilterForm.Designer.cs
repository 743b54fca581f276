namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportFilterForm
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
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.selectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.acceptSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.filterLabelControl);
            this.definitionDetailPanelControl.Controls.Add(this.selectSimpleButton);
            this.definitionDetailPanelControl.Controls.Add(this.saveSimpleButton);
            this.definitionDetailPanelControl.Controls.Add(this.cancelSimpleButton);
            this.definitionDetailPanelControl.Controls.Add(this.acceptSimpleButton);
            this.definitionDetailPanelControl.Controls.Add(this.filterControl);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(464, 326);
            this.definitionDetailPanelControl.TabIndex = 2;
            // 
            // filterLabelControl
            // 
            this.filterLabelControl.Location = new System.Drawing.Point(66, 300);
            this.filterLabelControl.Name = "filterLabelControl";
            this.filterLabelControl.Size = new System.Drawing.Size(0, 13);
            this.filterLabelControl.TabIndex = 9;
            // 
            // selectSimpleButton
            // 
            this.selectSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.selectSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.selectSimpleButton.Location = new System.Drawing.Point(8, 294);
            this.selectSimpleButton.Name = "selectSimpleButton";
            this.selectSimpleButton.Size = new System.Drawing.Size(24, 24);
            this.selectSimpleButton.TabIndex = 7;
            this.selectSimpleButton.ToolTip = "Kayıtlı Filtre Seç";
            this.selectSimpleButton.Click += new System.EventHandler(this.selectSimpleButton_Click);
            // 
            // saveSimpleButton
            // 
            this.saveSimpleButton.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save1;
            this.saveSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.saveSimpleButton.Location = new System.Drawing.Point(36, 294);
            this.saveSimpleButton.Name = "saveSimpleButton";
            this.saveSimpleButton.Size = new System.Drawing.Size(24, 24);
            this.saveSimpleButton.TabIndex = 8;
            this.saveSimpleButton.ToolTip = "Filtreyi Hatırla";
            this.saveSimpleButton.Visible = false;
            this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(381, 294);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 24);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Vazgeç";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // acceptSimpleButton
            // 
            this.acceptSimpleButton.Location = new System.Drawing.Point(302, 294);
            this.acceptSimpleButton.Name = "acceptSimpleButton";
            this.acceptSimpleButton.Size = new System.Drawing.Size(75, 24);
            this.acceptSimpleButton.TabIndex = 5;
            this.acceptSimpleButton.Text = "Tamam";
            this.acceptSimpleButton.Click += new System.EventHandler(this.acceptSimpleButton_Click);
            // 
            // filterControl
            // 
            this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterControl.LevelIndent = 40;
            this.filterControl.Location = new System.Drawing.Point(0, 0);
            this.filterControl.Name = "filterControl";
            this.filterControl.ShowGroupCommandsIcon = true;
            this.filterControl.ShowOperandTypeIcon = true;
            this.filterControl.Size = new System.Drawing.Size(464, 287);
            this.filterControl.TabIndex = 1;
            this.filterControl.FilterStringChanged += new System.EventHandler(this.filterControl_FilterStringChanged);
            // 
            // ReportFilterForm
            // 
            this.AcceptButton = this.acceptSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(464, 326);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(480, 365);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(474, 358);
            this.Name = "ReportFilterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrele";
            this.Load += new System.EventHandler(this.ReportFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            this.definitionDetailPanelControl.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
        private DevExpress.XtraEditors.SimpleButton selectSimpleButton;
        private DevExpress.XtraEditors.SimpleButton saveSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton acceptSimpleButton;
        private DevExpress.XtraEditors.FilterControl filterControl;
        private DevExpress.XtraEditors.LabelControl filterLabelControl;
    }
}
