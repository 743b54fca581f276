namespace Galdatix.Dralebex.Backoffice
{
    partial class ClientBarcodeTemplateDefinitionDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.locationDefinitionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.speratorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.expirationDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.resultBarcodeTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.resultBarcodeTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.methodLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.methodsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.itemNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.customerBarcodeFieldGridControl = new DevExpress.XtraGrid.GridControl();
            this.clientBarcodeTemplateDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerBarcodeFieldGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCLIENTBARCODEFIELDREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clientBarcodeFieldLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clientBarcodeFieldsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSTARTINDEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUEUENR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFORMAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCULTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speratorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBarcodeTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBarcodeTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerBarcodeFieldGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeTemplateDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBarcodeFieldGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeFieldLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeFieldsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // locationDefinitionRibbonControl
            // 
            this.locationDefinitionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Purple;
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
            this.locationDefinitionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.locationDefinitionRibbonControl.Size = new System.Drawing.Size(561, 95);
            this.locationDefinitionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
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
            this.detailPanelControl.Controls.Add(this.groupControl4);
            this.detailPanelControl.Controls.Add(this.groupControl3);
            this.detailPanelControl.Controls.Add(this.groupControl2);
            this.detailPanelControl.Controls.Add(this.groupControl1);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(561, 547);
            this.detailPanelControl.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.clientDefinitionButtonEdit);
            this.groupControl4.Controls.Add(this.clientCodeButtonEdit);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(8, 142);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(544, 80);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Cari Hesap Bilgileri";
            // 
            // clientDefinitionButtonEdit
            // 
            this.clientDefinitionButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clientDefinitionButtonEdit.Location = new System.Drawing.Point(110, 52);
            this.clientDefinitionButtonEdit.Name = "clientDefinitionButtonEdit";
            this.clientDefinitionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.clientDefinitionButtonEdit.Size = new System.Drawing.Size(426, 20);
            this.clientDefinitionButtonEdit.TabIndex = 3;
            this.clientDefinitionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientDefinitionButtonEdit_ButtonClick);
            this.clientDefinitionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientDefinitionButtonEdit_KeyUp);
            // 
            // clientCodeButtonEdit
            // 
            this.clientCodeButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clientCodeButtonEdit.Location = new System.Drawing.Point(110, 28);
            this.clientCodeButtonEdit.Name = "clientCodeButtonEdit";
            this.clientCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientCodeButtonEdit.Size = new System.Drawing.Size(426, 20);
            this.clientCodeButtonEdit.TabIndex = 1;
            this.clientCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientCodeButtonEdit_ButtonClick);
            this.clientCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientCodeButtonEdit_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Unvanı";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Kodu";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.textEdit1);
            this.groupControl3.Controls.Add(this.activeCheckEdit);
            this.groupControl3.Controls.Add(this.speratorTextEdit);
            this.groupControl3.Controls.Add(this.expirationDateEdit);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.resultBarcodeTypeLookUpEdit);
            this.groupControl3.Controls.Add(this.methodLookUpEdit);
            this.groupControl3.Controls.Add(this.nameTextEdit);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Location = new System.Drawing.Point(8, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(544, 128);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Şablon Bilgileri";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(280, 77);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(25, 13);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Koşul";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "CONDITION", true));
            this.textEdit1.Location = new System.Drawing.Point(382, 74);
            this.textEdit1.MenuManager = this.locationDefinitionRibbonControl;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(150, 20);
            this.textEdit1.TabIndex = 11;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.CLIENT_BARCODE_TEMPLATE);
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(8, 101);
            this.activeCheckEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.activeCheckEdit.TabIndex = 12;
            // 
            // speratorTextEdit
            // 
            this.speratorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SEPARATOR", true));
            this.speratorTextEdit.Location = new System.Drawing.Point(382, 51);
            this.speratorTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.speratorTextEdit.Name = "speratorTextEdit";
            this.speratorTextEdit.Properties.ReadOnly = true;
            this.speratorTextEdit.Size = new System.Drawing.Size(150, 20);
            this.speratorTextEdit.TabIndex = 7;
            // 
            // expirationDateEdit
            // 
            this.expirationDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "EXPIRATIONDATE", true));
            this.expirationDateEdit.EditValue = null;
            this.expirationDateEdit.Location = new System.Drawing.Point(382, 28);
            this.expirationDateEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.expirationDateEdit.Name = "expirationDateEdit";
            this.expirationDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expirationDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expirationDateEdit.Size = new System.Drawing.Size(150, 20);
            this.expirationDateEdit.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(280, 54);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(28, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Ayraç";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(280, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Geçerlilik Tarihi";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(85, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Barkod Dönüş Tipi";
            // 
            // resultBarcodeTypeLookUpEdit
            // 
            this.resultBarcodeTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "RESULTBARCODETYPE", true));
            this.resultBarcodeTypeLookUpEdit.Location = new System.Drawing.Point(110, 74);
            this.resultBarcodeTypeLookUpEdit.Name = "resultBarcodeTypeLookUpEdit";
            this.resultBarcodeTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultBarcodeTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISPLAYNAME", "Barkod Dönüş Tipleri")});
            this.resultBarcodeTypeLookUpEdit.Properties.DataSource = this.resultBarcodeTypesBindingSource;
            this.resultBarcodeTypeLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.resultBarcodeTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.resultBarcodeTypeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.resultBarcodeTypeLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.resultBarcodeTypeLookUpEdit.TabIndex = 9;
            // 
            // resultBarcodeTypesBindingSource
            // 
            this.resultBarcodeTypesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_CLIENT_BARCODE_FIELD_VIEW);
            // 
            // methodLookUpEdit
            // 
            this.methodLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "METHOD", true));
            this.methodLookUpEdit.Location = new System.Drawing.Point(110, 51);
            this.methodLookUpEdit.Name = "methodLookUpEdit";
            this.methodLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.methodLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Yöntemler")});
            this.methodLookUpEdit.Properties.DataSource = this.methodsBindingSource;
            this.methodLookUpEdit.Properties.DisplayMember = "NAME";
            this.methodLookUpEdit.Properties.NullText = "Seçiniz..";
            this.methodLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.methodLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.methodLookUpEdit.TabIndex = 5;
            this.methodLookUpEdit.EditValueChanged += new System.EventHandler(this.methodLookUpEdit_EditValueChanged);
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 28);
            this.nameTextEdit.MenuManager = this.locationDefinitionRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Yöntem";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Adı";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.itemNameButtonEdit);
            this.groupControl2.Controls.Add(this.itemCodeButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Location = new System.Drawing.Point(8, 228);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(544, 80);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Malzeme Bilgileri";
            // 
            // itemNameButtonEdit
            // 
            this.itemNameButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemNameButtonEdit.Location = new System.Drawing.Point(110, 52);
            this.itemNameButtonEdit.Name = "itemNameButtonEdit";
            this.itemNameButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.itemNameButtonEdit.Size = new System.Drawing.Size(426, 20);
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
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(426, 20);
            this.itemCodeButtonEdit.TabIndex = 1;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Açıklaması";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Kodu";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.Controls.Add(this.customerBarcodeFieldGridControl);
            this.groupControl1.Location = new System.Drawing.Point(8, 314);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(544, 224);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Alan Bilgileri";
            // 
            // customerBarcodeFieldGridControl
            // 
            this.customerBarcodeFieldGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customerBarcodeFieldGridControl.DataSource = this.clientBarcodeTemplateDetailsBindingSource;
            this.customerBarcodeFieldGridControl.Location = new System.Drawing.Point(8, 28);
            this.customerBarcodeFieldGridControl.MainView = this.customerBarcodeFieldGridView;
            this.customerBarcodeFieldGridControl.Name = "customerBarcodeFieldGridControl";
            this.customerBarcodeFieldGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clientBarcodeFieldLookUpEdit});
            this.customerBarcodeFieldGridControl.Size = new System.Drawing.Size(528, 188);
            this.customerBarcodeFieldGridControl.TabIndex = 0;
            this.customerBarcodeFieldGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerBarcodeFieldGridView});
            this.customerBarcodeFieldGridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.customerBarcodeFieldGridControl_ProcessGridKey);
            // 
            // clientBarcodeTemplateDetailsBindingSource
            // 
            this.clientBarcodeTemplateDetailsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.CLIENT_BARCODE_TEMPLATE_DETAIL);
            // 
            // customerBarcodeFieldGridView
            // 
            this.customerBarcodeFieldGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCLIENTBARCODEFIELDREF,
            this.colSTARTINDEX,
            this.colLENGTH,
            this.colSTARTTEXT,
            this.colQUEUENR,
            this.colFORMAT,
            this.colCULTURE});
            this.customerBarcodeFieldGridView.GridControl = this.customerBarcodeFieldGridControl;
            this.customerBarcodeFieldGridView.Name = "customerBarcodeFieldGridView";
            this.customerBarcodeFieldGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.customerBarcodeFieldGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.customerBarcodeFieldGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.customerBarcodeFieldGridView.OptionsView.ShowGroupPanel = false;
            this.customerBarcodeFieldGridView.OptionsView.ShowIndicator = false;
            // 
            // colCLIENTBARCODEFIELDREF
            // 
            this.colCLIENTBARCODEFIELDREF.Caption = "Alan Adı";
            this.colCLIENTBARCODEFIELDREF.ColumnEdit = this.clientBarcodeFieldLookUpEdit;
            this.colCLIENTBARCODEFIELDREF.FieldName = "CLIENTBARCODEFIELDREF";
            this.colCLIENTBARCODEFIELDREF.Name = "colCLIENTBARCODEFIELDREF";
            this.colCLIENTBARCODEFIELDREF.Visible = true;
            this.colCLIENTBARCODEFIELDREF.VisibleIndex = 0;
            this.colCLIENTBARCODEFIELDREF.Width = 100;
            // 
            // clientBarcodeFieldLookUpEdit
            // 
            this.clientBarcodeFieldLookUpEdit.AutoHeight = false;
            this.clientBarcodeFieldLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clientBarcodeFieldLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISPLAYNAME", "Alanlar")});
            this.clientBarcodeFieldLookUpEdit.DataSource = this.clientBarcodeFieldsBindingSource;
            this.clientBarcodeFieldLookUpEdit.DisplayMember = "DISPLAYNAME";
            this.clientBarcodeFieldLookUpEdit.DropDownRows = 8;
            this.clientBarcodeFieldLookUpEdit.Name = "clientBarcodeFieldLookUpEdit";
            this.clientBarcodeFieldLookUpEdit.NullText = "Seçiniz..";
            this.clientBarcodeFieldLookUpEdit.ValueMember = "LOGICALREF";
            // 
            // clientBarcodeFieldsBindingSource
            // 
            this.clientBarcodeFieldsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_CLIENT_BARCODE_FIELD_VIEW);
            // 
            // colSTARTINDEX
            // 
            this.colSTARTINDEX.Caption = "Başlangıç Indexi";
            this.colSTARTINDEX.DisplayFormat.FormatString = "n0";
            this.colSTARTINDEX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTARTINDEX.FieldName = "STARTINDEX";
            this.colSTARTINDEX.Name = "colSTARTINDEX";
            this.colSTARTINDEX.Visible = true;
            this.colSTARTINDEX.VisibleIndex = 1;
            this.colSTARTINDEX.Width = 100;
            // 
            // colLENGTH
            // 
            this.colLENGTH.Caption = "Uzunluk";
            this.colLENGTH.DisplayFormat.FormatString = "n0";
            this.colLENGTH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLENGTH.FieldName = "LENGTH";
            this.colLENGTH.Name = "colLENGTH";
            this.colLENGTH.Visible = true;
            this.colLENGTH.VisibleIndex = 2;
            this.colLENGTH.Width = 50;
            // 
            // colSTARTTEXT
            // 
            this.colSTARTTEXT.Caption = "Başlangıç Metni";
            this.colSTARTTEXT.FieldName = "STARTTEXT";
            this.colSTARTTEXT.Name = "colSTARTTEXT";
            this.colSTARTTEXT.Visible = true;
            this.colSTARTTEXT.VisibleIndex = 3;
            this.colSTARTTEXT.Width = 90;
            // 
            // colQUEUENR
            // 
            this.colQUEUENR.Caption = "Sıra Nu.";
            this.colQUEUENR.DisplayFormat.FormatString = "n0";
            this.colQUEUENR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQUEUENR.FieldName = "QUEUENR";
            this.colQUEUENR.Name = "colQUEUENR";
            this.colQUEUENR.Visible = true;
            this.colQUEUENR.VisibleIndex = 4;
            this.colQUEUENR.Width = 50;
            // 
            // colFORMAT
            // 
            this.colFORMAT.Caption = "Format";
            this.colFORMAT.FieldName = "FORMAT";
            this.colFORMAT.Name = "colFORMAT";
            this.colFORMAT.Visible = true;
            this.colFORMAT.VisibleIndex = 5;
            this.colFORMAT.Width = 90;
            // 
            // colCULTURE
            // 
            this.colCULTURE.Caption = "Kültür";
            this.colCULTURE.FieldName = "CULTURE";
            this.colCULTURE.Name = "colCULTURE";
            this.colCULTURE.Visible = true;
            this.colCULTURE.VisibleIndex = 6;
            this.colCULTURE.Width = 46;
            // 
            // ClientBarcodeTemplateDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 642);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.locationDefinitionRibbonControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(571, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(571, 674);
            this.Name = "ClientBarcodeTemplateDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Barkod Şablonu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClientBarcodeTemplateDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speratorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBarcodeTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultBarcodeTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerBarcodeFieldGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeTemplateDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBarcodeFieldGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeFieldLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBarcodeFieldsBindingSource)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ButtonEdit itemNameButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource resultBarcodeTypesBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LookUpEdit methodLookUpEdit;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit resultBarcodeTypeLookUpEdit;
        private DevExpress.XtraEditors.ButtonEdit clientDefinitionButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit clientCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit expirationDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private DevExpress.XtraEditors.TextEdit speratorTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.GridControl customerBarcodeFieldGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView customerBarcodeFieldGridView;
        private System.Windows.Forms.BindingSource methodsBindingSource;
        private System.Windows.Forms.BindingSource clientBarcodeFieldsBindingSource;
        private System.Windows.Forms.BindingSource clientBarcodeTemplateDetailsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTBARCODEFIELDREF;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTINDEX;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn colQUEUENR;
        private DevExpress.XtraGrid.Columns.GridColumn colFORMAT;
        private DevExpress.XtraGrid.Columns.GridColumn colCULTURE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit clientBarcodeFieldLookUpEdit;
    }
}
