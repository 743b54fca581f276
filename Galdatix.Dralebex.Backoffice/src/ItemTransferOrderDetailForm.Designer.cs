namespace Galdatix.Dralebex.Backoffice
{
    partial class ItemTransferOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colSOURCEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOURCESTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARGETSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sourceUnitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.targetUnitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.unreadBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.destWhouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.destBranchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.destBranchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.destindexLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.destindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.destBranchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.destWhouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.destBranchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseBindingSource)).BeginInit();
            this.SuspendLayout();
            this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            this.sourceindexLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DATE_", true));
            // 
            // source item columns
            // 
            this.colITEMCODE.Caption = "Kaynak Malzeme Kodu";
            this.colITEMCODE.FieldName = "SOURCEITEMCODE";
            this.colITEMNAME.Caption = "Kaynak Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "SOURCEITEMNAME";
            this.colVARIANTCODE.Caption = "Kaynak Varyant Kodu";
            this.colVARIANTCODE.FieldName = "SOURCEVARIANTCODE";
            this.colUNITCODE.Caption = "Kaynak Birim";
            this.colUNITCODE.FieldName = "SOURCEUNITCODE";
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSOURCEAMOUNT,
            this.colSOURCESTAMOUNT,
            this.colTARGETITEMCODE,
            this.colTARGETITEMNAME,
            this.colTARGETVARIANTCODE,
            this.colTARGETAMOUNT,
            this.colTARGETUNITCODE,
            this.colTARGETSTAMOUNT});
            this.orderLineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sourceUnitRepositoryItemLookUpEdit,
            this.targetUnitRepositoryItemLookUpEdit});
            // 
            // colSOURCEAMOUNT
            // 
            this.colSOURCEAMOUNT.Caption = "Çıkış Miktarı";
            this.colSOURCEAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSOURCEAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSOURCEAMOUNT.FieldName = "SOURCEAMOUNT";
            this.colSOURCEAMOUNT.Name = "colSOURCEAMOUNT";
            this.colSOURCEAMOUNT.Visible = true;
            this.colSOURCEAMOUNT.VisibleIndex = 4;
            // 
            // colSOURCESTAMOUNT
            // 
            this.colSOURCESTAMOUNT.Caption = "Okunan Çıkış Miktarı";
            this.colSOURCESTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSOURCESTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSOURCESTAMOUNT.FieldName = "SOURCESTAMOUNT";
            this.colSOURCESTAMOUNT.Name = "colSOURCESTAMOUNT";
            this.colSOURCESTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSOURCESTAMOUNT.Visible = true;
            this.colSOURCESTAMOUNT.VisibleIndex = 5;
            // 
            // colTARGETITEMCODE
            // 
            this.colTARGETITEMCODE.Caption = "Hedef Malzeme Kodu";
            this.colTARGETITEMCODE.FieldName = "TARGETITEMCODE";
            this.colTARGETITEMCODE.Name = "colTARGETITEMCODE";
            this.colTARGETITEMCODE.OptionsColumn.AllowEdit = false;
            this.colTARGETITEMCODE.Visible = true;
            this.colTARGETITEMCODE.VisibleIndex = 6;
            // 
            // colTARGETITEMNAME
            // 
            this.colTARGETITEMNAME.Caption = "Hedef Malzeme Açıklaması";
            this.colTARGETITEMNAME.FieldName = "TARGETITEMNAME";
            this.colTARGETITEMNAME.Name = "colTARGETITEMNAME";
            this.colTARGETITEMNAME.OptionsColumn.AllowEdit = false;
            this.colTARGETITEMNAME.Visible = true;
            this.colTARGETITEMNAME.VisibleIndex = 7;
            // 
            // colTARGETVARIANTCODE
            // 
            this.colTARGETVARIANTCODE.Caption = "Hedef Varyant Kodu";
            this.colTARGETVARIANTCODE.FieldName = "TARGETVARIANTCODE";
            this.colTARGETVARIANTCODE.Name = "colTARGETVARIANTCODE";
            this.colTARGETVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colTARGETVARIANTCODE.Visible = true;
            this.colTARGETVARIANTCODE.VisibleIndex = 8;
            // 
            // colTARGETAMOUNT
            // 
            this.colTARGETAMOUNT.Caption = "Giriş Miktarı";
            this.colTARGETAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colTARGETAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTARGETAMOUNT.FieldName = "TARGETAMOUNT";
            this.colTARGETAMOUNT.Name = "colTARGETAMOUNT";
            this.colTARGETAMOUNT.Visible = true;
            this.colTARGETAMOUNT.VisibleIndex = 9;
            // 
            // colTARGETUNITCODE
            // 
            this.colTARGETUNITCODE.Caption = "Hedef Birim";
            this.colTARGETUNITCODE.FieldName = "TARGETUNITCODE";
            this.colTARGETUNITCODE.Name = "colTARGETUNITCODE";
            this.colTARGETUNITCODE.Visible = true;
            this.colTARGETUNITCODE.VisibleIndex = 10;
            // 
            // colTARGETSTAMOUNT
            // 
            this.colTARGETSTAMOUNT.Caption = "Okunan Giriş Miktarı";
            this.colTARGETSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colTARGETSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTARGETSTAMOUNT.FieldName = "TARGETSTAMOUNT";
            this.colTARGETSTAMOUNT.Name = "colTARGETSTAMOUNT";
            this.colTARGETSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colTARGETSTAMOUNT.Visible = true;
            this.colTARGETSTAMOUNT.VisibleIndex = 11;
            // 
            // sourceUnitRepositoryItemLookUpEdit
            // 
            this.sourceUnitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.sourceUnitRepositoryItemLookUpEdit.Name = "sourceUnitRepositoryItemLookUpEdit";
            this.sourceUnitRepositoryItemLookUpEdit.NullText = "";
            this.sourceUnitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.sourceUnitRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.sourceUnitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // targetUnitRepositoryItemLookUpEdit
            // 
            this.targetUnitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.targetUnitRepositoryItemLookUpEdit.Name = "targetUnitRepositoryItemLookUpEdit";
            this.targetUnitRepositoryItemLookUpEdit.NullText = "";
            this.targetUnitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.targetUnitRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.targetUnitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // unreadBarcodesBarButtonItem
            // 
            this.unreadBarcodesBarButtonItem.Caption = "Okunmayan Barkodlar";
            this.unreadBarcodesBarButtonItem.Id = 20;
            this.unreadBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.unreadBarcodesBarButtonItem.Name = "unreadBarcodesBarButtonItem";
            this.unreadBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unreadBarcodesBarButtonItem_ItemClick);
            this.detailLineBarManager.Items.Add(this.unreadBarcodesBarButtonItem);
            this.detailLineBar.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.unreadBarcodesBarButtonItem));
            // 
            // destWhouseInfoGroupControl
            // 
            this.destWhouseInfoGroupControl.Controls.Add(this.destBranchLabelControl);
            this.destWhouseInfoGroupControl.Controls.Add(this.destBranchLookUpEdit);
            this.destWhouseInfoGroupControl.Controls.Add(this.destindexLabelControl);
            this.destWhouseInfoGroupControl.Controls.Add(this.destindexLookUpEdit);
            this.destWhouseInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.destWhouseInfoGroupControl.Name = "destWhouseInfoGroupControl";
            this.destWhouseInfoGroupControl.Size = new System.Drawing.Size(260, 106);
            this.destWhouseInfoGroupControl.Text = "Hedef Ambar Bilgileri";
            this.headerPanelControl.Controls.Add(this.destWhouseInfoGroupControl);
            // 
            // destBranchLabelControl
            // 
            this.destBranchLabelControl.Location = new System.Drawing.Point(8, 31);
            this.destBranchLabelControl.Name = "destBranchLabelControl";
            this.destBranchLabelControl.Text = "İşyeri";
            // 
            // destBranchLookUpEdit
            // 
            this.destBranchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DESTBRANCH", true));
            this.destBranchLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.destBranchLookUpEdit.Name = "destBranchLookUpEdit";
            this.destBranchLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ad")});
            this.destBranchLookUpEdit.Properties.DataSource = this.destBranchBindingSource;
            this.destBranchLookUpEdit.Properties.DisplayMember = "NAME";
            this.destBranchLookUpEdit.Properties.NullText = "Seçiniz..";
            this.destBranchLookUpEdit.Properties.ValueMember = "NR";
            this.destBranchLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.destBranchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            // 
            // destindexLabelControl
            // 
            this.destindexLabelControl.Location = new System.Drawing.Point(8, 55);
            this.destindexLabelControl.Name = "destindexLabelControl";
            this.destindexLabelControl.Text = "Ambar";
            // 
            // destindexLookUpEdit
            // 
            this.destindexLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DESTINDEX", true));
            this.destindexLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.destindexLookUpEdit.Name = "destindexLookUpEdit";
            this.destindexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ad")});
            this.destindexLookUpEdit.Properties.DataSource = this.destWhouseBindingSource;
            this.destindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.destindexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.destindexLookUpEdit.Properties.ValueMember = "NR";
            this.destindexLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.destindexLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            // 
            // ItemTransferOrderDetailForm
            // 
            this.Name = "ItemTransferOrderDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.destBranchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colSOURCEAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSOURCESTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colTARGETSTAMOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sourceUnitRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit targetUnitRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem unreadBarcodesBarButtonItem;
        private DevExpress.XtraEditors.GroupControl destWhouseInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl destBranchLabelControl;
        private DevExpress.XtraEditors.LookUpEdit destBranchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl destindexLabelControl;
        private DevExpress.XtraEditors.LookUpEdit destindexLookUpEdit;
        private System.Windows.Forms.BindingSource destBranchBindingSource;
        private System.Windows.Forms.BindingSource destWhouseBindingSource;
    }
}
