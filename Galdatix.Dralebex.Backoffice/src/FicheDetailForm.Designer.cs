namespace Galdatix.Dralebex.Backoffice
{
    partial class FicheDetailForm<TFiche, TLine>
    {
        protected System.ComponentModel.IContainer components = null;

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
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.logoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.whouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.branchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.sourceindexLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.terminalGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.detailLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.orderLineGridControl = new DevExpress.XtraGrid.GridControl();
            this.orderLineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.detailLineBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.detailLineBar = new DevExpress.XtraBars.Bar();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.itemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLinePasteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveBarButtonItem,
            this.refreshBarButtonItem,
            this.logoTransferBarButtonItem,
            this.exitBarButtonItem});
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderRibbonPage});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 2;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // logoTransferBarButtonItem
            // 
            this.logoTransferBarButtonItem.Caption = "Logo\'ya Aktar";
            this.logoTransferBarButtonItem.Id = 3;
            this.logoTransferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo;
            this.logoTransferBarButtonItem.Name = "logoTransferBarButtonItem";
            this.logoTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.logoTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logoTransferBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Çıkış";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // orderRibbonPage
            // 
            this.orderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.orderRibbonPage.Name = "orderRibbonPage";
            this.orderRibbonPage.Text = "Emir";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.logoTransferBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // headerPanelControl
            // 
            this.headerPanelControl.Controls.Add(this.terminalGroupControl);
            this.headerPanelControl.Controls.Add(this.whouseInfoGroupControl);
            this.headerPanelControl.Controls.Add(this.orderInfoGroupControl);
            this.headerPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanelControl.Name = "headerPanelControl";
            this.headerPanelControl.Size = new System.Drawing.Size(984, 110);
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.ficheNoLabelControl);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.dateLabelControl);
            this.orderInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.orderInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(260, 106);
            this.orderInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Text = "Emir No";
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.Name = "ficheNoButtonEdit";
            this.ficheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ficheNoButtonEdit.Properties.MaxLength = 20;
            this.ficheNoButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.ficheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ficheNoButtonEdit_ButtonClick);
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(8, 55);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Text = "Tarih";
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.Location = new System.Drawing.Point(90, 52);
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            // 
            // whouseInfoGroupControl
            // 
            this.whouseInfoGroupControl.Controls.Add(this.branchLabelControl);
            this.whouseInfoGroupControl.Controls.Add(this.branchLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.sourceindexLabelControl);
            this.whouseInfoGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.whouseInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.whouseInfoGroupControl.Name = "whouseInfoGroupControl";
            this.whouseInfoGroupControl.Size = new System.Drawing.Size(260, 106);
            this.whouseInfoGroupControl.Text = "Ambar Bilgileri";
            // 
            // branchLabelControl
            // 
            this.branchLabelControl.Location = new System.Drawing.Point(8, 31);
            this.branchLabelControl.Name = "branchLabelControl";
            this.branchLabelControl.Text = "İşyeri";
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "BRANCH", true));
            this.branchLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.branchLookUpEdit.Name = "branchLookUpEdit";
            this.branchLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ad")});
            this.branchLookUpEdit.Properties.DataSource = this.branchBindingSource;
            this.branchLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchLookUpEdit.Properties.NullText = "Seçiniz..";
            this.branchLookUpEdit.Properties.ValueMember = "NR";
            this.branchLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.branchLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            // 
            // sourceindexLabelControl
            // 
            this.sourceindexLabelControl.Location = new System.Drawing.Point(8, 55);
            this.sourceindexLabelControl.Name = "sourceindexLabelControl";
            this.sourceindexLabelControl.Text = "Ambar";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SOURCEINDEX", true));
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.sourceindexLookUpEdit.Name = "sourceindexLookUpEdit";
            this.sourceindexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ad")});
            this.sourceindexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceindexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.sourceindexLookUpEdit.EditValueChanged += new System.EventHandler(this.branchWhouseLookUpEdit_EditValueChanged);
            // 
            // terminalGroupControl
            // 
            this.terminalGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalGroupControl.Name = "terminalGroupControl";
            this.terminalGroupControl.Text = "      Terminaller";
            // 
            // checkAllTerminalsCheckEdit
            // 
            this.checkAllTerminalsCheckEdit.Location = new System.Drawing.Point(8, 1);
            this.checkAllTerminalsCheckEdit.Name = "checkAllTerminalsCheckEdit";
            this.checkAllTerminalsCheckEdit.Properties.AllowGrayed = true;
            this.checkAllTerminalsCheckEdit.Properties.Caption = "";
            this.checkAllTerminalsCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.checkAllTerminalsCheckEdit.CheckedChanged += new System.EventHandler(this.checkAllTerminalsCheckEdit_CheckedChanged);
            // 
            // terminalCheckedListBoxControl
            // 
            this.terminalCheckedListBoxControl.DataSource = this.terminalBindingSource;
            this.terminalCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.ValueMember = "LOGICALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // detailLineGroupControl
            // 
            this.detailLineGroupControl.Controls.Add(this.orderLineGridControl);
            this.detailLineGroupControl.Controls.Add(this.barDockControlLeft);
            this.detailLineGroupControl.Controls.Add(this.barDockControlRight);
            this.detailLineGroupControl.Controls.Add(this.barDockControlBottom);
            this.detailLineGroupControl.Controls.Add(this.barDockControlTop);
            this.detailLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLineGroupControl.Name = "detailLineGroupControl";
            this.detailLineGroupControl.Text = "Emir Satırları";
            // 
            // orderLineGridControl
            // 
            this.orderLineGridControl.DataSource = this.detailLineBindingSource;
            this.orderLineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderLineGridControl.MainView = this.orderLineGridView;
            this.orderLineGridControl.Name = "orderLineGridControl";
            this.orderLineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unitRepositoryItemLookUpEdit});
            this.orderLineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderLineGridView});
            // 
            // orderLineGridView
            // 
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colVARIANTCODE,
            this.colUNITCODE});
            this.orderLineGridView.GridControl = this.orderLineGridControl;
            this.orderLineGridView.Name = "orderLineGridView";
            this.orderLineGridView.OptionsView.ShowAutoFilterRow = true;
            this.orderLineGridView.OptionsView.ShowGroupPanel = false;
            this.orderLineGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.orderLineGridView_CustomRowCellEditForEditing);
            this.orderLineGridView.RowCountChanged += new System.EventHandler(this.orderLineGridView_RowCountChanged);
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
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 3;
            // 
            // unitRepositoryItemLookUpEdit
            // 
            this.unitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.unitRepositoryItemLookUpEdit.Name = "unitRepositoryItemLookUpEdit";
            this.unitRepositoryItemLookUpEdit.NullText = "";
            this.unitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.unitRepositoryItemLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.unitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // detailLineBarManager
            // 
            this.detailLineBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.detailLineBar,
            this.statusBar});
            this.detailLineBarManager.DockControls.Add(this.barDockControlTop);
            this.detailLineBarManager.DockControls.Add(this.barDockControlBottom);
            this.detailLineBarManager.DockControls.Add(this.barDockControlLeft);
            this.detailLineBarManager.DockControls.Add(this.barDockControlRight);
            this.detailLineBarManager.Form = this.detailLineGroupControl;
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.itemsBarButtonItem,
            this.itemsViewBarButtonItem,
            this.detailLineDeleteBarButtonItem,
            this.detailLineResetLineBarButtonItem,
            this.detailLineBarcodesBarButtonItem,
            this.detailLinePasteBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.detailLineBarManager.MainMenu = this.detailLineBar;
            this.detailLineBarManager.StatusBar = this.statusBar;
            // 
            // detailLineBar
            // 
            this.detailLineBar.BarName = "Main menu";
            this.detailLineBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.detailLineBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineResetLineBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLinePasteBarButtonItem)});
            this.detailLineBar.Text = "Main menu";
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
            // itemsBarButtonItem
            // 
            this.itemsBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsBarButtonItem.Id = 1;
            this.itemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.itemsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert));
            this.itemsBarButtonItem.Name = "itemsBarButtonItem";
            this.itemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsBarButtonItem_ItemClick);
            // 
            // itemsViewBarButtonItem
            // 
            this.itemsViewBarButtonItem.Caption = "İncele";
            this.itemsViewBarButtonItem.Id = 2;
            this.itemsViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.itemsViewBarButtonItem.Name = "itemsViewBarButtonItem";
            this.itemsViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsViewBarButtonItem_ItemClick);
            // 
            // detailLineDeleteBarButtonItem
            // 
            this.detailLineDeleteBarButtonItem.Caption = "Sil";
            this.detailLineDeleteBarButtonItem.Id = 3;
            this.detailLineDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.detailLineDeleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.detailLineDeleteBarButtonItem.Name = "detailLineDeleteBarButtonItem";
            this.detailLineDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineDeleteBarButtonItem_ItemClick);
            // 
            // detailLineResetLineBarButtonItem
            // 
            this.detailLineResetLineBarButtonItem.Caption = "Satırı Sıfırla";
            this.detailLineResetLineBarButtonItem.Id = 4;
            this.detailLineResetLineBarButtonItem.Name = "detailLineResetLineBarButtonItem";
            this.detailLineResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
            // 
            // detailLineBarcodesBarButtonItem
            // 
            this.detailLineBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineBarcodesBarButtonItem.Id = 5;
            this.detailLineBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.detailLineBarcodesBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.detailLineBarcodesBarButtonItem.Name = "detailLineBarcodesBarButtonItem";
            this.detailLineBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineBarcodesBarButtonItem_ItemClick);
            // 
            // detailLinePasteBarButtonItem
            // 
            this.detailLinePasteBarButtonItem.Caption = "Yapıştır";
            this.detailLinePasteBarButtonItem.Id = 6;
            this.detailLinePasteBarButtonItem.Name = "detailLinePasteBarButtonItem";
            this.detailLinePasteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLinePasteBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 10;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 11;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.detailLineBarManager;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.detailLineBarManager;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.detailLineBarManager;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.detailLineBarManager;
            // 
            // FicheDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.detailLineGroupControl);
            this.Controls.Add(this.headerPanelControl);
            this.Controls.Add(this.detailRibbonControl);
            this.Name = "FicheDetailForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FicheDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        protected DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        protected DevExpress.XtraBars.BarButtonItem logoTransferBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage orderRibbonPage;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        protected System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource detailLineBindingSource;
        private System.Windows.Forms.BindingSource branchBindingSource;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        protected DevExpress.XtraEditors.PanelControl headerPanelControl;
        protected DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private DevExpress.XtraEditors.ButtonEdit ficheNoButtonEdit;
        private DevExpress.XtraEditors.LabelControl dateLabelControl;
        protected DevExpress.XtraEditors.DateEdit dateDateEdit;
        protected DevExpress.XtraEditors.GroupControl whouseInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl branchLabelControl;
        protected DevExpress.XtraEditors.LookUpEdit branchLookUpEdit;
        private DevExpress.XtraEditors.LabelControl sourceindexLabelControl;
        protected DevExpress.XtraEditors.LookUpEdit sourceindexLookUpEdit;
        private DevExpress.XtraEditors.GroupControl terminalGroupControl;
        private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
        private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
        protected DevExpress.XtraEditors.GroupControl detailLineGroupControl;
        protected DevExpress.XtraGrid.GridControl orderLineGridControl;
        protected DevExpress.XtraGrid.Views.Grid.GridView orderLineGridView;
        protected DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        protected DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        protected DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        protected DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitRepositoryItemLookUpEdit;
        protected DevExpress.XtraBars.BarManager detailLineBarManager;
        protected DevExpress.XtraBars.Bar detailLineBar;
        private DevExpress.XtraBars.Bar statusBar;
        protected DevExpress.XtraBars.BarButtonItem itemsBarButtonItem;
        protected DevExpress.XtraBars.BarButtonItem itemsViewBarButtonItem;
        protected DevExpress.XtraBars.BarButtonItem detailLineDeleteBarButtonItem;
        protected DevExpress.XtraBars.BarButtonItem detailLineResetLineBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem detailLineBarcodesBarButtonItem;
        protected DevExpress.XtraBars.BarButtonItem detailLinePasteBarButtonItem;
        protected DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
