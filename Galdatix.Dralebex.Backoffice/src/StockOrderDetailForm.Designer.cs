namespace Galdatix.Dralebex.Backoffice
{
    partial class StockOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tunitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.transferLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.transferLineAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.hideEqualDataBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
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
            this.colSTAMOUNT,
            this.colTUNITCODE});
            this.orderLineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.orderLineGridView_ValidatingEditor);
            this.orderLineGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.orderLineGridView_InvalidValueException);
            this.orderLineGridControl.RepositoryItems.Add(this.tunitRepositoryItemLookUpEdit);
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
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Okunan Miktar";
            this.colSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            this.colSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT.Visible = true;
            this.colSTAMOUNT.VisibleIndex = 5;
            // 
            // colTUNITCODE
            // 
            this.colTUNITCODE.Caption = "Aktarım Birimi";
            this.colTUNITCODE.FieldName = "TUNITCODE";
            this.colTUNITCODE.Name = "colTUNITCODE";
            // 
            // tunitRepositoryItemLookUpEdit
            // 
            this.tunitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.tunitRepositoryItemLookUpEdit.Name = "tunitRepositoryItemLookUpEdit";
            this.tunitRepositoryItemLookUpEdit.NullText = "";
            this.tunitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.tunitRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.tunitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // transferLineBarButtonItem
            // 
            this.transferLineBarButtonItem.Caption = "Aktarım Satırları";
            this.transferLineBarButtonItem.Id = 20;
            this.transferLineBarButtonItem.Name = "transferLineBarButtonItem";
            this.transferLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferLineBarButtonItem_ItemClick);
            // 
            // transferLineAllBarButtonItem
            // 
            this.transferLineAllBarButtonItem.Caption = "Tüm Aktarım Satırları";
            this.transferLineAllBarButtonItem.Id = 21;
            this.transferLineAllBarButtonItem.Name = "transferLineAllBarButtonItem";
            this.transferLineAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferLineAllBarButtonItem_ItemClick);
            // 
            // hideEqualDataBarCheckItem
            // 
            this.hideEqualDataBarCheckItem.Caption = "Eşit Olanları Gizle";
            this.hideEqualDataBarCheckItem.Id = 22;
            this.hideEqualDataBarCheckItem.Name = "hideEqualDataBarCheckItem";
            this.hideEqualDataBarCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.hideEqualDataBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hideEqualDataBarCheckItem_CheckedChanged);
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.transferLineBarButtonItem,
            this.transferLineAllBarButtonItem,
            this.hideEqualDataBarCheckItem});
            this.detailLineBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.transferLineBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferLineAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hideEqualDataBarCheckItem)});
            // 
            // StockOrderDetailForm
            // 
            this.Name = "StockOrderDetailForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTUNITCODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tunitRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem transferLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem transferLineAllBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem hideEqualDataBarCheckItem;
    }
}
