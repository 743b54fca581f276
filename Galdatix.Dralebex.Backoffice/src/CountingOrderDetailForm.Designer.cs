namespace Galdatix.Dralebex.Backoffice
{
    partial class CountingOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colCNTLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unreadBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemSelectionGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemSelectionTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemSelectionTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.filterLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.filterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemSelectionTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectionTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "STARTDATE", true));
            // 
            // colCNTLAMOUNT
            // 
            this.colCNTLAMOUNT.Caption = "Sayılan Miktar";
            this.colCNTLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colCNTLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNTLAMOUNT.FieldName = "CNTLAMOUNT";
            this.colCNTLAMOUNT.Name = "colCNTLAMOUNT";
            this.colCNTLAMOUNT.OptionsColumn.AllowEdit = false;
            this.colCNTLAMOUNT.Visible = true;
            this.colCNTLAMOUNT.VisibleIndex = 4;
            this.orderLineGridView.Columns.Add(this.colCNTLAMOUNT);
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
            // itemSelectionGroupControl
            // 
            this.itemSelectionGroupControl.Controls.Add(this.itemSelectionTypeLabelControl);
            this.itemSelectionGroupControl.Controls.Add(this.itemSelectionTypeLookUpEdit);
            this.itemSelectionGroupControl.Controls.Add(this.filterLabelControl);
            this.itemSelectionGroupControl.Controls.Add(this.filterTextEdit);
            this.itemSelectionGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.itemSelectionGroupControl.Name = "itemSelectionGroupControl";
            this.itemSelectionGroupControl.Size = new System.Drawing.Size(260, 106);
            this.itemSelectionGroupControl.Text = "Malzeme Seçimi";
            this.headerPanelControl.Controls.Add(this.itemSelectionGroupControl);
            // 
            // itemSelectionTypeLabelControl
            // 
            this.itemSelectionTypeLabelControl.Location = new System.Drawing.Point(8, 31);
            this.itemSelectionTypeLabelControl.Name = "itemSelectionTypeLabelControl";
            this.itemSelectionTypeLabelControl.Text = "Seçim Şekli";
            // 
            // itemSelectionTypeLookUpEdit
            // 
            this.itemSelectionTypeLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.itemSelectionTypeLookUpEdit.Name = "itemSelectionTypeLookUpEdit";
            this.itemSelectionTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Seçim Şekli")});
            this.itemSelectionTypeLookUpEdit.Properties.DataSource = this.itemSelectionTypeBindingSource;
            this.itemSelectionTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.itemSelectionTypeLookUpEdit.Properties.ValueMember = "Value";
            this.itemSelectionTypeLookUpEdit.Size = new System.Drawing.Size(160, 20);
            // 
            // filterLabelControl
            // 
            this.filterLabelControl.Location = new System.Drawing.Point(8, 55);
            this.filterLabelControl.Name = "filterLabelControl";
            this.filterLabelControl.Text = "Filtre";
            // 
            // filterTextEdit
            // 
            this.filterTextEdit.Location = new System.Drawing.Point(90, 52);
            this.filterTextEdit.Name = "filterTextEdit";
            this.filterTextEdit.Size = new System.Drawing.Size(160, 20);
            // 
            // CountingOrderDetailForm
            // 
            this.Name = "CountingOrderDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectionTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colCNTLAMOUNT;
        private DevExpress.XtraBars.BarButtonItem unreadBarcodesBarButtonItem;
        private DevExpress.XtraEditors.GroupControl itemSelectionGroupControl;
        private DevExpress.XtraEditors.LabelControl itemSelectionTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit itemSelectionTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl filterLabelControl;
        private DevExpress.XtraEditors.TextEdit filterTextEdit;
        private System.Windows.Forms.BindingSource itemSelectionTypeBindingSource;
    }
}
