namespace Galdatix.Dralebex.Backoffice
{
    partial class DemandOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFULFILLMENTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCHNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fulfillmentTypeRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lineBranchRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lineSourceindexRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.demandInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.employeeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.employeeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATE_", true));
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAMOUNT,
            this.colFULFILLMENTNAME,
            this.colBRANCHNAME,
            this.colSOURCENAME});
            this.orderLineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fulfillmentTypeRepositoryItemLookUpEdit,
            this.lineBranchRepositoryItemLookUpEdit,
            this.lineSourceindexRepositoryItemLookUpEdit});
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 4;
            // 
            // colFULFILLMENTNAME
            // 
            this.colFULFILLMENTNAME.Caption = "Karşılama Şekli";
            this.colFULFILLMENTNAME.FieldName = "FULFILLMENTNAME";
            this.colFULFILLMENTNAME.Name = "colFULFILLMENTNAME";
            this.colFULFILLMENTNAME.Visible = true;
            this.colFULFILLMENTNAME.VisibleIndex = 5;
            // 
            // colBRANCHNAME
            // 
            this.colBRANCHNAME.Caption = "Karşılayan İşyeri";
            this.colBRANCHNAME.FieldName = "BRANCHNAME";
            this.colBRANCHNAME.Name = "colBRANCHNAME";
            this.colBRANCHNAME.Visible = true;
            this.colBRANCHNAME.VisibleIndex = 6;
            // 
            // colSOURCENAME
            // 
            this.colSOURCENAME.Caption = "Karşılayan Ambar";
            this.colSOURCENAME.FieldName = "SOURCENAME";
            this.colSOURCENAME.Name = "colSOURCENAME";
            this.colSOURCENAME.Visible = true;
            this.colSOURCENAME.VisibleIndex = 7;
            // 
            // fulfillmentTypeRepositoryItemLookUpEdit
            // 
            this.fulfillmentTypeRepositoryItemLookUpEdit.DisplayMember = "NAME";
            this.fulfillmentTypeRepositoryItemLookUpEdit.Name = "fulfillmentTypeRepositoryItemLookUpEdit";
            this.fulfillmentTypeRepositoryItemLookUpEdit.NullText = "";
            this.fulfillmentTypeRepositoryItemLookUpEdit.ValueMember = "NAME";
            this.fulfillmentTypeRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.fulfillmentTypeRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // lineBranchRepositoryItemLookUpEdit
            // 
            this.lineBranchRepositoryItemLookUpEdit.DisplayMember = "NAME";
            this.lineBranchRepositoryItemLookUpEdit.Name = "lineBranchRepositoryItemLookUpEdit";
            this.lineBranchRepositoryItemLookUpEdit.NullText = "";
            this.lineBranchRepositoryItemLookUpEdit.ValueMember = "NAME";
            this.lineBranchRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lineBranchRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // lineSourceindexRepositoryItemLookUpEdit
            // 
            this.lineSourceindexRepositoryItemLookUpEdit.DisplayMember = "NAME";
            this.lineSourceindexRepositoryItemLookUpEdit.Name = "lineSourceindexRepositoryItemLookUpEdit";
            this.lineSourceindexRepositoryItemLookUpEdit.NullText = "";
            this.lineSourceindexRepositoryItemLookUpEdit.ValueMember = "NAME";
            this.lineSourceindexRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lineSourceindexRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // demandInfoGroupControl
            // 
            this.demandInfoGroupControl.Controls.Add(this.employeeLabelControl);
            this.demandInfoGroupControl.Controls.Add(this.employeeLookUpEdit);
            this.demandInfoGroupControl.Controls.Add(this.autoTransferCheckEdit);
            this.demandInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.demandInfoGroupControl.Name = "demandInfoGroupControl";
            this.demandInfoGroupControl.Size = new System.Drawing.Size(260, 106);
            this.demandInfoGroupControl.Text = "Talep Bilgileri";
            this.headerPanelControl.Controls.Add(this.demandInfoGroupControl);
            // 
            // employeeLabelControl
            // 
            this.employeeLabelControl.Location = new System.Drawing.Point(8, 31);
            this.employeeLabelControl.Name = "employeeLabelControl";
            this.employeeLabelControl.Text = "Talep Eden";
            // 
            // employeeLookUpEdit
            // 
            this.employeeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "LGEMPLOYEEREF", true));
            this.employeeLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.employeeLookUpEdit.Name = "employeeLookUpEdit";
            this.employeeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı")});
            this.employeeLookUpEdit.Properties.DataSource = this.employeeBindingSource;
            this.employeeLookUpEdit.Properties.DisplayMember = "NAME";
            this.employeeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.employeeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.employeeLookUpEdit.Size = new System.Drawing.Size(160, 20);
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(8, 54);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Aktarım";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(240, 19);
            // 
            // DemandOrderDetailForm
            // 
            this.Name = "DemandOrderDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colFULFILLMENTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCHNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSOURCENAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fulfillmentTypeRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lineBranchRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lineSourceindexRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.GroupControl demandInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl employeeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit employeeLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private System.Windows.Forms.BindingSource employeeBindingSource;
    }
}
