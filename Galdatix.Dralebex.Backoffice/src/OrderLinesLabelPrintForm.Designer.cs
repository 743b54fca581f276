namespace Galdatix.Dralebex.Backoffice
{
    partial class OrderLinesLabelPrintForm<TLine>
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
            this.printRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.settingsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.barcodeKindLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.barcodeKindRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.labelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.varyantLabelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.varyantLabelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.varyantLabelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linesGridControl = new DevExpress.XtraGrid.GridControl();
            this.linesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRINTEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLABELCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEANBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCTIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPIRATIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eanBarcodeRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.eanBarcodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.printRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeKindRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.varyantLabelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.varyantLabelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanBarcodeRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanBarcodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).BeginInit();
            this.settingsGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // printRibbonControl
            // 
            this.printRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printBarButtonItem,
            this.exitBarButtonItem});
            this.printRibbonControl.Name = "printRibbonControl";
            this.printRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.printRibbonPage});
            this.printRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.printRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // printRibbonPage
            // 
            this.printRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.printRibbonPage.Name = "printRibbonPage";
            this.printRibbonPage.Text = "Etiket Yazdır";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 1;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_print;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Çıkış";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // settingsGroupControl
            // 
            this.settingsGroupControl.Controls.Add(this.barcodeKindLabelControl);
            this.settingsGroupControl.Controls.Add(this.barcodeKindRadioGroup);
            this.settingsGroupControl.Controls.Add(this.labelDesignLabelControl);
            this.settingsGroupControl.Controls.Add(this.labelDesignLookUpEdit);
            this.settingsGroupControl.Controls.Add(this.varyantLabelDesignLabelControl);
            this.settingsGroupControl.Controls.Add(this.varyantLabelDesignLookUpEdit);
            this.settingsGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingsGroupControl.Name = "settingsGroupControl";
            this.settingsGroupControl.Size = new System.Drawing.Size(984, 112);
            this.settingsGroupControl.Text = "Etiket Ayarları";
            // 
            // barcodeKindLabelControl
            // 
            this.barcodeKindLabelControl.Location = new System.Drawing.Point(8, 32);
            this.barcodeKindLabelControl.Name = "barcodeKindLabelControl";
            this.barcodeKindLabelControl.Text = "Barkod Türü";
            // 
            // barcodeKindRadioGroup
            // 
            this.barcodeKindRadioGroup.Location = new System.Drawing.Point(130, 26);
            this.barcodeKindRadioGroup.Name = "barcodeKindRadioGroup";
            this.barcodeKindRadioGroup.Size = new System.Drawing.Size(420, 26);
            this.barcodeKindRadioGroup.EditValueChanged += new System.EventHandler(this.barcodeKindRadioGroup_EditValueChanged);
            // 
            // labelDesignLabelControl
            // 
            this.labelDesignLabelControl.Location = new System.Drawing.Point(8, 64);
            this.labelDesignLabelControl.Name = "labelDesignLabelControl";
            this.labelDesignLabelControl.Text = "Etiket Tasarımı";
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(130, 60);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Tasarım")});
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(300, 20);
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // varyantLabelDesignLabelControl
            // 
            this.varyantLabelDesignLabelControl.Location = new System.Drawing.Point(8, 90);
            this.varyantLabelDesignLabelControl.Name = "varyantLabelDesignLabelControl";
            this.varyantLabelDesignLabelControl.Text = "Varyant Etiket Tasarımı";
            // 
            // varyantLabelDesignLookUpEdit
            // 
            this.varyantLabelDesignLookUpEdit.Location = new System.Drawing.Point(130, 86);
            this.varyantLabelDesignLookUpEdit.Name = "varyantLabelDesignLookUpEdit";
            this.varyantLabelDesignLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.varyantLabelDesignLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Tasarım")});
            this.varyantLabelDesignLookUpEdit.Properties.DataSource = this.varyantLabelDesignBindingSource;
            this.varyantLabelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.varyantLabelDesignLookUpEdit.Properties.NullText = "Seçiniz..";
            this.varyantLabelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.varyantLabelDesignLookUpEdit.Size = new System.Drawing.Size(300, 20);
            // 
            // varyantLabelDesignBindingSource
            // 
            this.varyantLabelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // linesGridControl
            // 
            this.linesGridControl.DataSource = this.linesBindingSource;
            this.linesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linesGridControl.MainView = this.linesGridView;
            this.linesGridControl.Name = "linesGridControl";
            this.linesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eanBarcodeRepositoryItemLookUpEdit});
            this.linesGridControl.Size = new System.Drawing.Size(984, 300);
            this.linesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.linesGridView});
            // 
            // linesBindingSource
            // 
            this.linesBindingSource.DataSource = typeof(TLine);
            // 
            // linesGridView
            // 
            this.linesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colPRINTEDAMOUNT,
            this.colLABELAMOUNT,
            this.colLABELCOUNT,
            this.colEANBARCODE,
            this.colPRODUCTIONDATE,
            this.colEXPIRATIONDATE,
            this.colCLIENTLOTNO});
            this.linesGridView.GridControl = this.linesGridControl;
            this.linesGridView.Name = "linesGridView";
            this.linesGridView.OptionsView.ShowGroupPanel = false;
            this.linesGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.linesGridView_ShowingEditor);
            this.linesGridView.RowCountChanged += new System.EventHandler(this.linesGridView_RowCountChanged);
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 2;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 3;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 5;
            // 
            // colPRINTEDAMOUNT
            // 
            this.colPRINTEDAMOUNT.Caption = "Basılan Miktar";
            this.colPRINTEDAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPRINTEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRINTEDAMOUNT.FieldName = "PRINTEDAMOUNT";
            this.colPRINTEDAMOUNT.Name = "colPRINTEDAMOUNT";
            this.colPRINTEDAMOUNT.OptionsColumn.AllowEdit = false;
            this.colPRINTEDAMOUNT.Visible = true;
            this.colPRINTEDAMOUNT.VisibleIndex = 6;
            // 
            // colLABELAMOUNT
            // 
            this.colLABELAMOUNT.Caption = "Etiket Miktarı";
            this.colLABELAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colLABELAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLABELAMOUNT.FieldName = "LABELAMOUNT";
            this.colLABELAMOUNT.Name = "colLABELAMOUNT";
            this.colLABELAMOUNT.Visible = true;
            this.colLABELAMOUNT.VisibleIndex = 7;
            // 
            // colLABELCOUNT
            // 
            this.colLABELCOUNT.Caption = "Etiket Sayısı";
            this.colLABELCOUNT.FieldName = "LABELCOUNT";
            this.colLABELCOUNT.Name = "colLABELCOUNT";
            this.colLABELCOUNT.Visible = true;
            this.colLABELCOUNT.VisibleIndex = 8;
            // 
            // colEANBARCODE
            // 
            this.colEANBARCODE.Caption = "EAN Barkod";
            this.colEANBARCODE.ColumnEdit = this.eanBarcodeRepositoryItemLookUpEdit;
            this.colEANBARCODE.FieldName = "EANBARCODE";
            this.colEANBARCODE.Name = "colEANBARCODE";
            this.colEANBARCODE.Visible = true;
            this.colEANBARCODE.VisibleIndex = 9;
            // 
            // colPRODUCTIONDATE
            // 
            this.colPRODUCTIONDATE.Caption = "Üretim Tarihi";
            this.colPRODUCTIONDATE.FieldName = "PRODUCTIONDATE";
            this.colPRODUCTIONDATE.Name = "colPRODUCTIONDATE";
            this.colPRODUCTIONDATE.Visible = true;
            this.colPRODUCTIONDATE.VisibleIndex = 10;
            // 
            // colEXPIRATIONDATE
            // 
            this.colEXPIRATIONDATE.Caption = "Son Kullanma Tarihi";
            this.colEXPIRATIONDATE.FieldName = "EXPIRATIONDATE";
            this.colEXPIRATIONDATE.Name = "colEXPIRATIONDATE";
            this.colEXPIRATIONDATE.Visible = true;
            this.colEXPIRATIONDATE.VisibleIndex = 11;
            // 
            // colCLIENTLOTNO
            // 
            this.colCLIENTLOTNO.Caption = "Cari Lot No";
            this.colCLIENTLOTNO.FieldName = "CLIENTLOTNO";
            this.colCLIENTLOTNO.Name = "colCLIENTLOTNO";
            this.colCLIENTLOTNO.Visible = true;
            this.colCLIENTLOTNO.VisibleIndex = 12;
            // 
            // eanBarcodeRepositoryItemLookUpEdit
            // 
            this.eanBarcodeRepositoryItemLookUpEdit.AutoHeight = false;
            this.eanBarcodeRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eanBarcodeRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BARCODE", "EAN Barkod")});
            this.eanBarcodeRepositoryItemLookUpEdit.DataSource = this.eanBarcodeBindingSource;
            this.eanBarcodeRepositoryItemLookUpEdit.DisplayMember = "BARCODE";
            this.eanBarcodeRepositoryItemLookUpEdit.Name = "eanBarcodeRepositoryItemLookUpEdit";
            this.eanBarcodeRepositoryItemLookUpEdit.NullText = "";
            this.eanBarcodeRepositoryItemLookUpEdit.ValueMember = "BARCODE";
            // 
            // eanBarcodeBindingSource
            // 
            this.eanBarcodeBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.EAN_BARCODE_VIEW);
            // 
            // printBarManager
            // 
            this.printBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.printBarManager.DockControls.Add(this.barDockControlTop);
            this.printBarManager.DockControls.Add(this.barDockControlBottom);
            this.printBarManager.DockControls.Add(this.barDockControlLeft);
            this.printBarManager.DockControls.Add(this.barDockControlRight);
            this.printBarManager.Form = this;
            this.printBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.printBarManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.statusBar.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 0;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 3;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.printBarManager;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.printBarManager;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.printBarManager;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.printBarManager;
            // 
            // OrderLinesLabelPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.linesGridControl);
            this.Controls.Add(this.settingsGroupControl);
            this.Controls.Add(this.printRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OrderLinesLabelPrintForm_FormClosed);
            this.Shown += new System.EventHandler(this.OrderLinesLabelPrintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.printRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeKindRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.varyantLabelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.varyantLabelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanBarcodeRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eanBarcodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).EndInit();
            this.settingsGroupControl.ResumeLayout(false);
            this.settingsGroupControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl printRibbonControl;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage printRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.GroupControl settingsGroupControl;
        private DevExpress.XtraEditors.LabelControl barcodeKindLabelControl;
        private DevExpress.XtraEditors.RadioGroup barcodeKindRadioGroup;
        private DevExpress.XtraEditors.LabelControl labelDesignLabelControl;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.LabelControl varyantLabelDesignLabelControl;
        private DevExpress.XtraEditors.LookUpEdit varyantLabelDesignLookUpEdit;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private System.Windows.Forms.BindingSource varyantLabelDesignBindingSource;
        private DevExpress.XtraGrid.GridControl linesGridControl;
        private System.Windows.Forms.BindingSource linesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView linesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRINTEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLABELCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colEANBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODUCTIONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPIRATIONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTLOTNO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit eanBarcodeRepositoryItemLookUpEdit;
        private System.Windows.Forms.BindingSource eanBarcodeBindingSource;
        private DevExpress.XtraBars.BarManager printBarManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
