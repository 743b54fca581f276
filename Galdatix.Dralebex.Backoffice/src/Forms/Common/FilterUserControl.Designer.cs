namespace Galdatix.Dralebex.Backoffice
{
    partial class FilterUserControl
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
            this.captionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.valueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.searchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.valueTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // captionLabelControl
            // 
            this.captionLabelControl.Location = new System.Drawing.Point(6, 9);
            this.captionLabelControl.Name = "captionLabelControl";
            this.captionLabelControl.Size = new System.Drawing.Size(100, 13);
            this.captionLabelControl.TabIndex = 0;
            // 
            // valueTextEdit
            // 
            this.valueTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextEdit.Location = new System.Drawing.Point(112, 6);
            this.valueTextEdit.Name = "valueTextEdit";
            this.valueTextEdit.Size = new System.Drawing.Size(232, 20);
            this.valueTextEdit.TabIndex = 1;
            this.valueTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.valueTextEdit_KeyDown);
            // 
            // searchSimpleButton
            // 
            this.searchSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchSimpleButton.Location = new System.Drawing.Point(350, 5);
            this.searchSimpleButton.Name = "searchSimpleButton";
            this.searchSimpleButton.Size = new System.Drawing.Size(75, 22);
            this.searchSimpleButton.TabIndex = 2;
            this.searchSimpleButton.Text = "Bul";
            this.searchSimpleButton.Click += new System.EventHandler(this.searchSimpleButton_Click);
            // 
            // FilterUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchSimpleButton);
            this.Controls.Add(this.valueTextEdit);
            this.Controls.Add(this.captionLabelControl);
            this.Name = "FilterUserControl";
            this.Size = new System.Drawing.Size(431, 32);
            ((System.ComponentModel.ISupportInitialize)(this.valueTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl captionLabelControl;
        private DevExpress.XtraEditors.TextEdit valueTextEdit;
        private DevExpress.XtraEditors.SimpleButton searchSimpleButton;
    }
}
