namespace Galdatix.Dralebex.Backoffice
{
	partial class LabelDesignDetailForm
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod Bileşeni Tasarımcısı tarafından oluşturuldu

		/// <summary>
		/// Tasarımcı desteği için gerekli metot - bu metodun 
		/// içeriğini kod düzenleyici ile değiştirmeyin.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.definitionDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.designBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.importBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.definitionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.locationFeedingSourceInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.clientInfosGridControl = new DevExpress.XtraGrid.GridControl();
            this.clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientInfosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTDEFINITION_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.clientInfoBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.addClientsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.itemInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemInfosGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemInfosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.itemInfoBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.addItemsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuNewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuViewOrderItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.autoTransferBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.detailLineViewOfferItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineRresetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.terminalGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllUsersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.typeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.contextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.contextLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.defaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.addLocationFeedBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.addItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addLocationsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGroupControl)).BeginInit();
            this.locationFeedingSourceInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGroupControl)).BeginInit();
            this.itemInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfoBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).BeginInit();
            this.terminalGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGroupControl)).BeginInit();
            this.userGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllUsersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            this.definitionDetailRibbonControl.ApplicationButtonText = null;
            this.definitionDetailRibbonControl.AutoSizeItems = true;
            this.definitionDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            // 
            // 
            // 
            this.definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionDetailRibbonControl.ExpandCollapseItem,
            this.definitionDetailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.designBarButtonItem,
            this.importBarButtonItem,
            this.exportBarButtonItem});
            this.definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionDetailRibbonControl.MaxItemId = 12;
            this.definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            this.definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionDetailRibbonPage});
            this.definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowCategoryInCaption = false;
            this.definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionDetailRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionDetailRibbonControl.Size = new System.Drawing.Size(718, 95);
            // 
            // 
            // 
            this.definitionDetailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // designBarButtonItem
            // 
            this.designBarButtonItem.Caption = "Tasarla";
            this.designBarButtonItem.Id = 9;
            this.designBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_design;
            this.designBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.designBarButtonItem.Name = "designBarButtonItem";
            this.designBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.designBarButtonItem_ItemClick);
            // 
            // importBarButtonItem
            // 
            this.importBarButtonItem.Caption = "İçeri";
            this.importBarButtonItem.Id = 10;
            this.importBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_import;
            this.importBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down));
            this.importBarButtonItem.Name = "importBarButtonItem";
            this.importBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importBarButtonItem_ItemClick);
            // 
            // exportBarButtonItem
            // 
            this.exportBarButtonItem.Caption = "Dışarı";
            this.exportBarButtonItem.Id = 11;
            this.exportBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_export;
            this.exportBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up));
            this.exportBarButtonItem.Name = "exportBarButtonItem";
            this.exportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportBarButtonItem_ItemClick);
            // 
            // definitionDetailRibbonPage
            // 
            this.definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.processRibbonPageGroup});
            this.definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            this.definitionDetailRibbonPage.Text = "Teminal";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.importBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exportBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.designBarButtonItem, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Etiket";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailBindingSource
            // 
            this.definitionDetailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.locationFeedingSourceInfosGroupControl);
            this.definitionDetailPanelControl.Controls.Add(this.itemInfosGroupControl);
            this.definitionDetailPanelControl.Controls.Add(this.terminalGroupControl);
            this.definitionDetailPanelControl.Controls.Add(this.userGroupControl);
            this.definitionDetailPanelControl.Controls.Add(this.groupControl1);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(718, 473);
            this.definitionDetailPanelControl.TabIndex = 0;
            // 
            // locationFeedingSourceInfosGroupControl
            // 
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.clientInfosGridControl);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl20);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl21);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl22);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl23);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl18);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl19);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl17);
            this.locationFeedingSourceInfosGroupControl.Controls.Add(this.barDockControl16);
            this.locationFeedingSourceInfosGroupControl.Location = new System.Drawing.Point(362, 142);
            this.locationFeedingSourceInfosGroupControl.Name = "locationFeedingSourceInfosGroupControl";
            this.locationFeedingSourceInfosGroupControl.Size = new System.Drawing.Size(348, 323);
            this.locationFeedingSourceInfosGroupControl.TabIndex = 4;
            this.locationFeedingSourceInfosGroupControl.Text = "Cari Hesap Bilgileri";
            // 
            // clientInfosGridControl
            // 
            this.clientInfosGridControl.DataSource = this.clientBindingSource;
            this.clientInfosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientInfosGridControl.Location = new System.Drawing.Point(2, 52);
            this.clientInfosGridControl.MainView = this.clientInfosGridView;
            this.clientInfosGridControl.Name = "clientInfosGridControl";
            this.clientInfosGridControl.Size = new System.Drawing.Size(344, 269);
            this.clientInfosGridControl.TabIndex = 0;
            this.clientInfosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.clientInfosGridView});
            // 
            // clientInfosGridView
            // 
            this.clientInfosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCLIENTCODE,
            this.colCLIENTDEFINITION_});
            this.clientInfosGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.clientInfosGridView.GridControl = this.clientInfosGridControl;
            this.clientInfosGridView.Name = "clientInfosGridView";
            this.clientInfosGridView.OptionsBehavior.Editable = false;
            this.clientInfosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.clientInfosGridView.OptionsView.ShowAutoFilterRow = true;
            this.clientInfosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colCLIENTCODE.FieldName = "CODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 0;
            this.colCLIENTCODE.Width = 95;
            // 
            // colCLIENTDEFINITION_
            // 
            this.colCLIENTDEFINITION_.Caption = "Cari Hesap Unvanı";
            this.colCLIENTDEFINITION_.FieldName = "DEFINITION_";
            this.colCLIENTDEFINITION_.Name = "colCLIENTDEFINITION_";
            this.colCLIENTDEFINITION_.Visible = true;
            this.colCLIENTDEFINITION_.VisibleIndex = 1;
            this.colCLIENTDEFINITION_.Width = 223;
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl20.Location = new System.Drawing.Point(2, 52);
            this.barDockControl20.Manager = null;
            this.barDockControl20.Size = new System.Drawing.Size(0, 269);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl21.Location = new System.Drawing.Point(346, 52);
            this.barDockControl21.Manager = null;
            this.barDockControl21.Size = new System.Drawing.Size(0, 269);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(2, 321);
            this.barDockControl22.Manager = null;
            this.barDockControl22.Size = new System.Drawing.Size(344, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl23.Location = new System.Drawing.Point(2, 52);
            this.barDockControl23.Manager = null;
            this.barDockControl23.Size = new System.Drawing.Size(344, 0);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl18.Location = new System.Drawing.Point(2, 52);
            this.barDockControl18.Manager = this.clientInfoBarManager;
            this.barDockControl18.Size = new System.Drawing.Size(0, 269);
            // 
            // clientInfoBarManager
            // 
            this.clientInfoBarManager.AllowCustomization = false;
            this.clientInfoBarManager.AllowItemAnimatedHighlighting = false;
            this.clientInfoBarManager.AllowMoveBarOnToolbar = false;
            this.clientInfoBarManager.AllowQuickCustomization = false;
            this.clientInfoBarManager.AllowShowToolbarsPopup = false;
            this.clientInfoBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.clientInfoBarManager.CloseButtonAffectAllTabs = false;
            this.clientInfoBarManager.DockControls.Add(this.barDockControl16);
            this.clientInfoBarManager.DockControls.Add(this.barDockControl17);
            this.clientInfoBarManager.DockControls.Add(this.barDockControl18);
            this.clientInfoBarManager.DockControls.Add(this.barDockControl19);
            this.clientInfoBarManager.Form = this.locationFeedingSourceInfosGroupControl;
            this.clientInfoBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.addClientsBarSubItem,
            this.barButtonItem9,
            this.barSubItem2,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem13,
            this.barSubItem3,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barCheckItem1,
            this.barButtonItem19,
            this.barButtonItem12,
            this.barButtonItem16,
            this.barButtonItem20});
            this.clientInfoBarManager.MainMenu = this.bar1;
            this.clientInfoBarManager.MaxItemId = 40;
            this.clientInfoBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addClientsBarSubItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // addClientsBarSubItem
            // 
            this.addClientsBarSubItem.Caption = "Yeni";
            this.addClientsBarSubItem.Id = 10;
            this.addClientsBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addClientsBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addClientsBarSubItem.Name = "addClientsBarSubItem";
            this.addClientsBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.addClientsBarSubItem.Tag = "new";
            this.addClientsBarSubItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addClientsBarSubItem_ItemClick);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl16.Location = new System.Drawing.Point(2, 20);
            this.barDockControl16.Manager = this.clientInfoBarManager;
            this.barDockControl16.Size = new System.Drawing.Size(344, 32);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl17.Location = new System.Drawing.Point(2, 321);
            this.barDockControl17.Manager = this.clientInfoBarManager;
            this.barDockControl17.Size = new System.Drawing.Size(344, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl19.Location = new System.Drawing.Point(346, 52);
            this.barDockControl19.Manager = this.clientInfoBarManager;
            this.barDockControl19.Size = new System.Drawing.Size(0, 269);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Kayıt Sayısı : ";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem1";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Yeni";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Sil";
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.barButtonItem6.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "İncele";
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Barkodlar";
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.barButtonItem8.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem9.Id = 15;
            this.barButtonItem9.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Tag = "order_item_list";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Yeni";
            this.barSubItem2.Id = 17;
            this.barSubItem2.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem10.Id = 18;
            this.barButtonItem10.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Malzeme Listesi";
            this.barButtonItem11.Id = 19;
            this.barButtonItem11.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem12.Id = 35;
            this.barButtonItem12.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Malzeme Listesi";
            this.barButtonItem13.Id = 21;
            this.barButtonItem13.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "item_list";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "İncele";
            this.barSubItem3.Id = 23;
            this.barSubItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Sipariş Malzeme Listesi";
            this.barButtonItem14.Id = 24;
            this.barButtonItem14.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Malzeme Listesi";
            this.barButtonItem15.Id = 25;
            this.barButtonItem15.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem16.Id = 36;
            this.barButtonItem16.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem17.Id = 26;
            this.barButtonItem17.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.barButtonItem17.Name = "barButtonItem17";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem17.SuperTip = superToolTip1;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Tasarım Listesi";
            this.barButtonItem18.Id = 27;
            this.barButtonItem18.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barCheckItem1.Caption = "Otomatik Transfer";
            this.barCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItem1.Id = 28;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Sözleşme Malzeme Listesi";
            this.barButtonItem19.Id = 34;
            this.barButtonItem19.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Tag = "contract_item_list";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Barkod Sıfırla";
            this.barButtonItem20.Id = 38;
            this.barButtonItem20.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // itemInfosGroupControl
            // 
            this.itemInfosGroupControl.Controls.Add(this.itemInfosGridControl);
            this.itemInfosGroupControl.Controls.Add(this.barDockControl12);
            this.itemInfosGroupControl.Controls.Add(this.barDockControl13);
            this.itemInfosGroupControl.Controls.Add(this.barDockControl14);
            this.itemInfosGroupControl.Controls.Add(this.barDockControl15);
            this.itemInfosGroupControl.Controls.Add(this.barDockControlLeft);
            this.itemInfosGroupControl.Controls.Add(this.barDockControl1);
            this.itemInfosGroupControl.Controls.Add(this.barDockControlBottom);
            this.itemInfosGroupControl.Controls.Add(this.barDockControlTop);
            this.itemInfosGroupControl.Location = new System.Drawing.Point(8, 142);
            this.itemInfosGroupControl.Name = "itemInfosGroupControl";
            this.itemInfosGroupControl.Size = new System.Drawing.Size(348, 323);
            this.itemInfosGroupControl.TabIndex = 3;
            this.itemInfosGroupControl.Text = "Malzeme Bilgileri";
            // 
            // itemInfosGridControl
            // 
            this.itemInfosGridControl.DataSource = this.itemBindingSource;
            this.itemInfosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemInfosGridControl.Location = new System.Drawing.Point(2, 52);
            this.itemInfosGridControl.MainView = this.itemInfosGridView;
            this.itemInfosGridControl.Name = "itemInfosGridControl";
            this.itemInfosGridControl.Size = new System.Drawing.Size(344, 269);
            this.itemInfosGridControl.TabIndex = 0;
            this.itemInfosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemInfosGridView});
            // 
            // itemInfosGridView
            // 
            this.itemInfosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colVARIANTCODE,
            this.colVARIANTNAME});
            this.itemInfosGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.itemInfosGridView.GridControl = this.itemInfosGridControl;
            this.itemInfosGridView.Name = "itemInfosGridView";
            this.itemInfosGridView.OptionsBehavior.Editable = false;
            this.itemInfosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemInfosGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemInfosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "CODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            this.colITEMCODE.Width = 77;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Adı";
            this.colITEMNAME.FieldName = "NAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
            this.colITEMNAME.Width = 89;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 2;
            this.colVARIANTCODE.Width = 77;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 3;
            this.colVARIANTNAME.Width = 85;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl12.Location = new System.Drawing.Point(2, 52);
            this.barDockControl12.Manager = this.itemInfoBarManager;
            this.barDockControl12.Size = new System.Drawing.Size(0, 269);
            // 
            // itemInfoBarManager
            // 
            this.itemInfoBarManager.AllowCustomization = false;
            this.itemInfoBarManager.AllowItemAnimatedHighlighting = false;
            this.itemInfoBarManager.AllowMoveBarOnToolbar = false;
            this.itemInfoBarManager.AllowQuickCustomization = false;
            this.itemInfoBarManager.AllowShowToolbarsPopup = false;
            this.itemInfoBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.itemInfoBarManager.CloseButtonAffectAllTabs = false;
            this.itemInfoBarManager.DockControls.Add(this.barDockControlTop);
            this.itemInfoBarManager.DockControls.Add(this.barDockControlBottom);
            this.itemInfoBarManager.DockControls.Add(this.barDockControlLeft);
            this.itemInfoBarManager.DockControls.Add(this.barDockControl1);
            this.itemInfoBarManager.Form = this.itemInfosGroupControl;
            this.itemInfoBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.barButtonItem3,
            this.detailLineMenuNewBarButtonItem,
            this.detailLineMenuDeleteBarButtonItem,
            this.detailLineMenuViewButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.addItemsBarSubItem,
            this.detailLineViewOrderItemsBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.detailLineMenuNewOrderItemsBarButtonItem,
            this.detailLineMenuNewItemsBarButtonItem,
            this.detailLineViewItemsBarButtonItem,
            this.detailLineMenuViewBarSubItem,
            this.detailLineMenuViewOrderItemsBarButtonItem,
            this.detailLineMenuViewItemsBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.printDesignListBarButtonItem,
            this.autoTransferBarCheckItem,
            this.detailLineViewOfferItemsBarButtonItem,
            this.detailLineMenuNewOfferItemsBarButtonItem,
            this.detailLineMenuViewOfferItemsBarButtonItem,
            this.detailLineRresetLineBarButtonItem});
            this.itemInfoBarManager.MainMenu = this.bar2;
            this.itemInfoBarManager.MaxItemId = 40;
            this.itemInfoBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemsBarSubItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // addItemsBarSubItem
            // 
            this.addItemsBarSubItem.Caption = "Yeni";
            this.addItemsBarSubItem.Id = 10;
            this.addItemsBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addItemsBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addItemsBarSubItem.Name = "addItemsBarSubItem";
            this.addItemsBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.addItemsBarSubItem.Tag = "new";
            this.addItemsBarSubItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemsBarSubItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Manager = this.itemInfoBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(344, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 321);
            this.barDockControlBottom.Manager = this.itemInfoBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(344, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 52);
            this.barDockControlLeft.Manager = this.itemInfoBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 269);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(346, 52);
            this.barDockControl1.Manager = this.itemInfoBarManager;
            this.barDockControl1.Size = new System.Drawing.Size(0, 269);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 2;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // detailLineMenuNewBarButtonItem
            // 
            this.detailLineMenuNewBarButtonItem.Caption = "Yeni";
            this.detailLineMenuNewBarButtonItem.Id = 5;
            this.detailLineMenuNewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarButtonItem.Name = "detailLineMenuNewBarButtonItem";
            // 
            // detailLineMenuDeleteBarButtonItem
            // 
            this.detailLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.detailLineMenuDeleteBarButtonItem.Id = 6;
            this.detailLineMenuDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.detailLineMenuDeleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift));
            this.detailLineMenuDeleteBarButtonItem.Name = "detailLineMenuDeleteBarButtonItem";
            // 
            // detailLineMenuViewButtonItem
            // 
            this.detailLineMenuViewButtonItem.Caption = "İncele";
            this.detailLineMenuViewButtonItem.Id = 7;
            this.detailLineMenuViewButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewButtonItem.Name = "detailLineMenuViewButtonItem";
            // 
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 9;
            this.detailLineMenuBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.detailLineMenuBarcodesBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            // 
            // detailLineViewOrderItemsBarButtonItem
            // 
            this.detailLineViewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineViewOrderItemsBarButtonItem.Id = 15;
            this.detailLineViewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOrderItemsBarButtonItem.Name = "detailLineViewOrderItemsBarButtonItem";
            this.detailLineViewOrderItemsBarButtonItem.Tag = "order_item_list";
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 17;
            this.detailLineMenuNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOrderItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOfferItemsBarButtonItem)});
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            // 
            // detailLineMenuNewOrderItemsBarButtonItem
            // 
            this.detailLineMenuNewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuNewOrderItemsBarButtonItem.Id = 18;
            this.detailLineMenuNewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewOrderItemsBarButtonItem.Name = "detailLineMenuNewOrderItemsBarButtonItem";
            // 
            // detailLineMenuNewItemsBarButtonItem
            // 
            this.detailLineMenuNewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuNewItemsBarButtonItem.Id = 19;
            this.detailLineMenuNewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewItemsBarButtonItem.Name = "detailLineMenuNewItemsBarButtonItem";
            // 
            // detailLineMenuNewOfferItemsBarButtonItem
            // 
            this.detailLineMenuNewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineMenuNewOfferItemsBarButtonItem.Id = 35;
            this.detailLineMenuNewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewOfferItemsBarButtonItem.Name = "detailLineMenuNewOfferItemsBarButtonItem";
            // 
            // detailLineViewItemsBarButtonItem
            // 
            this.detailLineViewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineViewItemsBarButtonItem.Id = 21;
            this.detailLineViewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewItemsBarButtonItem.Name = "detailLineViewItemsBarButtonItem";
            this.detailLineViewItemsBarButtonItem.Tag = "item_list";
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 23;
            this.detailLineMenuViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOrderItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOfferItemsBarButtonItem)});
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            // 
            // detailLineMenuViewOrderItemsBarButtonItem
            // 
            this.detailLineMenuViewOrderItemsBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuViewOrderItemsBarButtonItem.Id = 24;
            this.detailLineMenuViewOrderItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewOrderItemsBarButtonItem.Name = "detailLineMenuViewOrderItemsBarButtonItem";
            // 
            // detailLineMenuViewItemsBarButtonItem
            // 
            this.detailLineMenuViewItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuViewItemsBarButtonItem.Id = 25;
            this.detailLineMenuViewItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewItemsBarButtonItem.Name = "detailLineMenuViewItemsBarButtonItem";
            // 
            // detailLineMenuViewOfferItemsBarButtonItem
            // 
            this.detailLineMenuViewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineMenuViewOfferItemsBarButtonItem.Id = 36;
            this.detailLineMenuViewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuViewOfferItemsBarButtonItem.Name = "detailLineMenuViewOfferItemsBarButtonItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 26;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem2.Text = "Varsayılan Tasarım";
            superToolTip2.Items.Add(toolTipItem2);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip2;
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Tasarım Listesi";
            this.printDesignListBarButtonItem.Id = 27;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            // 
            // autoTransferBarCheckItem
            // 
            this.autoTransferBarCheckItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.autoTransferBarCheckItem.Caption = "Otomatik Transfer";
            this.autoTransferBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.autoTransferBarCheckItem.Id = 28;
            this.autoTransferBarCheckItem.Name = "autoTransferBarCheckItem";
            // 
            // detailLineViewOfferItemsBarButtonItem
            // 
            this.detailLineViewOfferItemsBarButtonItem.Caption = "Sözleşme Malzeme Listesi";
            this.detailLineViewOfferItemsBarButtonItem.Id = 34;
            this.detailLineViewOfferItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOfferItemsBarButtonItem.Name = "detailLineViewOfferItemsBarButtonItem";
            this.detailLineViewOfferItemsBarButtonItem.Tag = "contract_item_list";
            // 
            // detailLineRresetLineBarButtonItem
            // 
            this.detailLineRresetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.detailLineRresetLineBarButtonItem.Id = 38;
            this.detailLineRresetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.detailLineRresetLineBarButtonItem.Name = "detailLineRresetLineBarButtonItem";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl13.Location = new System.Drawing.Point(346, 52);
            this.barDockControl13.Manager = this.itemInfoBarManager;
            this.barDockControl13.Size = new System.Drawing.Size(0, 269);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(2, 321);
            this.barDockControl14.Manager = this.itemInfoBarManager;
            this.barDockControl14.Size = new System.Drawing.Size(344, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl15.Location = new System.Drawing.Point(2, 52);
            this.barDockControl15.Manager = this.itemInfoBarManager;
            this.barDockControl15.Size = new System.Drawing.Size(344, 0);
            // 
            // terminalGroupControl
            // 
            this.terminalGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalGroupControl.Location = new System.Drawing.Point(539, 8);
            this.terminalGroupControl.Name = "terminalGroupControl";
            this.terminalGroupControl.Size = new System.Drawing.Size(171, 128);
            this.terminalGroupControl.TabIndex = 2;
            this.terminalGroupControl.Tag = "_terminals";
            this.terminalGroupControl.Text = "      Terminaller";
            // 
            // checkAllTerminalsCheckEdit
            // 
            this.checkAllTerminalsCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkAllTerminalsCheckEdit.Location = new System.Drawing.Point(8, 1);
            this.checkAllTerminalsCheckEdit.Name = "checkAllTerminalsCheckEdit";
            this.checkAllTerminalsCheckEdit.Properties.AllowGrayed = true;
            this.checkAllTerminalsCheckEdit.Properties.Caption = "";
            this.checkAllTerminalsCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.checkAllTerminalsCheckEdit.TabIndex = 0;
            this.checkAllTerminalsCheckEdit.CheckedChanged += new System.EventHandler(this.checkAllTerminalsCheckEdit_CheckedChanged);
            // 
            // terminalCheckedListBoxControl
            // 
            this.terminalCheckedListBoxControl.DataSource = this.terminalBindingSource;
            this.terminalCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(167, 106);
            this.terminalCheckedListBoxControl.TabIndex = 1;
            this.terminalCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // userGroupControl
            // 
            this.userGroupControl.Controls.Add(this.checkAllUsersCheckEdit);
            this.userGroupControl.Controls.Add(this.userCheckedListBoxControl);
            this.userGroupControl.Location = new System.Drawing.Point(362, 8);
            this.userGroupControl.Name = "userGroupControl";
            this.userGroupControl.Size = new System.Drawing.Size(171, 128);
            this.userGroupControl.TabIndex = 1;
            this.userGroupControl.Tag = "_users";
            this.userGroupControl.Text = "      Kullanıcılar";
            // 
            // checkAllUsersCheckEdit
            // 
            this.checkAllUsersCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkAllUsersCheckEdit.Location = new System.Drawing.Point(8, 1);
            this.checkAllUsersCheckEdit.Name = "checkAllUsersCheckEdit";
            this.checkAllUsersCheckEdit.Properties.AllowGrayed = true;
            this.checkAllUsersCheckEdit.Properties.Caption = "";
            this.checkAllUsersCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.checkAllUsersCheckEdit.TabIndex = 0;
            this.checkAllUsersCheckEdit.CheckedChanged += new System.EventHandler(this.checkAllUsersCheckEdit_CheckedChanged);
            // 
            // userCheckedListBoxControl
            // 
            this.userCheckedListBoxControl.DataSource = this.userBindingSource;
            this.userCheckedListBoxControl.DisplayMember = "USERNAME";
            this.userCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.userCheckedListBoxControl.Name = "userCheckedListBoxControl";
            this.userCheckedListBoxControl.Size = new System.Drawing.Size(167, 106);
            this.userCheckedListBoxControl.TabIndex = 1;
            this.userCheckedListBoxControl.ValueMember = "USERREF";
            this.userCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.userCheckedListBoxControl_ItemCheck);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.typeLabelControl);
            this.groupControl1.Controls.Add(this.contextTextEdit);
            this.groupControl1.Controls.Add(this.contextLabelControl);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.defaultCheckEdit);
            this.groupControl1.Controls.Add(this.nameTextEdit);
            this.groupControl1.Controls.Add(this.ficheNoLabelControl);
            this.groupControl1.Controls.Add(this.labelTypeLookUpEdit);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(348, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Etiket Bilgileri";
            // 
            // typeLabelControl
            // 
            this.typeLabelControl.Location = new System.Drawing.Point(8, 55);
            this.typeLabelControl.Name = "typeLabelControl";
            this.typeLabelControl.Size = new System.Drawing.Size(16, 13);
            this.typeLabelControl.TabIndex = 2;
            this.typeLabelControl.Text = "Tipi";
            // 
            // contextTextEdit
            // 
            this.contextTextEdit.EditValue = "Boş";
            this.contextTextEdit.Location = new System.Drawing.Point(90, 77);
            this.contextTextEdit.Name = "contextTextEdit";
            this.contextTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.contextTextEdit.Properties.Appearance.Options.UseFont = true;
            this.contextTextEdit.Properties.ReadOnly = true;
            this.contextTextEdit.Size = new System.Drawing.Size(250, 20);
            this.contextTextEdit.TabIndex = 5;
            // 
            // contextLabelControl
            // 
            this.contextLabelControl.Location = new System.Drawing.Point(8, 79);
            this.contextLabelControl.Name = "contextLabelControl";
            this.contextLabelControl.Size = new System.Drawing.Size(29, 13);
            this.contextLabelControl.TabIndex = 4;
            this.contextLabelControl.Text = "İçeriği";
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(191, 101);
            this.activeCheckEdit.MenuManager = this.definitionDetailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(49, 19);
            this.activeCheckEdit.TabIndex = 7;
            // 
            // defaultCheckEdit
            // 
            this.defaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "ISDEFAULT", true));
            this.defaultCheckEdit.Location = new System.Drawing.Point(90, 101);
            this.defaultCheckEdit.MenuManager = this.definitionDetailRibbonControl;
            this.defaultCheckEdit.Name = "defaultCheckEdit";
            this.defaultCheckEdit.Properties.Caption = "Varsayılan";
            this.defaultCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.defaultCheckEdit.TabIndex = 6;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(90, 28);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 50;
            this.nameTextEdit.Size = new System.Drawing.Size(250, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new System.Drawing.Size(15, 13);
            this.ficheNoLabelControl.TabIndex = 0;
            this.ficheNoLabelControl.Text = "Adı";
            // 
            // labelTypeLookUpEdit
            // 
            this.labelTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "TYPE", true));
            this.labelTypeLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.labelTypeLookUpEdit.Name = "labelTypeLookUpEdit";
            this.labelTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı")});
            this.labelTypeLookUpEdit.Properties.DataSource = this.labelDesignTypeBindingSource;
            this.labelTypeLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelTypeLookUpEdit.Properties.NullText = "Seçiniz...";
            this.labelTypeLookUpEdit.Properties.ValueMember = "LABELTYPE";
            this.labelTypeLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.labelTypeLookUpEdit.TabIndex = 3;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Manager = null;
            this.barDockControl4.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl6.Location = new System.Drawing.Point(0, 0);
            this.barDockControl6.Manager = null;
            this.barDockControl6.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = null;
            this.barDockControl7.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(0, 0);
            this.barDockControl8.Manager = null;
            this.barDockControl8.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = null;
            this.barDockControl9.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl10.Location = new System.Drawing.Point(0, 0);
            this.barDockControl10.Manager = null;
            this.barDockControl10.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl11.Location = new System.Drawing.Point(0, 0);
            this.barDockControl11.Manager = null;
            this.barDockControl11.Size = new System.Drawing.Size(0, 0);
            // 
            // addLocationFeedBarSubItem
            // 
            this.addLocationFeedBarSubItem.Caption = "Yeni";
            this.addLocationFeedBarSubItem.Id = 10;
            this.addLocationFeedBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addLocationFeedBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.addLocationFeedBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addLocationsBarButtonItem)});
            this.addLocationFeedBarSubItem.Name = "addLocationFeedBarSubItem";
            this.addLocationFeedBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.addLocationFeedBarSubItem.Tag = "new";
            // 
            // addItemsBarButtonItem
            // 
            this.addItemsBarButtonItem.Caption = "Malzeme Listesi";
            this.addItemsBarButtonItem.Id = 20;
            this.addItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.addItemsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.addItemsBarButtonItem.Name = "addItemsBarButtonItem";
            this.addItemsBarButtonItem.Tag = "item_list";
            // 
            // addLocationsBarButtonItem
            // 
            this.addLocationsBarButtonItem.Caption = "Lokasyon Listesi";
            this.addLocationsBarButtonItem.Id = 39;
            this.addLocationsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.addLocationsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift));
            this.addLocationsBarButtonItem.Name = "addLocationsBarButtonItem";
            this.addLocationsBarButtonItem.Tag = "location_list";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(718, 0);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // LabelDesignDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 568);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.definitionDetailRibbonControl);
            this.Controls.Add(this.barDockControlRight);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(728, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(728, 600);
            this.Name = "LabelDesignDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Tasarım";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelDesignDetailForm_FormClosed);
            this.Shown += new System.EventHandler(this.LabelDesignDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationFeedingSourceInfosGroupControl)).EndInit();
            this.locationFeedingSourceInfosGroupControl.ResumeLayout(false);
            this.locationFeedingSourceInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientInfoBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGroupControl)).EndInit();
            this.itemInfosGroupControl.ResumeLayout(false);
            this.itemInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfoBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalGroupControl)).EndInit();
            this.terminalGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGroupControl)).EndInit();
            this.userGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllUsersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
  
		private DevExpress.XtraBars.Ribbon.RibbonControl definitionDetailRibbonControl;
		private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
		private DevExpress.XtraBars.Ribbon.RibbonPage definitionDetailRibbonPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
		private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
		private System.Windows.Forms.BindingSource definitionDetailBindingSource;
		private System.Windows.Forms.BindingSource labelDesignTypeBindingSource;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit nameTextEdit;
		private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
		private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
		private DevExpress.XtraEditors.CheckEdit defaultCheckEdit;
		private DevExpress.XtraBars.BarButtonItem designBarButtonItem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private System.ComponentModel.IContainer components = null;
		public DevExpress.XtraEditors.TextEdit contextTextEdit;
		private DevExpress.XtraEditors.LabelControl contextLabelControl;
		private DevExpress.XtraBars.BarButtonItem importBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem exportBarButtonItem;
		private DevExpress.XtraEditors.LabelControl typeLabelControl;
		private DevExpress.XtraEditors.LookUpEdit labelTypeLookUpEdit;
		private System.Windows.Forms.BindingSource terminalBindingSource;
		private System.Windows.Forms.BindingSource userBindingSource;
		private DevExpress.XtraEditors.GroupControl userGroupControl;
		private DevExpress.XtraEditors.CheckEdit checkAllUsersCheckEdit;
		private DevExpress.XtraEditors.CheckedListBoxControl userCheckedListBoxControl;
		private DevExpress.XtraEditors.GroupControl terminalGroupControl;
		private DevExpress.XtraEditors.CheckEdit checkAllTerminalsCheckEdit;
		private DevExpress.XtraEditors.CheckedListBoxControl terminalCheckedListBoxControl;
		private DevExpress.XtraBars.BarDockControl barDockControl5;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarDockControl barDockControl6;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl7;
		private DevExpress.XtraBars.BarDockControl barDockControl8;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl9;
		private DevExpress.XtraBars.BarDockControl barDockControl10;
		private DevExpress.XtraBars.BarDockControl barDockControl11;
		private DevExpress.XtraBars.BarSubItem addLocationFeedBarSubItem;
		private DevExpress.XtraBars.BarButtonItem addItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem addLocationsBarButtonItem;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarManager itemInfoBarManager;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarSubItem addItemsBarSubItem;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuNewBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuDeleteBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuViewButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuBarcodesBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineViewOrderItemsBarButtonItem;
		private DevExpress.XtraBars.BarSubItem detailLineMenuNewBarSubItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuNewOrderItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuNewItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuNewOfferItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineViewItemsBarButtonItem;
		private DevExpress.XtraBars.BarSubItem detailLineMenuViewBarSubItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuViewOrderItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuViewItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineMenuViewOfferItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem printDesignListBarButtonItem;
		private DevExpress.XtraBars.BarCheckItem autoTransferBarCheckItem;
		private DevExpress.XtraBars.BarButtonItem detailLineViewOfferItemsBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem detailLineRresetLineBarButtonItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.GroupControl itemInfosGroupControl;
		private DevExpress.XtraGrid.GridControl itemInfosGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView itemInfosGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
		private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
		private DevExpress.XtraBars.BarDockControl barDockControl12;
		private DevExpress.XtraBars.BarDockControl barDockControl13;
		private DevExpress.XtraBars.BarDockControl barDockControl14;
		private DevExpress.XtraBars.BarDockControl barDockControl15;
		private DevExpress.XtraBars.BarManager clientInfoBarManager;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarSubItem addClientsBarSubItem;
		private DevExpress.XtraBars.BarDockControl barDockControl16;
		private DevExpress.XtraBars.BarDockControl barDockControl17;
		private DevExpress.XtraBars.BarDockControl barDockControl18;
		private DevExpress.XtraBars.BarDockControl barDockControl19;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraBars.BarCheckItem barCheckItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.GroupControl locationFeedingSourceInfosGroupControl;
		private DevExpress.XtraGrid.GridControl clientInfosGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView clientInfosGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
		private DevExpress.XtraGrid.Columns.GridColumn colCLIENTDEFINITION_;
		private DevExpress.XtraBars.BarDockControl barDockControl20;
		private DevExpress.XtraBars.BarDockControl barDockControl21;
		private DevExpress.XtraBars.BarDockControl barDockControl22;
		private DevExpress.XtraBars.BarDockControl barDockControl23;
		private System.Windows.Forms.BindingSource itemBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
		private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
		private System.Windows.Forms.BindingSource clientBindingSource;
	}
}
