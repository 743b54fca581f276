namespace Galdatix.Dralebex.Backoffice
{
    partial class OrficheDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clientGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.clientCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientDefinitionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.paymentGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.payplanLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.payplanLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.payplanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tradeGroupLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.tradeGroupLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.tradeGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.payplanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeGroupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATE_", true));
            // 
            // orderLineGridView
            // 
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAMOUNT,
            this.colPRICE,
            this.colTOTAL});
            this.orderLineGridControl.RepositoryItems.Add(this.priceRepositoryItemLookUpEdit);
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
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 5;
            // 
            // colTOTAL
            // 
            this.colTOTAL.Caption = "Tutar";
            this.colTOTAL.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL.FieldName = "TOTAL";
            this.colTOTAL.Name = "colTOTAL";
            this.colTOTAL.OptionsColumn.AllowEdit = false;
            this.colTOTAL.Visible = true;
            this.colTOTAL.VisibleIndex = 6;
            // 
            // priceRepositoryItemLookUpEdit
            // 
            this.priceRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Fiyat Tanımı"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRICE", "Fiyat"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURCODE", "Döviz")});
            this.priceRepositoryItemLookUpEdit.DisplayMember = "PRICE";
            this.priceRepositoryItemLookUpEdit.Name = "priceRepositoryItemLookUpEdit";
            this.priceRepositoryItemLookUpEdit.NullText = "";
            this.priceRepositoryItemLookUpEdit.ValueMember = "PRICE";
            this.priceRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.priceRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // clientGroupControl
            // 
            this.clientGroupControl.Controls.Add(this.clientCodeLabelControl);
            this.clientGroupControl.Controls.Add(this.clientCodeButtonEdit);
            this.clientGroupControl.Controls.Add(this.clientDefinitionLabelControl);
            this.clientGroupControl.Controls.Add(this.clientDefinitionButtonEdit);
            this.clientGroupControl.Controls.Add(this.autoTransferCheckEdit);
            this.clientGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.clientGroupControl.Name = "clientGroupControl";
            this.clientGroupControl.Size = new System.Drawing.Size(300, 106);
            this.clientGroupControl.Text = "Cari Hesap Bilgileri";
            this.headerPanelControl.Controls.Add(this.clientGroupControl);
            // 
            // clientCodeLabelControl
            // 
            this.clientCodeLabelControl.Location = new System.Drawing.Point(10, 29);
            this.clientCodeLabelControl.Name = "clientCodeLabelControl";
            this.clientCodeLabelControl.Text = "Kodu";
            // 
            // clientCodeButtonEdit
            // 
            this.clientCodeButtonEdit.Location = new System.Drawing.Point(90, 26);
            this.clientCodeButtonEdit.Name = "clientCodeButtonEdit";
            this.clientCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientCodeButtonEdit.Size = new System.Drawing.Size(200, 20);
            this.clientCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientButtonEdit_ButtonClick);
            this.clientCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientCodeButtonEdit_KeyUp);
            // 
            // clientDefinitionLabelControl
            // 
            this.clientDefinitionLabelControl.Location = new System.Drawing.Point(10, 53);
            this.clientDefinitionLabelControl.Name = "clientDefinitionLabelControl";
            this.clientDefinitionLabelControl.Text = "Unvanı";
            // 
            // clientDefinitionButtonEdit
            // 
            this.clientDefinitionButtonEdit.Location = new System.Drawing.Point(90, 50);
            this.clientDefinitionButtonEdit.Name = "clientDefinitionButtonEdit";
            this.clientDefinitionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientDefinitionButtonEdit.Size = new System.Drawing.Size(200, 20);
            this.clientDefinitionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientButtonEdit_ButtonClick);
            this.clientDefinitionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientDefinitionButtonEdit_KeyUp);
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(88, 76);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Aktarım";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(200, 19);
            // 
            // paymentGroupControl
            // 
            this.paymentGroupControl.Controls.Add(this.payplanLabelControl);
            this.paymentGroupControl.Controls.Add(this.payplanLookUpEdit);
            this.paymentGroupControl.Controls.Add(this.tradeGroupLabelControl);
            this.paymentGroupControl.Controls.Add(this.tradeGroupLookUpEdit);
            this.paymentGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.paymentGroupControl.Name = "paymentGroupControl";
            this.paymentGroupControl.Size = new System.Drawing.Size(300, 106);
            this.paymentGroupControl.Text = "Ödeme Bilgileri";
            this.headerPanelControl.Controls.Add(this.paymentGroupControl);
            // 
            // payplanLabelControl
            // 
            this.payplanLabelControl.Location = new System.Drawing.Point(10, 29);
            this.payplanLabelControl.Name = "payplanLabelControl";
            this.payplanLabelControl.Text = "Ödeme Planı";
            // 
            // payplanLookUpEdit
            // 
            this.payplanLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PAYDEFREF", true));
            this.payplanLookUpEdit.Location = new System.Drawing.Point(100, 26);
            this.payplanLookUpEdit.Name = "payplanLookUpEdit";
            this.payplanLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION_", "Açıklaması")});
            this.payplanLookUpEdit.Properties.DataSource = this.payplanBindingSource;
            this.payplanLookUpEdit.Properties.DisplayMember = "DEFINITION_";
            this.payplanLookUpEdit.Properties.NullText = "Seçiniz..";
            this.payplanLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.payplanLookUpEdit.Size = new System.Drawing.Size(190, 20);
            // 
            // tradeGroupLabelControl
            // 
            this.tradeGroupLabelControl.Location = new System.Drawing.Point(10, 53);
            this.tradeGroupLabelControl.Name = "tradeGroupLabelControl";
            this.tradeGroupLabelControl.Text = "Ticari İşlem Grubu";
            // 
            // tradeGroupLookUpEdit
            // 
            this.tradeGroupLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TRADEGROUPREF", true));
            this.tradeGroupLookUpEdit.Location = new System.Drawing.Point(100, 50);
            this.tradeGroupLookUpEdit.Name = "tradeGroupLookUpEdit";
            this.tradeGroupLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GCODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GDEF", "Açıklaması")});
            this.tradeGroupLookUpEdit.Properties.DataSource = this.tradeGroupBindingSource;
            this.tradeGroupLookUpEdit.Properties.DisplayMember = "GDEF";
            this.tradeGroupLookUpEdit.Properties.NullText = "Seçiniz..";
            this.tradeGroupLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.tradeGroupLookUpEdit.Size = new System.Drawing.Size(190, 20);
            // 
            // OrficheDetailForm
            // 
            this.Name = "OrficheDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.payplanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeGroupBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAL;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit priceRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.GroupControl clientGroupControl;
        private DevExpress.XtraEditors.LabelControl clientCodeLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientDefinitionLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private DevExpress.XtraEditors.GroupControl paymentGroupControl;
        private DevExpress.XtraEditors.LabelControl payplanLabelControl;
        private DevExpress.XtraEditors.LookUpEdit payplanLookUpEdit;
        private System.Windows.Forms.BindingSource payplanBindingSource;
        private DevExpress.XtraEditors.LabelControl tradeGroupLabelControl;
        private DevExpress.XtraEditors.LookUpEdit tradeGroupLookUpEdit;
        private System.Windows.Forms.BindingSource tradeGroupBindingSource;
    }
}
