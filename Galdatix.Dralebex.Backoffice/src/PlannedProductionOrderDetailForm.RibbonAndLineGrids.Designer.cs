#pragma warning disable CA1416

namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderDetailForm
    {
        #region Component Designer generated code

        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.detailRibbonControl.Size = new System.Drawing.Size(1270, 95);
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.exitBarButtonItem.Id = 5;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.DropDownControl = this.printPopupMenu;
            this.printBarButtonItem.Id = 8;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.ItemLinks.Add(this.printDesignListBarButtonItem);
            this.printPopupMenu.Name = "printPopupMenu";
            this.printPopupMenu.Ribbon = this.detailRibbonControl;
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Tasarım Listesi";
            this.printDesignListBarButtonItem.Id = 9;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            this.printDesignListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDesignListBarButtonItem_ItemClick);
            // 
            // RowCountBarStaticItem
            // 
            this.RowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.RowCountBarStaticItem.Id = 14;
            this.RowCountBarStaticItem.Name = "RowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem3
            // 
            this.doDefaultDesignBarButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem3.Id = 16;
            this.doDefaultDesignBarButtonItem3.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem3.Name = "doDefaultDesignBarButtonItem3";
            // 
            // logoTransferBarButtonItem
            // 
            this.logoTransferBarButtonItem.Caption = "Logo\'ya Aktar";
            this.logoTransferBarButtonItem.Id = 17;
            this.logoTransferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.tiger_transfer;
            this.logoTransferBarButtonItem.Name = "logoTransferBarButtonItem";
            this.logoTransferBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.logoTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.transferBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processDetailRibbonPageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // processDetailRibbonPageGroup
            // 
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.logoTransferBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processDetailRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processDetailRibbonPageGroup.Name = "processDetailRibbonPageGroup";
            this.processDetailRibbonPageGroup.ShowCaptionButton = false;
            this.processDetailRibbonPageGroup.Text = "İşlemler";
            // 
            // whouseTransferVLinesGridView
            // 
            this.whouseTransferVLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWTVLVARIANTCODE,
            this.colWTVLVARIANTNAME,
            this.colWTVLUNITCODE,
            this.colWTVLAMOUNT,
            this.colWTVLSTAMOUNT});
            this.whouseTransferVLinesGridView.GridControl = this.whouseTransferLinesGridControl;
            this.whouseTransferVLinesGridView.Name = "whouseTransferVLinesGridView";
            this.whouseTransferVLinesGridView.OptionsBehavior.Editable = false;
            this.whouseTransferVLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.whouseTransferVLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.whouseTransferVLinesGridView.OptionsSelection.MultiSelect = true;
            this.whouseTransferVLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.whouseTransferVLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.whouseTransferVLinesGridView.OptionsView.ShowDetailButtons = false;
            this.whouseTransferVLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colWTVLVARIANTCODE
            // 
            this.colWTVLVARIANTCODE.Caption = "Varyant Kodu";
            this.colWTVLVARIANTCODE.FieldName = "VARIANTCODE";
            this.colWTVLVARIANTCODE.Name = "colWTVLVARIANTCODE";
            this.colWTVLVARIANTCODE.Visible = true;
            this.colWTVLVARIANTCODE.VisibleIndex = 0;
            // 
            // colWTVLVARIANTNAME
            // 
            this.colWTVLVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colWTVLVARIANTNAME.FieldName = "VARIANTNAME";
            this.colWTVLVARIANTNAME.Name = "colWTVLVARIANTNAME";
            this.colWTVLVARIANTNAME.Visible = true;
            this.colWTVLVARIANTNAME.VisibleIndex = 1;
            // 
            // colWTVLUNITCODE
            // 
            this.colWTVLUNITCODE.Caption = "Birim";
            this.colWTVLUNITCODE.FieldName = "UNITCODE";
            this.colWTVLUNITCODE.Name = "colWTVLUNITCODE";
            this.colWTVLUNITCODE.Visible = true;
            this.colWTVLUNITCODE.VisibleIndex = 2;
            // 
            // colWTVLAMOUNT
            // 
            this.colWTVLAMOUNT.Caption = "Miktar";
            this.colWTVLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWTVLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWTVLAMOUNT.FieldName = "AMOUNT";
            this.colWTVLAMOUNT.Name = "colWTVLAMOUNT";
            this.colWTVLAMOUNT.Visible = true;
            this.colWTVLAMOUNT.VisibleIndex = 3;
            // 
            // colWTVLSTAMOUNT
            // 
            this.colWTVLSTAMOUNT.Caption = "Ambar Transfer Miktarı";
            this.colWTVLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWTVLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWTVLSTAMOUNT.FieldName = "STAMOUNT";
            this.colWTVLSTAMOUNT.Name = "colWTVLSTAMOUNT";
            this.colWTVLSTAMOUNT.Visible = true;
            this.colWTVLSTAMOUNT.VisibleIndex = 4;
            // 
            // whouseTransferLinesGridControl
            // 
            this.whouseTransferLinesGridControl.DataSource = this.whouseTransferLinesBindingSource;
            this.whouseTransferLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.whouseTransferVLinesGridView;
            gridLevelNode1.RelationName = "PPRODLINE_LIST";
            this.whouseTransferLinesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.whouseTransferLinesGridControl.Location = new System.Drawing.Point(0, 32);
            this.whouseTransferLinesGridControl.MainView = this.whouseTransferLinesGridView;
            this.whouseTransferLinesGridControl.MenuManager = this.detailRibbonControl;
            this.whouseTransferLinesGridControl.Name = "whouseTransferLinesGridControl";
            this.whouseTransferLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedWTLCheckEdit});
            this.whouseTransferLinesGridControl.Size = new System.Drawing.Size(473, 175);
            this.whouseTransferLinesGridControl.TabIndex = 0;
            this.whouseTransferLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.whouseTransferLinesGridView,
            this.whouseTransferVLinesGridView});
            this.whouseTransferLinesGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.whouseTransferLinesGridControl_FocusedViewChanged);
            // 
            // whouseTransferLinesGridView
            // 
            this.whouseTransferLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWTLISORDERED,
            this.colWTLITEMCODE,
            this.colWTLITEMNAME,
            this.colWTLITEMNAME2,
            this.colWTLITEMNAME3,
            this.colWTLUNITCODE,
            this.colWTLAMOUNT,
            this.colWTLSTAMOUNT});
            this.whouseTransferLinesGridView.GridControl = this.whouseTransferLinesGridControl;
            this.whouseTransferLinesGridView.Name = "whouseTransferLinesGridView";
            this.whouseTransferLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.whouseTransferLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.whouseTransferLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.whouseTransferLinesGridView.OptionsSelection.MultiSelect = true;
            this.whouseTransferLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.whouseTransferLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.whouseTransferLinesGridView.OptionsView.ShowGroupPanel = false;
            this.whouseTransferLinesGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.whouseTransferLinesGridView_ShowingEditor);
            this.whouseTransferLinesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.whouseTransferLinesGridView_CellValueChanged);
            this.whouseTransferLinesGridView.DoubleClick += new System.EventHandler(this.whouseTransferLinesGridView_DoubleClick);
            this.whouseTransferLinesGridView.RowCountChanged += new System.EventHandler(this.whouseTransferLinesGridView_RowCountChanged);
            // 
            // colWTLISORDERED
            // 
            this.colWTLISORDERED.Caption = "Seç";
            this.colWTLISORDERED.ColumnEdit = this.isOrderedWTLCheckEdit;
            this.colWTLISORDERED.FieldName = "ISORDERED";
            this.colWTLISORDERED.MaxWidth = 30;
            this.colWTLISORDERED.MinWidth = 30;
            this.colWTLISORDERED.Name = "colWTLISORDERED";
            this.colWTLISORDERED.OptionsColumn.AllowMove = false;
            this.colWTLISORDERED.OptionsColumn.AllowShowHide = false;
            this.colWTLISORDERED.OptionsColumn.AllowSize = false;
            this.colWTLISORDERED.OptionsColumn.ShowCaption = false;
            this.colWTLISORDERED.Visible = true;
            this.colWTLISORDERED.VisibleIndex = 0;
            this.colWTLISORDERED.Width = 30;
            // 
            // isOrderedWTLCheckEdit
            // 
            this.isOrderedWTLCheckEdit.AutoHeight = false;
            this.isOrderedWTLCheckEdit.Caption = "";
            this.isOrderedWTLCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.isOrderedWTLCheckEdit.Name = "isOrderedWTLCheckEdit";
            // 
            // colWTLITEMCODE
            // 
            this.colWTLITEMCODE.Caption = "Malzeme Kodu";
            this.colWTLITEMCODE.FieldName = "ITEMCODE";
            this.colWTLITEMCODE.Name = "colWTLITEMCODE";
            this.colWTLITEMCODE.OptionsColumn.ReadOnly = true;
            this.colWTLITEMCODE.Visible = true;
            this.colWTLITEMCODE.VisibleIndex = 1;
            this.colWTLITEMCODE.Width = 159;
            // 
            // colWTLITEMNAME
            // 
            this.colWTLITEMNAME.Caption = "Malzeme Açıklaması";
            this.colWTLITEMNAME.FieldName = "ITEMNAME";
            this.colWTLITEMNAME.Name = "colWTLITEMNAME";
            this.colWTLITEMNAME.OptionsColumn.AllowEdit = false;
            this.colWTLITEMNAME.OptionsColumn.ReadOnly = true;
            this.colWTLITEMNAME.Visible = true;
            this.colWTLITEMNAME.VisibleIndex = 2;
            this.colWTLITEMNAME.Width = 159;
            // 
            // colWTLITEMNAME2
            // 
            this.colWTLITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colWTLITEMNAME2.FieldName = "ITEMNAME2";
            this.colWTLITEMNAME2.Name = "colWTLITEMNAME2";
            this.colWTLITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colWTLITEMNAME3
            // 
            this.colWTLITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colWTLITEMNAME3.FieldName = "ITEMNAME3";
            this.colWTLITEMNAME3.Name = "colWTLITEMNAME3";
            this.colWTLITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colWTLUNITCODE
            // 
            this.colWTLUNITCODE.Caption = "Birim";
            this.colWTLUNITCODE.FieldName = "UNITCODE";
            this.colWTLUNITCODE.Name = "colWTLUNITCODE";
            this.colWTLUNITCODE.OptionsColumn.AllowEdit = false;
            this.colWTLUNITCODE.OptionsColumn.ReadOnly = true;
            this.colWTLUNITCODE.Visible = true;
            this.colWTLUNITCODE.VisibleIndex = 3;
            this.colWTLUNITCODE.Width = 52;
            // 
            // colWTLAMOUNT
            // 
            this.colWTLAMOUNT.Caption = "Miktar";
            this.colWTLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWTLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWTLAMOUNT.FieldName = "AMOUNT";
            this.colWTLAMOUNT.Name = "colWTLAMOUNT";
            this.colWTLAMOUNT.Visible = true;
            this.colWTLAMOUNT.VisibleIndex = 4;
            this.colWTLAMOUNT.Width = 52;
            // 
            // colWTLSTAMOUNT
            // 
            this.colWTLSTAMOUNT.Caption = "Transfer Miktarı";
            this.colWTLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWTLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWTLSTAMOUNT.FieldName = "STAMOUNT";
            this.colWTLSTAMOUNT.Name = "colWTLSTAMOUNT";
            this.colWTLSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colWTLSTAMOUNT.OptionsColumn.ReadOnly = true;
            this.colWTLSTAMOUNT.Visible = true;
            this.colWTLSTAMOUNT.VisibleIndex = 5;
            this.colWTLSTAMOUNT.Width = 72;
            // 
            // wasteVLinesGridView
            // 
            this.wasteVLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWVLVARIANTCODE,
            this.colWVLVARIANTNAME,
            this.colWVLUNITCODE,
            this.colWVLAMOUNT,
            this.colWVLSTAMOUNT});
            this.wasteVLinesGridView.GridControl = this.wasteLinesGridControl;
            this.wasteVLinesGridView.Name = "wasteVLinesGridView";
            this.wasteVLinesGridView.OptionsBehavior.Editable = false;
            this.wasteVLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.wasteVLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wasteVLinesGridView.OptionsSelection.MultiSelect = true;
            this.wasteVLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.wasteVLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.wasteVLinesGridView.OptionsView.ShowDetailButtons = false;
            this.wasteVLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colWVLVARIANTCODE
            // 
            this.colWVLVARIANTCODE.Caption = "Varyant Kodu";
            this.colWVLVARIANTCODE.FieldName = "VARIANTCODE";
            this.colWVLVARIANTCODE.Name = "colWVLVARIANTCODE";
            this.colWVLVARIANTCODE.Visible = true;
            this.colWVLVARIANTCODE.VisibleIndex = 0;
            // 
            // colWVLVARIANTNAME
            // 
            this.colWVLVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colWVLVARIANTNAME.FieldName = "VARIANTNAME";
            this.colWVLVARIANTNAME.Name = "colWVLVARIANTNAME";
            this.colWVLVARIANTNAME.Visible = true;
            this.colWVLVARIANTNAME.VisibleIndex = 1;
            // 
            // colWVLUNITCODE
            // 
            this.colWVLUNITCODE.Caption = "Birim";
            this.colWVLUNITCODE.FieldName = "UNITCODE";
            this.colWVLUNITCODE.Name = "colWVLUNITCODE";
            this.colWVLUNITCODE.Visible = true;
            this.colWVLUNITCODE.VisibleIndex = 2;
            // 
            // colWVLAMOUNT
            // 
            this.colWVLAMOUNT.Caption = "Miktar";
            this.colWVLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWVLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWVLAMOUNT.FieldName = "AMOUNT";
            this.colWVLAMOUNT.Name = "colWVLAMOUNT";
            this.colWVLAMOUNT.Visible = true;
            this.colWVLAMOUNT.VisibleIndex = 3;
            // 
            // colWVLSTAMOUNT
            // 
            this.colWVLSTAMOUNT.Caption = "Fire Miktarı";
            this.colWVLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWVLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWVLSTAMOUNT.FieldName = "STAMOUNT";
            this.colWVLSTAMOUNT.Name = "colWVLSTAMOUNT";
            this.colWVLSTAMOUNT.Visible = true;
            this.colWVLSTAMOUNT.VisibleIndex = 4;
            // 
            // wasteLinesGridControl
            // 
            this.wasteLinesGridControl.DataSource = this.wasteLinesBindingSource;
            this.wasteLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.wasteVLinesGridView;
            gridLevelNode2.RelationName = "PPRODLINE_LIST";
            this.wasteLinesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.wasteLinesGridControl.Location = new System.Drawing.Point(0, 32);
            this.wasteLinesGridControl.MainView = this.wasteLinesGridView;
            this.wasteLinesGridControl.MenuManager = this.detailRibbonControl;
            this.wasteLinesGridControl.Name = "wasteLinesGridControl";
            this.wasteLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedWLCheckEdit});
            this.wasteLinesGridControl.Size = new System.Drawing.Size(473, 175);
            this.wasteLinesGridControl.TabIndex = 0;
            this.wasteLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wasteLinesGridView,
            this.wasteVLinesGridView});
            this.wasteLinesGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.wasteLinesGridControl_FocusedViewChanged);
            // 
            // wasteLinesGridView
            // 
            this.wasteLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWLISORDERED,
            this.colWLITEMCODE,
            this.colWLITEMNAME,
            this.colWLITEMNAME2,
            this.colWLITEMNAME3,
            this.colWLUNITCODE,
            this.colWLAMOUNT,
            this.colWLSTAMOUNT});
            this.wasteLinesGridView.GridControl = this.wasteLinesGridControl;
            this.wasteLinesGridView.Name = "wasteLinesGridView";
            this.wasteLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.wasteLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.wasteLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wasteLinesGridView.OptionsSelection.MultiSelect = true;
            this.wasteLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.wasteLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.wasteLinesGridView.OptionsView.ShowGroupPanel = false;
            this.wasteLinesGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wasteLinesGridView_ShowingEditor);
            this.wasteLinesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.wasteLinesGridView_CellValueChanged);
            this.wasteLinesGridView.DoubleClick += new System.EventHandler(this.wasteLinesGridView_DoubleClick);
            this.wasteLinesGridView.RowCountChanged += new System.EventHandler(this.wasteLinesGridView_RowCountChanged);
            // 
            // colWLISORDERED
            // 
            this.colWLISORDERED.Caption = "Seç";
            this.colWLISORDERED.ColumnEdit = this.isOrderedWLCheckEdit;
            this.colWLISORDERED.FieldName = "ISORDERED";
            this.colWLISORDERED.MaxWidth = 30;
            this.colWLISORDERED.MinWidth = 30;
            this.colWLISORDERED.Name = "colWLISORDERED";
            this.colWLISORDERED.OptionsColumn.AllowMove = false;
            this.colWLISORDERED.OptionsColumn.AllowShowHide = false;
            this.colWLISORDERED.OptionsColumn.AllowSize = false;
            this.colWLISORDERED.OptionsColumn.ShowCaption = false;
            this.colWLISORDERED.Visible = true;
            this.colWLISORDERED.VisibleIndex = 0;
            this.colWLISORDERED.Width = 30;
            // 
            // isOrderedWLCheckEdit
            // 
            this.isOrderedWLCheckEdit.AutoHeight = false;
            this.isOrderedWLCheckEdit.Caption = "";
            this.isOrderedWLCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.isOrderedWLCheckEdit.Name = "isOrderedWLCheckEdit";
            // 
            // colWLITEMCODE
            // 
            this.colWLITEMCODE.Caption = "Malzeme Kodu";
            this.colWLITEMCODE.FieldName = "ITEMCODE";
            this.colWLITEMCODE.Name = "colWLITEMCODE";
            this.colWLITEMCODE.OptionsColumn.ReadOnly = true;
            this.colWLITEMCODE.Visible = true;
            this.colWLITEMCODE.VisibleIndex = 1;
            this.colWLITEMCODE.Width = 159;
            // 
            // colWLITEMNAME
            // 
            this.colWLITEMNAME.Caption = "Malzeme Açıklaması";
            this.colWLITEMNAME.FieldName = "ITEMNAME";
            this.colWLITEMNAME.Name = "colWLITEMNAME";
            this.colWLITEMNAME.OptionsColumn.AllowEdit = false;
            this.colWLITEMNAME.OptionsColumn.ReadOnly = true;
            this.colWLITEMNAME.Visible = true;
            this.colWLITEMNAME.VisibleIndex = 2;
            this.colWLITEMNAME.Width = 159;
            // 
            // colWLITEMNAME2
            // 
            this.colWLITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colWLITEMNAME2.FieldName = "ITEMNAME2";
            this.colWLITEMNAME2.Name = "colWLITEMNAME2";
            this.colWLITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colWLITEMNAME3
            // 
            this.colWLITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colWLITEMNAME3.FieldName = "ITEMNAME3";
            this.colWLITEMNAME3.Name = "colWLITEMNAME3";
            this.colWLITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colWLUNITCODE
            // 
            this.colWLUNITCODE.Caption = "Birim";
            this.colWLUNITCODE.FieldName = "UNITCODE";
            this.colWLUNITCODE.Name = "colWLUNITCODE";
            this.colWLUNITCODE.OptionsColumn.AllowEdit = false;
            this.colWLUNITCODE.OptionsColumn.ReadOnly = true;
            this.colWLUNITCODE.Visible = true;
            this.colWLUNITCODE.VisibleIndex = 3;
            this.colWLUNITCODE.Width = 52;
            // 
            // colWLAMOUNT
            // 
            this.colWLAMOUNT.Caption = "Miktar";
            this.colWLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWLAMOUNT.FieldName = "AMOUNT";
            this.colWLAMOUNT.Name = "colWLAMOUNT";
            this.colWLAMOUNT.Visible = true;
            this.colWLAMOUNT.VisibleIndex = 4;
            this.colWLAMOUNT.Width = 52;
            // 
            // colWLSTAMOUNT
            // 
            this.colWLSTAMOUNT.Caption = "Fire Miktarı";
            this.colWLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colWLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWLSTAMOUNT.FieldName = "STAMOUNT";
            this.colWLSTAMOUNT.Name = "colWLSTAMOUNT";
            this.colWLSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colWLSTAMOUNT.OptionsColumn.ReadOnly = true;
            this.colWLSTAMOUNT.Visible = true;
            this.colWLSTAMOUNT.VisibleIndex = 5;
            this.colWLSTAMOUNT.Width = 72;
            // 
            // consumeVLinesGridView
            // 
            this.consumeVLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCVLVARIANTCODE,
            this.colCVLVARIANTNAME,
            this.colCVLUNITCODE,
            this.colCVLAMOUNT,
            this.colCVLSTAMOUNT});
            this.consumeVLinesGridView.GridControl = this.consumeLinesGridControl;
            this.consumeVLinesGridView.Name = "consumeVLinesGridView";
            this.consumeVLinesGridView.OptionsBehavior.Editable = false;
            this.consumeVLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.consumeVLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.consumeVLinesGridView.OptionsSelection.MultiSelect = true;
            this.consumeVLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.consumeVLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.consumeVLinesGridView.OptionsView.ShowDetailButtons = false;
            this.consumeVLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colCVLVARIANTCODE
            // 
            this.colCVLVARIANTCODE.Caption = "Varyant Kodu";
            this.colCVLVARIANTCODE.FieldName = "VARIANTCODE";
            this.colCVLVARIANTCODE.Name = "colCVLVARIANTCODE";
            this.colCVLVARIANTCODE.Visible = true;
            this.colCVLVARIANTCODE.VisibleIndex = 0;
            // 
            // colCVLVARIANTNAME
            // 
            this.colCVLVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colCVLVARIANTNAME.FieldName = "VARIANTNAME";
            this.colCVLVARIANTNAME.Name = "colCVLVARIANTNAME";
            this.colCVLVARIANTNAME.Visible = true;
            this.colCVLVARIANTNAME.VisibleIndex = 1;
            // 
            // colCVLUNITCODE
            // 
            this.colCVLUNITCODE.Caption = "Birim";
            this.colCVLUNITCODE.FieldName = "UNITCODE";
            this.colCVLUNITCODE.Name = "colCVLUNITCODE";
            this.colCVLUNITCODE.Visible = true;
            this.colCVLUNITCODE.VisibleIndex = 2;
            // 
            // colCVLAMOUNT
            // 
            this.colCVLAMOUNT.Caption = "Miktar";
            this.colCVLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colCVLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCVLAMOUNT.FieldName = "AMOUNT";
            this.colCVLAMOUNT.Name = "colCVLAMOUNT";
            this.colCVLAMOUNT.Visible = true;
            this.colCVLAMOUNT.VisibleIndex = 3;
            // 
            // colCVLSTAMOUNT
            // 
            this.colCVLSTAMOUNT.Caption = "Sarf Miktarı";
            this.colCVLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colCVLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCVLSTAMOUNT.FieldName = "STAMOUNT";
            this.colCVLSTAMOUNT.Name = "colCVLSTAMOUNT";
            this.colCVLSTAMOUNT.Visible = true;
            this.colCVLSTAMOUNT.VisibleIndex = 4;
            // 
            // consumeLinesGridControl
            // 
            this.consumeLinesGridControl.DataSource = this.consumeLinesBindingSource;
            this.consumeLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.LevelTemplate = this.consumeVLinesGridView;
            gridLevelNode3.RelationName = "PPRODLINE_LIST";
            this.consumeLinesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.consumeLinesGridControl.Location = new System.Drawing.Point(0, 32);
            this.consumeLinesGridControl.MainView = this.consumeLinesGridView;
            this.consumeLinesGridControl.MenuManager = this.detailRibbonControl;
            this.consumeLinesGridControl.Name = "consumeLinesGridControl";
            this.consumeLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedCLCheckEdit});
            this.consumeLinesGridControl.Size = new System.Drawing.Size(473, 175);
            this.consumeLinesGridControl.TabIndex = 0;
            this.consumeLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.consumeLinesGridView,
            this.consumeVLinesGridView});
            this.consumeLinesGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.consumeLinesGridControl_FocusedViewChanged);
            // 
            // consumeLinesGridView
            // 
            this.consumeLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCLISORDERED,
            this.colCLITEMCODE,
            this.colCLITEMNAME,
            this.colCLITEMNAME2,
            this.colCLITEMNAME3,
            this.colCLUNITCODE,
            this.colCLAMOUNT,
            this.colCLSTAMOUNT});
            this.consumeLinesGridView.GridControl = this.consumeLinesGridControl;
            this.consumeLinesGridView.Name = "consumeLinesGridView";
            this.consumeLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.consumeLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.consumeLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.consumeLinesGridView.OptionsSelection.MultiSelect = true;
            this.consumeLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.consumeLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.consumeLinesGridView.OptionsView.ShowGroupPanel = false;
            this.consumeLinesGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.consumeLinesGridView_ShowingEditor);
            this.consumeLinesGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.consumeLinesGridView_FocusedRowChanged);
            this.consumeLinesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.consumeLinesGridView_CellValueChanged);
            this.consumeLinesGridView.DoubleClick += new System.EventHandler(this.consumeLinesGridView_DoubleClick);
            this.consumeLinesGridView.RowCountChanged += new System.EventHandler(this.consumeLinesGridView_RowCountChanged);
            // 
            // colCLISORDERED
            // 
            this.colCLISORDERED.Caption = "Seç";
            this.colCLISORDERED.ColumnEdit = this.isOrderedCLCheckEdit;
            this.colCLISORDERED.FieldName = "ISORDERED";
            this.colCLISORDERED.MaxWidth = 30;
            this.colCLISORDERED.MinWidth = 30;
            this.colCLISORDERED.Name = "colCLISORDERED";
            this.colCLISORDERED.OptionsColumn.AllowMove = false;
            this.colCLISORDERED.OptionsColumn.AllowShowHide = false;
            this.colCLISORDERED.OptionsColumn.AllowSize = false;
            this.colCLISORDERED.OptionsColumn.ShowCaption = false;
            this.colCLISORDERED.Visible = true;
            this.colCLISORDERED.VisibleIndex = 0;
            this.colCLISORDERED.Width = 30;
            // 
            // isOrderedCLCheckEdit
            // 
            this.isOrderedCLCheckEdit.AutoHeight = false;
            this.isOrderedCLCheckEdit.Caption = "";
            this.isOrderedCLCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.isOrderedCLCheckEdit.Name = "isOrderedCLCheckEdit";
            // 
            // colCLITEMCODE
            // 
            this.colCLITEMCODE.Caption = "Malzeme Kodu";
            this.colCLITEMCODE.FieldName = "ITEMCODE";
            this.colCLITEMCODE.Name = "colCLITEMCODE";
            this.colCLITEMCODE.OptionsColumn.ReadOnly = true;
            this.colCLITEMCODE.Visible = true;
            this.colCLITEMCODE.VisibleIndex = 1;
            this.colCLITEMCODE.Width = 159;
            // 
            // colCLITEMNAME
            // 
            this.colCLITEMNAME.Caption = "Malzeme Açıklaması";
            this.colCLITEMNAME.FieldName = "ITEMNAME";
            this.colCLITEMNAME.Name = "colCLITEMNAME";
            this.colCLITEMNAME.OptionsColumn.AllowEdit = false;
            this.colCLITEMNAME.OptionsColumn.ReadOnly = true;
            this.colCLITEMNAME.Visible = true;
            this.colCLITEMNAME.VisibleIndex = 2;
            this.colCLITEMNAME.Width = 159;
            // 
            // colCLITEMNAME2
            // 
            this.colCLITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colCLITEMNAME2.FieldName = "ITEMNAME2";
            this.colCLITEMNAME2.Name = "colCLITEMNAME2";
            this.colCLITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colCLITEMNAME3
            // 
            this.colCLITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colCLITEMNAME3.FieldName = "ITEMNAME3";
            this.colCLITEMNAME3.Name = "colCLITEMNAME3";
            this.colCLITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colCLUNITCODE
            // 
            this.colCLUNITCODE.Caption = "Birim";
            this.colCLUNITCODE.FieldName = "UNITCODE";
            this.colCLUNITCODE.Name = "colCLUNITCODE";
            this.colCLUNITCODE.OptionsColumn.AllowEdit = false;
            this.colCLUNITCODE.OptionsColumn.ReadOnly = true;
            this.colCLUNITCODE.Visible = true;
            this.colCLUNITCODE.VisibleIndex = 3;
            this.colCLUNITCODE.Width = 52;
            // 
            // colCLAMOUNT
            // 
            this.colCLAMOUNT.Caption = "Miktar";
            this.colCLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colCLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCLAMOUNT.FieldName = "AMOUNT";
            this.colCLAMOUNT.Name = "colCLAMOUNT";
            this.colCLAMOUNT.Visible = true;
            this.colCLAMOUNT.VisibleIndex = 4;
            this.colCLAMOUNT.Width = 52;
            // 
            // colCLSTAMOUNT
            // 
            this.colCLSTAMOUNT.Caption = "Sarf Miktarı";
            this.colCLSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colCLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCLSTAMOUNT.FieldName = "STAMOUNT";
            this.colCLSTAMOUNT.Name = "colCLSTAMOUNT";
            this.colCLSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colCLSTAMOUNT.OptionsColumn.ReadOnly = true;
            this.colCLSTAMOUNT.Visible = true;
            this.colCLSTAMOUNT.VisibleIndex = 5;
            this.colCLSTAMOUNT.Width = 72;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PPRODORD);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.descriptionMemoEdit);
            this.groupControl1.Location = new System.Drawing.Point(8, 459);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1256, 80);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Notlar";
            // 
            // descriptionMemoEdit
            // 
            this.descriptionMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DESCRIPTION", true));
            this.descriptionMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.descriptionMemoEdit.MenuManager = this.detailRibbonControl;
            this.descriptionMemoEdit.Name = "descriptionMemoEdit";
            this.descriptionMemoEdit.Size = new System.Drawing.Size(1252, 58);
            this.descriptionMemoEdit.TabIndex = 0;
            // 
            // orderRibbonPage
            // 
            this.orderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.orderRibbonPageGroup,
            this.processRibbonPageGroup});
            this.orderRibbonPage.Name = "orderRibbonPage";
            this.orderRibbonPage.Text = "Hızlı Üretim Emirleri";
            // 
            // orderRibbonPageGroup
            //
            this.orderRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.editBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.orderRibbonPageGroup.ItemLinks.Add(this.showStatusBarSubItem);
            this.orderRibbonPageGroup.Name = "orderRibbonPageGroup";
            this.orderRibbonPageGroup.ShowCaptionButton = false;
            this.orderRibbonPageGroup.Text = "Hızlı Üretim Emri";
            // 
            // newBarButtonItem
            //
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.Name = "newBarButtonItem";
            // 
            // editBarButtonItem
            // 
            this.editBarButtonItem.Caption = "Değiştir";
            this.editBarButtonItem.Id = 4;
            this.editBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.editBarButtonItem.Name = "editBarButtonItem";
            // 
            // deleteBarButtonItem
            //
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 5;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            // 
            // viewBarButtonItem
            //
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 6;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            // 
            // showStatusBarSubItem
            //
            this.showStatusBarSubItem.Caption = "Durum Değiştir";
            this.showStatusBarSubItem.Id = 12;
            this.showStatusBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down;
            this.showStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.waitingStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.complatedStatusBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.cancelStatusBarButtonItem)});
            this.showStatusBarSubItem.Name = "showStatusBarSubItem";
            // 
            // waitingStatusBarButtonItem
            //
            this.waitingStatusBarButtonItem.Caption = "Bekliyor";
            this.waitingStatusBarButtonItem.Id = 13;
            this.waitingStatusBarButtonItem.Name = "waitingStatusBarButtonItem";
            // 
            // complatedStatusBarButtonItem
            //
            this.complatedStatusBarButtonItem.Caption = "Tamamlandı";
            this.complatedStatusBarButtonItem.Id = 15;
            this.complatedStatusBarButtonItem.Name = "complatedStatusBarButtonItem";
            // 
            // cancelStatusBarButtonItem
            //
            this.cancelStatusBarButtonItem.Caption = "İptal";
            this.cancelStatusBarButtonItem.Id = 18;
            this.cancelStatusBarButtonItem.Name = "cancelStatusBarButtonItem";
            // 
            // processRibbonPageGroup
            //
            this.processRibbonPageGroup.ItemLinks.Add(this.selectBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // selectBarButtonItem
            //
            this.selectBarButtonItem.Caption = "Seç";
            this.selectBarButtonItem.Id = 8;
            this.selectBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.selectBarButtonItem.Name = "selectBarButtonItem";
            // 
            // templatePopupMenu
            // 
            this.templatePopupMenu.Manager = this.wasteLinesBarManager;
            this.templatePopupMenu.Name = "templatePopupMenu";
            // 
            // wasteLinesBarManager
            // 
            this.wasteLinesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.wasteLinesTopBar,
            this.wasteLinesStatusBar});
            this.wasteLinesBarManager.DockControls.Add(this.barDockControlTop);
            this.wasteLinesBarManager.DockControls.Add(this.barDockControlBottom);
            this.wasteLinesBarManager.DockControls.Add(this.barDockControlLeft);
            this.wasteLinesBarManager.DockControls.Add(this.barDockControlRight);
            this.wasteLinesBarManager.Form = this.wasteSplitContainerControl.Panel2;
            this.wasteLinesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.wasteLinesRecordCountBarStaticItem,
            this.wasteLinesBarButtonItem,
            this.wasteBarcodesBarButtonItem,
            this.wasteAddItemsBarButtonItem,
            this.wasteResetLineBarButtonItem,
            this.wasteOrderAllBarButtonItem});
            this.wasteLinesBarManager.MainMenu = this.wasteLinesTopBar;
            this.wasteLinesBarManager.MaxItemId = 7;
            this.wasteLinesBarManager.StatusBar = this.wasteLinesStatusBar;
            // 
            // wasteLinesTopBar
            // 
            this.wasteLinesTopBar.BarName = "Main menu";
            this.wasteLinesTopBar.DockCol = 0;
            this.wasteLinesTopBar.DockRow = 0;
            this.wasteLinesTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.wasteLinesTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteOrderAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteAddItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteResetLineBarButtonItem)});
            this.wasteLinesTopBar.OptionsBar.AllowQuickCustomization = false;
            this.wasteLinesTopBar.OptionsBar.DrawBorder = false;
            this.wasteLinesTopBar.OptionsBar.DrawDragBorder = false;
            this.wasteLinesTopBar.OptionsBar.UseWholeRow = true;
            this.wasteLinesTopBar.Text = "Main menu";
            // 
            // wasteAddItemsBarButtonItem
            // 
            this.wasteAddItemsBarButtonItem.Caption = "Malzeme Ekle";
            this.wasteAddItemsBarButtonItem.Id = 3;
            this.wasteAddItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.wasteAddItemsBarButtonItem.Name = "wasteAddItemsBarButtonItem";
            this.wasteAddItemsBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.wasteAddItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteAddItemsBarButtonItem_ItemClick);
            // 
            // wasteBarcodesBarButtonItem
            // 
            this.wasteBarcodesBarButtonItem.Caption = "Barkodlar";
            this.wasteBarcodesBarButtonItem.Id = 2;
            this.wasteBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.wasteBarcodesBarButtonItem.Name = "wasteBarcodesBarButtonItem";
            this.wasteBarcodesBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.wasteBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteBarcodesBarButtonItem_ItemClick);
            // 
            // wasteResetLineBarButtonItem
            // 
            this.wasteResetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.wasteResetLineBarButtonItem.Id = 4;
            this.wasteResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
            this.wasteResetLineBarButtonItem.Name = "wasteResetLineBarButtonItem";
            this.wasteResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteResetLineBarButtonItem_ItemClick);
            // 
            // wasteLinesStatusBar
            // 
            this.wasteLinesStatusBar.BarName = "Status bar";
            this.wasteLinesStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.wasteLinesStatusBar.DockCol = 0;
            this.wasteLinesStatusBar.DockRow = 0;
            this.wasteLinesStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.wasteLinesStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteLinesRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteLinesBarButtonItem)});
            this.wasteLinesStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.wasteLinesStatusBar.OptionsBar.DrawDragBorder = false;
            this.wasteLinesStatusBar.OptionsBar.UseWholeRow = true;
            this.wasteLinesStatusBar.Text = "Status bar";
            // 
            // wasteLinesRecordCountBarStaticItem
            // 
            this.wasteLinesRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.wasteLinesRecordCountBarStaticItem.Id = 0;
            this.wasteLinesRecordCountBarStaticItem.Name = "wasteLinesRecordCountBarStaticItem";
            // 
            // wasteLinesBarButtonItem
            // 
            this.wasteLinesBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.wasteLinesBarButtonItem.Caption = "Varsayılan Tasarım";
            this.wasteLinesBarButtonItem.Id = 1;
            this.wasteLinesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.wasteLinesBarButtonItem.Name = "wasteLinesBarButtonItem";
            this.wasteLinesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteLinesDoDefaultBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.wasteLinesBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(593, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 207);
            this.barDockControlBottom.Manager = this.wasteLinesBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(593, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.wasteLinesBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(593, 32);
            this.barDockControlRight.Manager = this.wasteLinesBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 175);
            // 
            // wasteSplitContainerControl
            // 
            this.wasteSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wasteSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.wasteSplitContainerControl.Name = "wasteSplitContainerControl";
            // 
            // wasteSplitContainerControl.Panel1
            // 
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.wasteOrdersGridControl);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl25);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl26);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl27);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl28);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl35);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl36);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl34);
            this.wasteSplitContainerControl.Panel1.Controls.Add(this.barDockControl33);
            this.wasteSplitContainerControl.Panel1.Text = "Panel1";
            // 
            // wasteSplitContainerControl.Panel2
            // 
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.wasteLinesGridControl);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.wasteTerminalsGroupControl);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControl29);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControl30);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControl31);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControl32);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControlLeft);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControlRight);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControlBottom);
            this.wasteSplitContainerControl.Panel2.Controls.Add(this.barDockControlTop);
            this.wasteSplitContainerControl.Panel2.Text = "Panel2";
            this.wasteSplitContainerControl.Size = new System.Drawing.Size(1252, 234);
            this.wasteSplitContainerControl.SplitterPosition = 654;
            this.wasteSplitContainerControl.TabIndex = 7;
            this.wasteSplitContainerControl.Text = "splitContainerControl1";
            // 
            // wasteOrdersGridControl
            // 
            this.wasteOrdersGridControl.DataSource = this.wasteOrdersBindingSource;
            this.wasteOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wasteOrdersGridControl.Location = new System.Drawing.Point(0, 24);
            this.wasteOrdersGridControl.MainView = this.wasteOrdersGridView;
            this.wasteOrdersGridControl.Name = "wasteOrdersGridControl";
            this.wasteOrdersGridControl.Size = new System.Drawing.Size(654, 183);
            this.wasteOrdersGridControl.TabIndex = 12;
            this.wasteOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wasteOrdersGridView});
            // 
            // wasteOrdersGridView
            // 
            this.wasteOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWFFICHENO,
            this.colWFSTATUSINFO,
            this.colWFSOURCENAME,
            this.colWFLGSTFICHENO,
            this.colWFDISPLINEFICHENO,
            this.colWFWSNAME,
            this.colWFOPERATIONNAME});
            this.wasteOrdersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.wasteOrdersGridView.GridControl = this.wasteOrdersGridControl;
            this.wasteOrdersGridView.Name = "wasteOrdersGridView";
            this.wasteOrdersGridView.OptionsBehavior.Editable = false;
            this.wasteOrdersGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.wasteOrdersGridView.OptionsNavigation.AutoFocusNewRow = true;
        }
        #endregion
    }
}
