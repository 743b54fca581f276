namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderPlaningForm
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
            this.planingRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.getDataBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.additionalFieldBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.planingRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.planningBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.factoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.startDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.endDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.factoryLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.productionNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dispatchNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.factoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.itemTypeCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.productionNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.addProductionNoSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.planningInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.columnsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.columnListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.listGridControl = new DevExpress.XtraGrid.GridControl();
            this.listGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLNAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.planingRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // planingRibbonControl
            // 
            this.planingRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.getDataBarButtonItem,
            this.saveBarButtonItem,
            this.additionalFieldBarButtonItem,
            this.exitBarButtonItem});
            this.planingRibbonControl.Name = "planingRibbonControl";
            this.planingRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.planingRibbonPage});
            this.planingRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.planingRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // planingRibbonPage
            // 
            this.planingRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.planingRibbonPage.Name = "planingRibbonPage";
            this.planingRibbonPage.Text = "Planlı Üretim Planlama";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.getDataBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.additionalFieldBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // getDataBarButtonItem
            // 
            this.getDataBarButtonItem.Caption = "Getir";
            this.getDataBarButtonItem.Id = 1;
            this.getDataBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.getDataBarButtonItem.Name = "getDataBarButtonItem";
            this.getDataBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.getDataBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 2;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // additionalFieldBarButtonItem
            // 
            this.additionalFieldBarButtonItem.Caption = "Ek Alanlar";
            this.additionalFieldBarButtonItem.Id = 3;
            this.additionalFieldBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.additionalFieldBarButtonItem.Name = "additionalFieldBarButtonItem";
            this.additionalFieldBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.additionalFieldBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Çıkış";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // headerPanelControl
            // 
            this.headerPanelControl.Controls.Add(this.filterControl);
            this.headerPanelControl.Controls.Add(this.columnsGroupControl);
            this.headerPanelControl.Controls.Add(this.planningInfoGroupControl);
            this.headerPanelControl.Controls.Add(this.filterGroupControl);
            this.headerPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanelControl.Name = "headerPanelControl";
            this.headerPanelControl.Size = new System.Drawing.Size(1184, 160);
            // 
            // filterGroupControl
            // 
            this.filterGroupControl.Controls.Add(this.startDateLabelControl);
            this.filterGroupControl.Controls.Add(this.endDateLabelControl);
            this.filterGroupControl.Controls.Add(this.factoryLabelControl);
            this.filterGroupControl.Controls.Add(this.itemTypeLabelControl);
            this.filterGroupControl.Controls.Add(this.productionNoLabelControl);
            this.filterGroupControl.Controls.Add(this.startDateEdit);
            this.filterGroupControl.Controls.Add(this.endDateEdit);
            this.filterGroupControl.Controls.Add(this.factoryLookUpEdit);
            this.filterGroupControl.Controls.Add(this.itemTypeCheckedListBoxControl);
            this.filterGroupControl.Controls.Add(this.productionNoTextEdit);
            this.filterGroupControl.Controls.Add(this.addProductionNoSimpleButton);
            this.filterGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterGroupControl.Name = "filterGroupControl";
            this.filterGroupControl.Size = new System.Drawing.Size(300, 156);
            this.filterGroupControl.Text = "Filtre";
            // 
            // startDateLabelControl
            // 
            this.startDateLabelControl.Location = new System.Drawing.Point(8, 31);
            this.startDateLabelControl.Name = "startDateLabelControl";
            this.startDateLabelControl.Text = "Başlangıç Tarihi";
            // 
            // endDateLabelControl
            // 
            this.endDateLabelControl.Location = new System.Drawing.Point(8, 55);
            this.endDateLabelControl.Name = "endDateLabelControl";
            this.endDateLabelControl.Text = "Bitiş Tarihi";
            // 
            // factoryLabelControl
            // 
            this.factoryLabelControl.Location = new System.Drawing.Point(8, 79);
            this.factoryLabelControl.Name = "factoryLabelControl";
            this.factoryLabelControl.Text = "Fabrika";
            // 
            // itemTypeLabelControl
            // 
            this.itemTypeLabelControl.Location = new System.Drawing.Point(8, 103);
            this.itemTypeLabelControl.Name = "itemTypeLabelControl";
            this.itemTypeLabelControl.Text = "Kart Tipi";
            // 
            // productionNoLabelControl
            // 
            this.productionNoLabelControl.Location = new System.Drawing.Point(8, 127);
            this.productionNoLabelControl.Name = "productionNoLabelControl";
            this.productionNoLabelControl.Text = "Üretim Emri No";
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(8, 31);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Text = "Tarih";
            // 
            // dispatchNoLabelControl
            // 
            this.dispatchNoLabelControl.Location = new System.Drawing.Point(8, 55);
            this.dispatchNoLabelControl.Name = "dispatchNoLabelControl";
            this.dispatchNoLabelControl.Text = "Belge No";
            // 
            // groupCodeLabelControl
            // 
            this.groupCodeLabelControl.Location = new System.Drawing.Point(8, 79);
            this.groupCodeLabelControl.Name = "groupCodeLabelControl";
            this.groupCodeLabelControl.Text = "Grup Kodu";
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.planningBindingSource, "StartDate", true));
            this.startDateEdit.Location = new System.Drawing.Point(100, 28);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // endDateEdit
            // 
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.planningBindingSource, "EndDate", true));
            this.endDateEdit.Location = new System.Drawing.Point(100, 52);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // factoryLookUpEdit
            // 
            this.factoryLookUpEdit.Location = new System.Drawing.Point(100, 76);
            this.factoryLookUpEdit.Name = "factoryLookUpEdit";
            this.factoryLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.factoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ad")});
            this.factoryLookUpEdit.Properties.DataSource = this.factoryBindingSource;
            this.factoryLookUpEdit.Properties.DisplayMember = "NAME";
            this.factoryLookUpEdit.Properties.NullText = "Seçiniz..";
            this.factoryLookUpEdit.Properties.ValueMember = "FACTORY";
            this.factoryLookUpEdit.EditValueChanged += new System.EventHandler(this.factoryLookUpEdit_EditValueChanged);
            // 
            // itemTypeCheckedListBoxControl
            // 
            this.itemTypeCheckedListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Malzeme", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Varyant", System.Windows.Forms.CheckState.Checked)});
            this.itemTypeCheckedListBoxControl.Location = new System.Drawing.Point(100, 100);
            this.itemTypeCheckedListBoxControl.MultiColumn = true;
            this.itemTypeCheckedListBoxControl.Name = "itemTypeCheckedListBoxControl";
            this.itemTypeCheckedListBoxControl.Size = new System.Drawing.Size(150, 21);
            // 
            // productionNoTextEdit
            // 
            this.productionNoTextEdit.Location = new System.Drawing.Point(100, 124);
            this.productionNoTextEdit.Name = "productionNoTextEdit";
            this.productionNoTextEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // addProductionNoSimpleButton
            // 
            this.addProductionNoSimpleButton.Location = new System.Drawing.Point(224, 123);
            this.addProductionNoSimpleButton.Name = "addProductionNoSimpleButton";
            this.addProductionNoSimpleButton.Size = new System.Drawing.Size(60, 22);
            this.addProductionNoSimpleButton.Text = "Ekle";
            this.addProductionNoSimpleButton.Click += new System.EventHandler(this.addProductionNoSimpleButton_Click);
            // 
            // filterControl
            // 
            this.filterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterControl.Name = "filterControl";
            // 
            // planningInfoGroupControl
            // 
            this.planningInfoGroupControl.Controls.Add(this.dateLabelControl);
            this.planningInfoGroupControl.Controls.Add(this.dispatchNoLabelControl);
            this.planningInfoGroupControl.Controls.Add(this.groupCodeLabelControl);
            this.planningInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.planningInfoGroupControl.Controls.Add(this.dispatchNoTextEdit);
            this.planningInfoGroupControl.Controls.Add(this.groupCodeTextEdit);
            this.planningInfoGroupControl.Controls.Add(this.autoTransferCheckEdit);
            this.planningInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.planningInfoGroupControl.Name = "planningInfoGroupControl";
            this.planningInfoGroupControl.Size = new System.Drawing.Size(260, 156);
            this.planningInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.Location = new System.Drawing.Point(90, 28);
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(90, 52);
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // groupCodeTextEdit
            // 
            this.groupCodeTextEdit.Location = new System.Drawing.Point(90, 76);
            this.groupCodeTextEdit.Name = "groupCodeTextEdit";
            this.groupCodeTextEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(8, 100);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Aktarım";
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(240, 19);
            // 
            // columnsGroupControl
            // 
            this.columnsGroupControl.Controls.Add(this.columnListBoxControl);
            this.columnsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.columnsGroupControl.Name = "columnsGroupControl";
            this.columnsGroupControl.Size = new System.Drawing.Size(220, 156);
            this.columnsGroupControl.Text = "Gizli Kolonlar";
            // 
            // columnListBoxControl
            // 
            this.columnListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnListBoxControl.Name = "columnListBoxControl";
            this.columnListBoxControl.DoubleClick += new System.EventHandler(this.columnListBoxControl_DoubleClick);
            // 
            // listGridControl
            // 
            this.listGridControl.DataSource = this.listBindingSource;
            this.listGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridControl.MainView = this.listGridView;
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.listGridView});
            // 
            // listGridView
            // 
            this.listGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATE_,
            this.colFICHENO,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colUNITCODE,
            this.colPLNAMOUNT,
            this.colCLIENTCODE,
            this.colCLIENTDEFINITION,
            this.colDESCRIPTION});
            this.listGridView.GridControl = this.listGridControl;
            this.listGridView.Name = "listGridView";
            this.listGridView.OptionsView.ShowAutoFilterRow = true;
            this.listGridView.OptionsView.ShowGroupPanel = false;
            this.listGridView.RowCountChanged += new System.EventHandler(this.listGridView_RowCountChanged);
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.OptionsColumn.AllowEdit = false;
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 0;
            this.colDATE_.Tag = "Removable Column";
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Üretim Emri No";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.OptionsColumn.AllowEdit = false;
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 1;
            this.colFICHENO.Tag = "Fixed Column";
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            this.colITEMCODE.Tag = "Fixed Column";
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
            this.colITEMNAME.Tag = "Fixed Column";
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            this.colUNITCODE.Tag = "Fixed Column";
            // 
            // colPLNAMOUNT
            // 
            this.colPLNAMOUNT.Caption = "Planlanan Miktar";
            this.colPLNAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPLNAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPLNAMOUNT.FieldName = "PLNAMOUNT";
            this.colPLNAMOUNT.Name = "colPLNAMOUNT";
            this.colPLNAMOUNT.OptionsColumn.AllowEdit = false;
            this.colPLNAMOUNT.Visible = true;
            this.colPLNAMOUNT.VisibleIndex = 5;
            this.colPLNAMOUNT.Tag = "Fixed Column";
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.OptionsColumn.AllowEdit = false;
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 6;
            this.colCLIENTCODE.Tag = "Removable Column";
            // 
            // colCLIENTDEFINITION
            // 
            this.colCLIENTDEFINITION.Caption = "Cari Ünvanı";
            this.colCLIENTDEFINITION.FieldName = "CLIENTDEFINITION";
            this.colCLIENTDEFINITION.Name = "colCLIENTDEFINITION";
            this.colCLIENTDEFINITION.OptionsColumn.AllowEdit = false;
            this.colCLIENTDEFINITION.Visible = true;
            this.colCLIENTDEFINITION.VisibleIndex = 7;
            this.colCLIENTDEFINITION.Tag = "Removable Column";
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            this.colDESCRIPTION.OptionsColumn.AllowEdit = false;
            this.colDESCRIPTION.Visible = true;
            this.colDESCRIPTION.VisibleIndex = 8;
            this.colDESCRIPTION.Tag = "Removable Column";
            // 
            // listBarManager
            // 
            this.listBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.listBarManager.DockControls.Add(this.barDockControlTop);
            this.listBarManager.DockControls.Add(this.barDockControlBottom);
            this.listBarManager.DockControls.Add(this.barDockControlLeft);
            this.listBarManager.DockControls.Add(this.barDockControlRight);
            this.listBarManager.Form = this;
            this.listBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.listBarManager.StatusBar = this.statusBar;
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
            this.rowCountBarStaticItem.Id = 5;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 6;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.listBarManager;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.listBarManager;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.listBarManager;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.listBarManager;
            // 
            // PlannedProductionOrderPlaningForm
            // 
            this.ClientSize = new System.Drawing.Size(1184, 660);
            this.Controls.Add(this.listGridControl);
            this.Controls.Add(this.headerPanelControl);
            this.Controls.Add(this.planingRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PlannedProductionOrderPlaningForm";
            this.Text = "Planlı Üretim Planlama";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlannedProductionOrderPlaningForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.planingRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planningBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBarManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl planingRibbonControl;
        private DevExpress.XtraBars.BarButtonItem getDataBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem additionalFieldBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage planingRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private System.Windows.Forms.BindingSource planningBindingSource;
        private System.Windows.Forms.BindingSource factoryBindingSource;
        private System.Windows.Forms.BindingSource listBindingSource;
        private DevExpress.XtraEditors.PanelControl headerPanelControl;
        private DevExpress.XtraEditors.GroupControl filterGroupControl;
        private DevExpress.XtraEditors.LabelControl startDateLabelControl;
        private DevExpress.XtraEditors.LabelControl endDateLabelControl;
        private DevExpress.XtraEditors.LabelControl factoryLabelControl;
        private DevExpress.XtraEditors.LabelControl itemTypeLabelControl;
        private DevExpress.XtraEditors.LabelControl productionNoLabelControl;
        private DevExpress.XtraEditors.LabelControl dateLabelControl;
        private DevExpress.XtraEditors.LabelControl dispatchNoLabelControl;
        private DevExpress.XtraEditors.LabelControl groupCodeLabelControl;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LookUpEdit factoryLookUpEdit;
        private DevExpress.XtraEditors.CheckedListBoxControl itemTypeCheckedListBoxControl;
        private DevExpress.XtraEditors.TextEdit productionNoTextEdit;
        private DevExpress.XtraEditors.SimpleButton addProductionNoSimpleButton;
        private DevExpress.XtraEditors.FilterControl filterControl;
        private DevExpress.XtraEditors.GroupControl planningInfoGroupControl;
        private DevExpress.XtraEditors.DateEdit dateDateEdit;
        private DevExpress.XtraEditors.TextEdit dispatchNoTextEdit;
        private DevExpress.XtraEditors.TextEdit groupCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit autoTransferCheckEdit;
        private DevExpress.XtraEditors.GroupControl columnsGroupControl;
        private DevExpress.XtraEditors.ListBoxControl columnListBoxControl;
        private DevExpress.XtraGrid.GridControl listGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView listGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPLNAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraBars.BarManager listBarManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
