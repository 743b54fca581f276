namespace Galdatix.Dralebex.Backoffice
{
    partial class ItemBarcodeTypeDefinitionDetailForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.locationDefinitionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.defaultUnitGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.useDefaultUnitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.defaultUnitGridControl = new DevExpress.XtraGrid.GridControl();
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultUnitGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.defaultUnitCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.defaultUnitMainColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.defaultUnitAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tareInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.tareUnitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.includeTareInAmountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.tareTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tareLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.packetInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.maxLabelCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.maxLabelCountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.amountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountSurpassCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.packetTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.packetTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packetTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.itemNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.transferAsLotCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.barcodeTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.barcodeTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGroupControl)).BeginInit();
            this.defaultUnitGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultUnitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareInfoGroupControl)).BeginInit();
            this.tareInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareUnitsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeTareInAmountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetInfoGroupControl)).BeginInit();
            this.packetInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxLabelCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferAsLotCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTypesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // locationDefinitionRibbonControl
            // 
            this.locationDefinitionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.locationDefinitionRibbonControl.ExpandCollapseItem.Id = 0;
            this.locationDefinitionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.locationDefinitionRibbonControl.ExpandCollapseItem,
            this.locationDefinitionRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.locationDefinitionRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.locationDefinitionRibbonControl.MaxItemId = 3;
            this.locationDefinitionRibbonControl.Name = "locationDefinitionRibbonControl";
            this.locationDefinitionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.locationDefinitionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.locationDefinitionRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.locationDefinitionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.locationDefinitionRibbonControl.Size = new System.Drawing.Size(483, 95);
            this.locationDefinitionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.defaultUnitGroupControl);
            this.detailPanelControl.Controls.Add(this.tareInfoGroupControl);
            this.detailPanelControl.Controls.Add(this.packetInfoGroupControl);
            this.detailPanelControl.Controls.Add(this.groupControl2);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(483, 570);
            this.detailPanelControl.TabIndex = 0;
            // 
            // defaultUnitGroupControl
            // 
            this.defaultUnitGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultUnitGroupControl.Controls.Add(this.defaultUnitGridControl);
            this.defaultUnitGroupControl.Controls.Add(this.useDefaultUnitCheckEdit);
            this.defaultUnitGroupControl.Location = new System.Drawing.Point(8, 376);
            this.defaultUnitGroupControl.Name = "defaultUnitGroupControl";
            this.defaultUnitGroupControl.Size = new System.Drawing.Size(465, 186);
            this.defaultUnitGroupControl.TabIndex = 4;
            this.defaultUnitGroupControl.Text = "Varsayılan Birim Çevirimi";
            // 
            // useDefaultUnitCheckEdit
            // 
            this.useDefaultUnitCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USEDEFAULTUNIT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.useDefaultUnitCheckEdit.Location = new System.Drawing.Point(8, 23);
            this.useDefaultUnitCheckEdit.Name = "useDefaultUnitCheckEdit";
            this.useDefaultUnitCheckEdit.Properties.Caption = "Varsayılan Birim Çevirimi Kullanılsın";
            this.useDefaultUnitCheckEdit.Size = new System.Drawing.Size(270, 19);
            this.useDefaultUnitCheckEdit.TabIndex = 0;
            this.useDefaultUnitCheckEdit.CheckedChanged += new System.EventHandler(this.useDefaultUnitCheckEdit_CheckedChanged);
            // 
            // defaultUnitGridControl
            // 
            this.defaultUnitGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultUnitGridControl.Location = new System.Drawing.Point(2, 48);
            this.defaultUnitGridControl.MainView = this.defaultUnitGridView;
            this.defaultUnitGridControl.Name = "defaultUnitGridControl";
            this.defaultUnitGridControl.Size = new System.Drawing.Size(461, 136);
            this.defaultUnitGridControl.TabIndex = 1;
            this.defaultUnitGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.defaultUnitGridView});
            // 
            // unitsBindingSource
            // 
            this.unitsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_UNITS_VIEW);
            // 
            // defaultUnitGridView
            // 
            this.defaultUnitGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.defaultUnitCodeColumn,
            this.defaultUnitMainColumn,
            this.defaultUnitAmountColumn});
            this.defaultUnitGridView.GridControl = this.defaultUnitGridControl;
            this.defaultUnitGridView.Name = "defaultUnitGridView";
            this.defaultUnitGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.defaultUnitGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.defaultUnitGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.defaultUnitGridView.OptionsView.ShowGroupPanel = false;
            this.defaultUnitGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.defaultUnitGridView_CustomUnboundColumnData);
            // 
            // defaultUnitCodeColumn
            // 
            this.defaultUnitCodeColumn.Caption = "Birim Kodu";
            this.defaultUnitCodeColumn.FieldName = "CODE";
            this.defaultUnitCodeColumn.Name = "defaultUnitCodeColumn";
            this.defaultUnitCodeColumn.OptionsColumn.AllowEdit = false;
            this.defaultUnitCodeColumn.Visible = true;
            this.defaultUnitCodeColumn.VisibleIndex = 0;
            // 
            // defaultUnitMainColumn
            // 
            this.defaultUnitMainColumn.Caption = "Ana Birim";
            this.defaultUnitMainColumn.FieldName = "IsMainUnit";
            this.defaultUnitMainColumn.Name = "defaultUnitMainColumn";
            this.defaultUnitMainColumn.OptionsColumn.AllowEdit = false;
            this.defaultUnitMainColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.defaultUnitMainColumn.Visible = true;
            this.defaultUnitMainColumn.VisibleIndex = 1;
            // 
            // defaultUnitAmountColumn
            // 
            this.defaultUnitAmountColumn.Caption = "Miktar";
            this.defaultUnitAmountColumn.FieldName = "DefaultUnitAmount";
            this.defaultUnitAmountColumn.Name = "defaultUnitAmountColumn";
            this.defaultUnitAmountColumn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.defaultUnitAmountColumn.Visible = true;
            this.defaultUnitAmountColumn.VisibleIndex = 2;
            // 
            // tareInfoGroupControl
            // 
            this.tareInfoGroupControl.Controls.Add(this.tareUnitsLookUpEdit);
            this.tareInfoGroupControl.Controls.Add(this.includeTareInAmountCheckEdit);
            this.tareInfoGroupControl.Controls.Add(this.tareTextEdit);
            this.tareInfoGroupControl.Controls.Add(this.tareLabelControl);
            this.tareInfoGroupControl.Location = new System.Drawing.Point(8, 288);
            this.tareInfoGroupControl.Name = "tareInfoGroupControl";
            this.tareInfoGroupControl.Size = new System.Drawing.Size(465, 80);
            this.tareInfoGroupControl.TabIndex = 3;
            this.tareInfoGroupControl.Text = "Dara Bilgileri";
            // 
            // tareUnitsLookUpEdit
            // 
            this.tareUnitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TAREUOMREF", true));
            this.tareUnitsLookUpEdit.Location = new System.Drawing.Point(285, 28);
            this.tareUnitsLookUpEdit.Name = "tareUnitsLookUpEdit";
            this.tareUnitsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tareUnitsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.tareUnitsLookUpEdit.Properties.DataSource = this.unitsBindingSource;
            this.tareUnitsLookUpEdit.Properties.DisplayMember = "CODE";
            this.tareUnitsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.tareUnitsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.tareUnitsLookUpEdit.Size = new System.Drawing.Size(172, 20);
            this.tareUnitsLookUpEdit.TabIndex = 2;
            this.tareUnitsLookUpEdit.EditValueChanged += new System.EventHandler(this.tareUnitsLookUpEdit_EditValueChanged);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ITEM_BARCODETYPE);
            // 
            // includeTareInAmountCheckEdit
            // 
            this.includeTareInAmountCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AMOUNTENTEREDINCLUDESTARE", true));
            this.includeTareInAmountCheckEdit.Location = new System.Drawing.Point(108, 53);
            this.includeTareInAmountCheckEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.includeTareInAmountCheckEdit.Name = "includeTareInAmountCheckEdit";
            this.includeTareInAmountCheckEdit.Properties.Caption = "Girilen Miktar Darayı İçerir";
            this.includeTareInAmountCheckEdit.Size = new System.Drawing.Size(349, 19);
            this.includeTareInAmountCheckEdit.TabIndex = 3;
            // 
            // tareTextEdit
            // 
            this.tareTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TAREAMOUNT", true));
            this.tareTextEdit.Location = new System.Drawing.Point(110, 28);
            this.tareTextEdit.Name = "tareTextEdit";
            this.tareTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tareTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tareTextEdit.Size = new System.Drawing.Size(170, 20);
            this.tareTextEdit.TabIndex = 1;
            // 
            // tareLabelControl
            // 
            this.tareLabelControl.Location = new System.Drawing.Point(8, 31);
            this.tareLabelControl.Name = "tareLabelControl";
            this.tareLabelControl.Size = new System.Drawing.Size(23, 13);
            this.tareLabelControl.TabIndex = 0;
            this.tareLabelControl.Text = "Dara";
            // 
            // packetInfoGroupControl
            // 
            this.packetInfoGroupControl.Controls.Add(this.maxLabelCountTextEdit);
            this.packetInfoGroupControl.Controls.Add(this.maxLabelCountLabelControl);
            this.packetInfoGroupControl.Controls.Add(this.unitsLookUpEdit);
            this.packetInfoGroupControl.Controls.Add(this.amountTextEdit);
            this.packetInfoGroupControl.Controls.Add(this.amountLabelControl);
            this.packetInfoGroupControl.Controls.Add(this.amountSurpassCheckEdit);
            this.packetInfoGroupControl.Controls.Add(this.packetTypeLookUpEdit);
            this.packetInfoGroupControl.Controls.Add(this.packetTypeLabelControl);
            this.packetInfoGroupControl.Location = new System.Drawing.Point(8, 178);
            this.packetInfoGroupControl.Name = "packetInfoGroupControl";
            this.packetInfoGroupControl.Size = new System.Drawing.Size(465, 104);
            this.packetInfoGroupControl.TabIndex = 2;
            this.packetInfoGroupControl.Text = "Paket Bilgileri";
            // 
            // maxLabelCountTextEdit
            // 
            this.maxLabelCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "MAXLABELCOUNT", true));
            this.maxLabelCountTextEdit.Location = new System.Drawing.Point(110, 76);
            this.maxLabelCountTextEdit.Name = "maxLabelCountTextEdit";
            this.maxLabelCountTextEdit.Properties.Mask.EditMask = "n0";
            this.maxLabelCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.maxLabelCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.maxLabelCountTextEdit.Size = new System.Drawing.Size(170, 20);
            this.maxLabelCountTextEdit.TabIndex = 7;
            // 
            // maxLabelCountLabelControl
            // 
            this.maxLabelCountLabelControl.Location = new System.Drawing.Point(8, 79);
            this.maxLabelCountLabelControl.Name = "maxLabelCountLabelControl";
            this.maxLabelCountLabelControl.Size = new System.Drawing.Size(88, 13);
            this.maxLabelCountLabelControl.TabIndex = 6;
            this.maxLabelCountLabelControl.Text = "Maks. Etiket Sayısı";
            // 
            // unitsLookUpEdit
            // 
            this.unitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "UOMREF", true));
            this.unitsLookUpEdit.Location = new System.Drawing.Point(285, 52);
            this.unitsLookUpEdit.Name = "unitsLookUpEdit";
            this.unitsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.unitsLookUpEdit.Properties.DataSource = this.unitsBindingSource;
            this.unitsLookUpEdit.Properties.DisplayMember = "CODE";
            this.unitsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitsLookUpEdit.Size = new System.Drawing.Size(172, 20);
            this.unitsLookUpEdit.TabIndex = 5;
            this.unitsLookUpEdit.EditValueChanged += new System.EventHandler(this.unitsLookUpEdit_EditValueChanged);
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(110, 52);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.amountTextEdit.Size = new System.Drawing.Size(170, 20);
            this.amountTextEdit.TabIndex = 4;
            // 
            // amountLabelControl
            // 
            this.amountLabelControl.Location = new System.Drawing.Point(8, 55);
            this.amountLabelControl.Name = "amountLabelControl";
            this.amountLabelControl.Size = new System.Drawing.Size(29, 13);
            this.amountLabelControl.TabIndex = 3;
            this.amountLabelControl.Text = "Miktar";
            // 
            // amountSurpassCheckEdit
            // 
            this.amountSurpassCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AMOUNTSURPASS", true));
            this.amountSurpassCheckEdit.Location = new System.Drawing.Point(285, 27);
            this.amountSurpassCheckEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.amountSurpassCheckEdit.Name = "amountSurpassCheckEdit";
            this.amountSurpassCheckEdit.Properties.Caption = "Miktar Aşımına İzin Verilsin";
            this.amountSurpassCheckEdit.Size = new System.Drawing.Size(172, 19);
            this.amountSurpassCheckEdit.TabIndex = 2;
            // 
            // packetTypeLookUpEdit
            // 
            this.packetTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "PACKETTYPE", true));
            this.packetTypeLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.packetTypeLookUpEdit.Name = "packetTypeLookUpEdit";
            this.packetTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packetTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SHORTCODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı")});
            this.packetTypeLookUpEdit.Properties.DataSource = this.packetTypesBindingSource;
            this.packetTypeLookUpEdit.Properties.DisplayMember = "NAME";
            this.packetTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.packetTypeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.packetTypeLookUpEdit.Size = new System.Drawing.Size(170, 20);
            this.packetTypeLookUpEdit.TabIndex = 1;
            // 
            // packetTypesBindingSource
            // 
            this.packetTypesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PACKET_TYPE);
            // 
            // packetTypeLabelControl
            // 
            this.packetTypeLabelControl.Location = new System.Drawing.Point(8, 31);
            this.packetTypeLabelControl.Name = "packetTypeLabelControl";
            this.packetTypeLabelControl.Size = new System.Drawing.Size(46, 13);
            this.packetTypeLabelControl.TabIndex = 0;
            this.packetTypeLabelControl.Text = "Paket Tipi";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.itemNameButtonEdit);
            this.groupControl2.Controls.Add(this.itemCodeButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Location = new System.Drawing.Point(8, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(465, 80);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Malzeme Bilgileri";
            // 
            // itemNameButtonEdit
            // 
            this.itemNameButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemNameButtonEdit.Location = new System.Drawing.Point(110, 52);
            this.itemNameButtonEdit.Name = "itemNameButtonEdit";
            this.itemNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.itemNameButtonEdit.Size = new System.Drawing.Size(347, 20);
            this.itemNameButtonEdit.TabIndex = 3;
            this.itemNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemNameButtonEdit_ButtonClick);
            this.itemNameButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemNameButtonEdit_KeyUp);
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(110, 28);
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(347, 20);
            this.itemCodeButtonEdit.TabIndex = 1;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Malzeme Açıklaması";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Malzeme Kodu";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.transferAsLotCheckEdit);
            this.groupControl1.Controls.Add(this.barcodeTypeLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 94);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(465, 78);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Barkod Tip Bilgisi";
            // 
            // transferAsLotCheckEdit
            // 
            this.transferAsLotCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TRANSFERASLOT", true));
            this.transferAsLotCheckEdit.Location = new System.Drawing.Point(8, 50);
            this.transferAsLotCheckEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.transferAsLotCheckEdit.Name = "transferAsLotCheckEdit";
            this.transferAsLotCheckEdit.Properties.Caption = "Dralebex seri barkodu logo lotu olarak aktarılsın";
            this.transferAsLotCheckEdit.Size = new System.Drawing.Size(250, 19);
            this.transferAsLotCheckEdit.TabIndex = 2;
            // 
            // barcodeTypeLookUpEdit
            // 
            this.barcodeTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BARCODETYPE", true));
            this.barcodeTypeLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.barcodeTypeLookUpEdit.Name = "barcodeTypeLookUpEdit";
            this.barcodeTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barcodeTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Tip")});
            this.barcodeTypeLookUpEdit.Properties.DataSource = this.barcodeTypesBindingSource;
            this.barcodeTypeLookUpEdit.Properties.DisplayMember = "DEFINITION";
            this.barcodeTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.barcodeTypeLookUpEdit.Properties.ValueMember = "BARCODETYPE";
            this.barcodeTypeLookUpEdit.Size = new System.Drawing.Size(347, 20);
            this.barcodeTypeLookUpEdit.TabIndex = 1;
            this.barcodeTypeLookUpEdit.EditValueChanged += new System.EventHandler(this.barcodeTypeLookUpEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barkod Tipi";
            // 
            // ItemBarcodeTypeDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 665);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.locationDefinitionRibbonControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(493, 697);
            this.Name = "ItemBarcodeTypeDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Malzeme Barkod Tipi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemBarcodeTypeDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGroupControl)).EndInit();
            this.defaultUnitGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultUnitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultUnitGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareInfoGroupControl)).EndInit();
            this.tareInfoGroupControl.ResumeLayout(false);
            this.tareInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareUnitsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeTareInAmountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetInfoGroupControl)).EndInit();
            this.packetInfoGroupControl.ResumeLayout(false);
            this.packetInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxLabelCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packetTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferAsLotCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeTypesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl locationDefinitionRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.GroupControl defaultUnitGroupControl;
        private DevExpress.XtraEditors.CheckEdit useDefaultUnitCheckEdit;
        private DevExpress.XtraGrid.GridControl defaultUnitGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView defaultUnitGridView;
        private DevExpress.XtraGrid.Columns.GridColumn defaultUnitCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn defaultUnitMainColumn;
        private DevExpress.XtraGrid.Columns.GridColumn defaultUnitAmountColumn;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ButtonEdit itemNameButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit barcodeTypeLookUpEdit;
        private System.Windows.Forms.BindingSource barcodeTypesBindingSource;
        private DevExpress.XtraEditors.CheckEdit transferAsLotCheckEdit;
        private DevExpress.XtraEditors.GroupControl packetInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit unitsLookUpEdit;
        private System.Windows.Forms.BindingSource unitsBindingSource;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.LabelControl amountLabelControl;
        private DevExpress.XtraEditors.CheckEdit amountSurpassCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit packetTypeLookUpEdit;
        private System.Windows.Forms.BindingSource packetTypesBindingSource;
        private DevExpress.XtraEditors.LabelControl packetTypeLabelControl;
        private DevExpress.XtraEditors.TextEdit maxLabelCountTextEdit;
        private DevExpress.XtraEditors.LabelControl maxLabelCountLabelControl;
        private DevExpress.XtraEditors.GroupControl tareInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit tareUnitsLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit includeTareInAmountCheckEdit;
        private DevExpress.XtraEditors.TextEdit tareTextEdit;
        private DevExpress.XtraEditors.LabelControl tareLabelControl;
    }
}
