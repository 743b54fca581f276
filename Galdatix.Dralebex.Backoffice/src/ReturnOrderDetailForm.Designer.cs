namespace Galdatix.Dralebex.Backoffice
{
    partial class ReturnOrderDetailForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.clientGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.clientCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientDefinitionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.shipInfoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.shipInfoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.returnInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.invoiceNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.invoiceNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.transferTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.transferTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.transferTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.completeExcatlyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.completeExcatlyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.completeExcatlyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dispatchItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.dispatchItemsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.stcItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.transferTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // clientGroupControl
            // 
            this.clientGroupControl.Controls.Add(this.clientCodeLabelControl);
            this.clientGroupControl.Controls.Add(this.clientCodeButtonEdit);
            this.clientGroupControl.Controls.Add(this.clientDefinitionLabelControl);
            this.clientGroupControl.Controls.Add(this.clientDefinitionButtonEdit);
            this.clientGroupControl.Controls.Add(this.shipInfoLabelControl);
            this.clientGroupControl.Controls.Add(this.shipInfoTextEdit);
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
            // shipInfoLabelControl
            // 
            this.shipInfoLabelControl.Location = new System.Drawing.Point(10, 77);
            this.shipInfoLabelControl.Name = "shipInfoLabelControl";
            this.shipInfoLabelControl.Text = "Sevkiyat Adresi";
            // 
            // shipInfoTextEdit
            // 
            this.shipInfoTextEdit.Location = new System.Drawing.Point(90, 74);
            this.shipInfoTextEdit.Name = "shipInfoTextEdit";
            this.shipInfoTextEdit.Properties.ReadOnly = true;
            this.shipInfoTextEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // returnInfoGroupControl
            // 
            this.returnInfoGroupControl.Controls.Add(this.invoiceNoLabelControl);
            this.returnInfoGroupControl.Controls.Add(this.invoiceNoButtonEdit);
            this.returnInfoGroupControl.Controls.Add(this.transferTypeLabelControl);
            this.returnInfoGroupControl.Controls.Add(this.transferTypeLookUpEdit);
            this.returnInfoGroupControl.Controls.Add(this.completeExcatlyLabelControl);
            this.returnInfoGroupControl.Controls.Add(this.completeExcatlyLookUpEdit);
            this.returnInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.returnInfoGroupControl.Name = "returnInfoGroupControl";
            this.returnInfoGroupControl.Size = new System.Drawing.Size(300, 106);
            this.returnInfoGroupControl.Text = "İade Bilgileri";
            this.headerPanelControl.Controls.Add(this.returnInfoGroupControl);
            // 
            // invoiceNoLabelControl
            // 
            this.invoiceNoLabelControl.Location = new System.Drawing.Point(10, 29);
            this.invoiceNoLabelControl.Name = "invoiceNoLabelControl";
            this.invoiceNoLabelControl.Text = "Fatura Nu.";
            // 
            // invoiceNoButtonEdit
            // 
            this.invoiceNoButtonEdit.Location = new System.Drawing.Point(120, 26);
            this.invoiceNoButtonEdit.Name = "invoiceNoButtonEdit";
            this.invoiceNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.invoiceNoButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.invoiceNoButtonEdit.Size = new System.Drawing.Size(170, 20);
            this.invoiceNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.invoiceNoButtonEdit_ButtonClick);
            // 
            // transferTypeLabelControl
            // 
            this.transferTypeLabelControl.Location = new System.Drawing.Point(10, 53);
            this.transferTypeLabelControl.Name = "transferTypeLabelControl";
            this.transferTypeLabelControl.Text = "Aktarım Tipi";
            // 
            // transferTypeLookUpEdit
            // 
            this.transferTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TRANSFERTYPE", true));
            this.transferTypeLookUpEdit.Location = new System.Drawing.Point(120, 50);
            this.transferTypeLookUpEdit.Name = "transferTypeLookUpEdit";
            this.transferTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Aktarım Tipleri")});
            this.transferTypeLookUpEdit.Properties.DataSource = this.transferTypeBindingSource;
            this.transferTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.transferTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.transferTypeLookUpEdit.Properties.ValueMember = "Value";
            this.transferTypeLookUpEdit.Size = new System.Drawing.Size(170, 20);
            // 
            // completeExcatlyLabelControl
            // 
            this.completeExcatlyLabelControl.Location = new System.Drawing.Point(10, 77);
            this.completeExcatlyLabelControl.Name = "completeExcatlyLabelControl";
            this.completeExcatlyLabelControl.Text = "Eksik Miktar Kontrolü";
            // 
            // completeExcatlyLookUpEdit
            // 
            this.completeExcatlyLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "COMPLETEEXACTLY", true));
            this.completeExcatlyLookUpEdit.Location = new System.Drawing.Point(120, 74);
            this.completeExcatlyLookUpEdit.Name = "completeExcatlyLookUpEdit";
            this.completeExcatlyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Kontrol Şekilleri")});
            this.completeExcatlyLookUpEdit.Properties.DataSource = this.completeExcatlyBindingSource;
            this.completeExcatlyLookUpEdit.Properties.DisplayMember = "Text";
            this.completeExcatlyLookUpEdit.Properties.NullText = "Seçiniz..";
            this.completeExcatlyLookUpEdit.Properties.ValueMember = "Value";
            this.completeExcatlyLookUpEdit.Size = new System.Drawing.Size(170, 20);
            // 
            // dispatchItemsBarButtonItem
            // 
            this.dispatchItemsBarButtonItem.Caption = "İrsaliye Satırları";
            this.dispatchItemsBarButtonItem.Id = 30;
            this.dispatchItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.dispatchItemsBarButtonItem.Name = "dispatchItemsBarButtonItem";
            this.dispatchItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dispatchItemsBarButtonItem_ItemClick);
            // 
            // dispatchItemsViewBarButtonItem
            // 
            this.dispatchItemsViewBarButtonItem.Caption = "İrsaliye Satırlarını İncele";
            this.dispatchItemsViewBarButtonItem.Id = 31;
            this.dispatchItemsViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.dispatchItemsViewBarButtonItem.Name = "dispatchItemsViewBarButtonItem";
            this.dispatchItemsViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dispatchItemsViewBarButtonItem_ItemClick);
            // 
            // stcItemsBarButtonItem
            // 
            this.stcItemsBarButtonItem.Caption = "Okutulan Barkodlar";
            this.stcItemsBarButtonItem.Id = 32;
            this.stcItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.stcItemsBarButtonItem.Name = "stcItemsBarButtonItem";
            this.stcItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stcItemsBarButtonItem_ItemClick);
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.dispatchItemsBarButtonItem,
            this.dispatchItemsViewBarButtonItem,
            this.stcItemsBarButtonItem});
            this.detailLineBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.dispatchItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.dispatchItemsViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.stcItemsBarButtonItem)});
            // 
            // ReturnOrderDetailForm
            // 
            this.Name = "ReturnOrderDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.transferTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl clientGroupControl;
        private DevExpress.XtraEditors.LabelControl clientCodeLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientDefinitionLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.LabelControl shipInfoLabelControl;
        private DevExpress.XtraEditors.TextEdit shipInfoTextEdit;
        private DevExpress.XtraEditors.GroupControl returnInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl invoiceNoLabelControl;
        private DevExpress.XtraEditors.ButtonEdit invoiceNoButtonEdit;
        private DevExpress.XtraEditors.LabelControl transferTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit transferTypeLookUpEdit;
        private System.Windows.Forms.BindingSource transferTypeBindingSource;
        private DevExpress.XtraEditors.LabelControl completeExcatlyLabelControl;
        private DevExpress.XtraEditors.LookUpEdit completeExcatlyLookUpEdit;
        private System.Windows.Forms.BindingSource completeExcatlyBindingSource;
        private DevExpress.XtraBars.BarButtonItem dispatchItemsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem dispatchItemsViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem stcItemsBarButtonItem;
    }
}
