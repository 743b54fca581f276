namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationTransferFromExcelDialogForm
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
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.transferButton = new DevExpress.XtraEditors.SimpleButton();
            this.excelFileGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sheetNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelFileGroupControl)).BeginInit();
            this.excelFileGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheetNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.cancelButton);
            this.detailPanelControl.Controls.Add(this.transferButton);
            this.detailPanelControl.Controls.Add(this.excelFileGroupControl);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 0);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(551, 129);
            this.detailPanelControl.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(443, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Vazgeç";
            // 
            // transferButton
            // 
            this.transferButton.Location = new System.Drawing.Point(362, 96);
            this.transferButton.Name = "transferButton";
            this.transferButton.Size = new System.Drawing.Size(75, 23);
            this.transferButton.TabIndex = 1;
            this.transferButton.Text = "Aktar";
            this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
            // 
            // excelFileGroupControl
            // 
            this.excelFileGroupControl.Controls.Add(this.sheetNameTextEdit);
            this.excelFileGroupControl.Controls.Add(this.pathButtonEdit);
            this.excelFileGroupControl.Controls.Add(this.label2);
            this.excelFileGroupControl.Controls.Add(this.label1);
            this.excelFileGroupControl.Location = new System.Drawing.Point(8, 8);
            this.excelFileGroupControl.Name = "excelFileGroupControl";
            this.excelFileGroupControl.Size = new System.Drawing.Size(518, 80);
            this.excelFileGroupControl.TabIndex = 0;
            this.excelFileGroupControl.Text = "Excel Dosyası";
            // 
            // sheetNameTextEdit
            // 
            this.sheetNameTextEdit.EditValue = "Sheet";
            this.sheetNameTextEdit.Location = new System.Drawing.Point(110, 52);
            this.sheetNameTextEdit.Name = "sheetNameTextEdit";
            this.sheetNameTextEdit.Size = new System.Drawing.Size(400, 20);
            this.sheetNameTextEdit.TabIndex = 10;
            // 
            // pathButtonEdit
            // 
            this.pathButtonEdit.Location = new System.Drawing.Point(110, 28);
            this.pathButtonEdit.Name = "pathButtonEdit";
            this.pathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pathButtonEdit.Size = new System.Drawing.Size(400, 20);
            this.pathButtonEdit.TabIndex = 9;
            this.pathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pathButtonEdit_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Sayfa Adı";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Dosya Yolu";
            // 
            // LocationTransferFromExcelDialogForm
            // 
            this.AcceptButton = this.transferButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(551, 129);
            this.Controls.Add(this.detailPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocationTransferFromExcelDialogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel'den Lokasyon Aktarımı";
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelFileGroupControl)).EndInit();
            this.excelFileGroupControl.ResumeLayout(false);
            this.excelFileGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheetNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl excelFileGroupControl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton transferButton;
        private DevExpress.XtraEditors.TextEdit sheetNameTextEdit;
        private DevExpress.XtraEditors.ButtonEdit pathButtonEdit;
    }
}
