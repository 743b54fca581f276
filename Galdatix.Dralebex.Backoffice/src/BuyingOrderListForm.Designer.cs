namespace Galdatix.Dralebex.Backoffice {
    partial class BuyingOrderListForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Galdatix.Dralebex.Backoffice.ButtonPlaceholder buttonPlaceholder1 = new Galdatix.Dralebex.Backoffice.ButtonPlaceholder();
            Galdatix.Dralebex.Backoffice.ButtonPlaceholder buttonPlaceholder2 = new Galdatix.Dralebex.Backoffice.ButtonPlaceholder();
            Galdatix.Dralebex.Backoffice.ButtonPlaceholder buttonPlaceholder3 = new Galdatix.Dralebex.Backoffice.ButtonPlaceholder();
            Galdatix.Dralebex.Backoffice.ButtonPlaceholder buttonPlaceholder4 = new Galdatix.Dralebex.Backoffice.ButtonPlaceholder();
            this.xtcReportDesign = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtcReportDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // frmForm
            // 
            this.AccButtonPlaceholders = new Galdatix.Dralebex.Backoffice.ButtonPlaceholder[] {
        buttonPlaceholder1,
        buttonPlaceholder2,
        buttonPlaceholder3,
        buttonPlaceholder4};
            this.ClientSize = new System.Drawing.Size(1194, 556);
            // 
            // xtcReportDesign
            // 
            this.xtcReportDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcReportDesign.Location = new System.Drawing.Point(0, 0);
            this.xtcReportDesign.Name = "xtcReportDesign";
            this.xtcReportDesign.Size = new System.Drawing.Size(1194, 556);
            this.xtcReportDesign.TabIndex = 219;
            // 
            // BuyingOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.xtcReportDesign);
            this.Name = "BuyingOrderListForm";
            this.OldBackColor = System.Drawing.SystemColors.Control;
            this.Text = "BuyingOrderListForm";
            this.QueryTitle += new System.Action(this.OrderListForm_QueryTitle);
            ((System.ComponentModel.ISupportInitialize)(this.xtcReportDesign)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcReportDesign;
    }
}
