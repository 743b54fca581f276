namespace Galdatix.Dralebex.Backoffice
{
    partial class ProductionOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.parametersGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.customerSerialNumberEntryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.packingTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.packingTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.packingTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPrintBarButtonItem
            // 
            this.labelPrintBarButtonItem.Caption = "Etiket Yazdır";
            this.labelPrintBarButtonItem.Id = 5;
            this.labelPrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_print;
            this.labelPrintBarButtonItem.Name = "labelPrintBarButtonItem";
            this.labelPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelPrintBarButtonItem_ItemClick);
            this.detailRibbonControl.Items.Add(this.labelPrintBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.labelPrintBarButtonItem);
            // 
            // parametersGroupControl
            // 
            this.parametersGroupControl.Controls.Add(this.autoTransferCheckEdit);
            this.parametersGroupControl.Controls.Add(this.customerSerialNumberEntryCheckEdit);
            this.parametersGroupControl.Controls.Add(this.packingTypeLabelControl);
            this.parametersGroupControl.Controls.Add(this.packingTypeLookUpEdit);
            this.parametersGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.parametersGroupControl.Name = "parametersGroupControl";
            this.parametersGroupControl.Size = new System.Drawing.Size(260, 106);
            this.parametersGroupControl.Text = "Parametreler";
            this.headerPanelControl.Controls.Add(this.parametersGroupControl);
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(8, 26);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Aktarım";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(240, 19);
            // 
            // customerSerialNumberEntryCheckEdit
            // 
            this.customerSerialNumberEntryCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISCSNOENTRY", true));
            this.customerSerialNumberEntryCheckEdit.Location = new System.Drawing.Point(8, 48);
            this.customerSerialNumberEntryCheckEdit.Name = "customerSerialNumberEntryCheckEdit";
            this.customerSerialNumberEntryCheckEdit.Properties.Caption = "Müşteri Seri No Girişi";
            this.customerSerialNumberEntryCheckEdit.Size = new System.Drawing.Size(240, 19);
            // 
            // packingTypeLabelControl
            // 
            this.packingTypeLabelControl.Location = new System.Drawing.Point(10, 77);
            this.packingTypeLabelControl.Name = "packingTypeLabelControl";
            this.packingTypeLabelControl.Text = "Paketleme";
            // 
            // packingTypeLookUpEdit
            // 
            this.packingTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PACKINGTYPE", true));
            this.packingTypeLookUpEdit.Location = new System.Drawing.Point(90, 74);
            this.packingTypeLookUpEdit.Name = "packingTypeLookUpEdit";
            this.packingTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Paketleme")});
            this.packingTypeLookUpEdit.Properties.DataSource = this.packingTypeBindingSource;
            this.packingTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.packingTypeLookUpEdit.Properties.ValueMember = "Value";
            this.packingTypeLookUpEdit.Size = new System.Drawing.Size(160, 20);
            // 
            // ProductionOrderDetailForm
            // 
            this.Name = "ProductionOrderDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem labelPrintBarButtonItem;
        private DevExpress.XtraEditors.GroupControl parametersGroupControl;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private DevExpress.XtraEditors.CheckEdit customerSerialNumberEntryCheckEdit;
        private DevExpress.XtraEditors.LabelControl packingTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit packingTypeLookUpEdit;
        private System.Windows.Forms.BindingSource packingTypeBindingSource;
    }
}
