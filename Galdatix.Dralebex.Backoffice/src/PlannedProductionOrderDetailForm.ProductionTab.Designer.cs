namespace Galdatix.Dralebex.Backoffice
{
	partial class PlannedProductionOrderDetailForm
	{
		private void InitializeComponentPart4()
		{
			this.barDockControl38.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl38.Location = new System.Drawing.Point(593, 32);
			this.barDockControl38.Manager = null;
			this.barDockControl38.Size = new System.Drawing.Size(0, 175);
			// 
			// barDockControl39
			// 
			this.barDockControl39.CausesValidation = false;
			this.barDockControl39.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl39.Location = new System.Drawing.Point(0, 207);
			this.barDockControl39.Manager = null;
			this.barDockControl39.Size = new System.Drawing.Size(593, 0);
			// 
			// barDockControl40
			// 
			this.barDockControl40.CausesValidation = false;
			this.barDockControl40.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl40.Location = new System.Drawing.Point(0, 32);
			this.barDockControl40.Manager = null;
			this.barDockControl40.Size = new System.Drawing.Size(593, 0);
			// 
			// barDockControl47
			// 
			this.barDockControl47.CausesValidation = false;
			this.barDockControl47.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl47.Location = new System.Drawing.Point(0, 32);
			this.barDockControl47.Manager = this.consumeLinesBarManager;
			this.barDockControl47.Size = new System.Drawing.Size(0, 175);
			// 
			// consumeLinesBarManager
			//             
			this.consumeLinesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.consumeLinesTopBar,
            this.consumeLinesStatusBar});
			this.consumeLinesBarManager.DockControls.Add(this.barDockControl45);
			this.consumeLinesBarManager.DockControls.Add(this.barDockControl46);
			this.consumeLinesBarManager.DockControls.Add(this.barDockControl47);
			this.consumeLinesBarManager.DockControls.Add(this.barDockControl48);
			this.consumeLinesBarManager.Form = this.consumeSplitContainerControl.Panel2;
			this.consumeLinesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.consumeLinesRecordCountBarStaticItem,
            this.consumeLinesDoDefaultBarButtonItem,
            this.consumeBarcodesBarButtonItem,
            this.consumeAddItemsBarButtonItem,
            this.consumeBarcodeReservationsBarButtonItem,
            this.consumeResetLineBarButtonItem,
            this.consumeOrderAllBarButtonItem});
			this.consumeLinesBarManager.MainMenu = this.consumeLinesTopBar;
			this.consumeLinesBarManager.MaxItemId = 8;
			this.consumeLinesBarManager.StatusBar = this.consumeLinesStatusBar;
			// 
			// consumeLinesTopBar
			// 
			this.consumeLinesTopBar.BarName = "Main menu";
			this.consumeLinesTopBar.DockCol = 0;
			this.consumeLinesTopBar.DockRow = 0;
			this.consumeLinesTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.consumeLinesTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeOrderAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeAddItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeBarcodeReservationsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeResetLineBarButtonItem)});
			this.consumeLinesTopBar.OptionsBar.AllowQuickCustomization = false;
			this.consumeLinesTopBar.OptionsBar.DrawBorder = false;
			this.consumeLinesTopBar.OptionsBar.DrawDragBorder = false;
			this.consumeLinesTopBar.OptionsBar.UseWholeRow = true;
			this.consumeLinesTopBar.Text = "Main menu";
			// 
			// consumeAddItemsBarButtonItem
			// 
			this.consumeAddItemsBarButtonItem.Caption = "Malzeme Ekle";
			this.consumeAddItemsBarButtonItem.Id = 3;
			this.consumeAddItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
			this.consumeAddItemsBarButtonItem.Name = "consumeAddItemsBarButtonItem";
			this.consumeAddItemsBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.consumeAddItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeAddItemsBarButtonItem_ItemClick);
			// 
			// consumeBarcodesBarButtonItem
			// 
			this.consumeBarcodesBarButtonItem.Caption = "Barkodlar";
			this.consumeBarcodesBarButtonItem.Id = 2;
			this.consumeBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
			this.consumeBarcodesBarButtonItem.Name = "consumeBarcodesBarButtonItem";
			this.consumeBarcodesBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.consumeBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeBarcodesBarButtonItem_ItemClick);
			// 
			// consumeBarcodeReservationsBarButtonItem
			// 
			this.consumeBarcodeReservationsBarButtonItem.Caption = "Barkod Rezervasyon";
			this.consumeBarcodeReservationsBarButtonItem.Id = 4;
			this.consumeBarcodeReservationsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label16;
			this.consumeBarcodeReservationsBarButtonItem.Name = "consumeBarcodeReservationsBarButtonItem";
			this.consumeBarcodeReservationsBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.consumeBarcodeReservationsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeBarcodeReservationsBarButtonItem_ItemClick);
			// 
			// consumeResetLineBarButtonItem
			// 
			this.consumeResetLineBarButtonItem.Caption = "Barkod Sıfırla";
			this.consumeResetLineBarButtonItem.Id = 5;
			this.consumeResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
			this.consumeResetLineBarButtonItem.Name = "consumeResetLineBarButtonItem";
			this.consumeResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeResetLineBarButtonItem_ItemClick);

			// 
			// consumeLinesStatusBar
			// 
			this.consumeLinesStatusBar.BarName = "Status bar";
			this.consumeLinesStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.consumeLinesStatusBar.DockCol = 0;
			this.consumeLinesStatusBar.DockRow = 0;
			this.consumeLinesStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.consumeLinesStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeLinesRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeLinesDoDefaultBarButtonItem)});
			this.consumeLinesStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.consumeLinesStatusBar.OptionsBar.DrawDragBorder = false;
			this.consumeLinesStatusBar.OptionsBar.UseWholeRow = true;
			this.consumeLinesStatusBar.Text = "Status bar";
			// 
			// consumeLinesRecordCountBarStaticItem
			// 
			this.consumeLinesRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
			this.consumeLinesRecordCountBarStaticItem.Id = 0;
			this.consumeLinesRecordCountBarStaticItem.Name = "consumeLinesRecordCountBarStaticItem";
			// 
			// consumeLinesDoDefaultBarButtonItem
			// 
			this.consumeLinesDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.consumeLinesDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
			this.consumeLinesDoDefaultBarButtonItem.Id = 1;
			this.consumeLinesDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
			this.consumeLinesDoDefaultBarButtonItem.Name = "consumeLinesDoDefaultBarButtonItem";
			this.consumeLinesDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeLinesDoDefaultBarButtonItem_ItemClick);

			// 
			// barDockControl45
			// 
			this.barDockControl45.CausesValidation = false;
			this.barDockControl45.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl45.Location = new System.Drawing.Point(0, 0);
			this.barDockControl45.Manager = this.consumeLinesBarManager;
			this.barDockControl45.Size = new System.Drawing.Size(593, 32);
			// 
			// barDockControl46
			// 
			this.barDockControl46.CausesValidation = false;
			this.barDockControl46.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl46.Location = new System.Drawing.Point(0, 207);
			this.barDockControl46.Manager = this.consumeLinesBarManager;
			this.barDockControl46.Size = new System.Drawing.Size(593, 27);
			// 
			// barDockControl48
			// 
			this.barDockControl48.CausesValidation = false;
			this.barDockControl48.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl48.Location = new System.Drawing.Point(593, 32);
			this.barDockControl48.Manager = this.consumeLinesBarManager;
			this.barDockControl48.Size = new System.Drawing.Size(0, 175);
			// 
			// whouseTransferContinueBarButtonItem
			// 
			this.whouseTransferContinueBarButtonItem.Caption = "Devam Et";
			this.whouseTransferContinueBarButtonItem.Id = 4;
			this.whouseTransferContinueBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
			this.whouseTransferContinueBarButtonItem.Name = "whouseTransferContinueBarButtonItem";
			this.whouseTransferContinueBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferContinueBarButtonItem_ItemClick);
			// 
			// whouseTransferActivateBarButtonItem
			// 
			this.whouseTransferActivateBarButtonItem.Caption = "Etkinleştir";
			this.whouseTransferActivateBarButtonItem.Id = 5;
			this.whouseTransferActivateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
			this.whouseTransferActivateBarButtonItem.Name = "whouseTransferActivateBarButtonItem";
			this.whouseTransferActivateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferActivateBarButtonItem_ItemClick);
			// 
			// whouseTransferPauseBarButtonItem
			// 
			this.whouseTransferPauseBarButtonItem.Caption = "Duraklat";
			this.whouseTransferPauseBarButtonItem.Id = 6;
			this.whouseTransferPauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
			this.whouseTransferPauseBarButtonItem.Name = "whouseTransferPauseBarButtonItem";
			this.whouseTransferPauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferPauseBarButtonItem_ItemClick);
			// 
			// whouseTransferSuspendBarButtonItem
			// 
			this.whouseTransferSuspendBarButtonItem.Caption = "Askıya Al";
			this.whouseTransferSuspendBarButtonItem.Id = 7;
			this.whouseTransferSuspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
			this.whouseTransferSuspendBarButtonItem.Name = "whouseTransferSuspendBarButtonItem";
			this.whouseTransferSuspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferSuspendBarButtonItem_ItemClick);
			// 
			// whouseTransferCompleteBarButtonItem
			// 
			this.whouseTransferCompleteBarButtonItem.Caption = "Tamamla";
			this.whouseTransferCompleteBarButtonItem.Id = 8;
			this.whouseTransferCompleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
			this.whouseTransferCompleteBarButtonItem.Name = "whouseTransferCompleteBarButtonItem";
			this.whouseTransferCompleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferCompleteBarButtonItem_ItemClick);
			// 
			// whouseTransferBarcodeSelectBarButtonItem
			// 
			this.whouseTransferBarcodeSelectBarButtonItem.Caption = "Barkod Seçiminde";
			this.whouseTransferBarcodeSelectBarButtonItem.Id = 9;
			this.whouseTransferBarcodeSelectBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
			this.whouseTransferBarcodeSelectBarButtonItem.Name = "whouseTransferBarcodeSelectBarButtonItem";
			this.whouseTransferBarcodeSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferBarcodeSelectBarButtonItem_ItemClick);
			// 
			// whouseTransferResetBarButtonItem
			// 
			this.whouseTransferResetBarButtonItem.Caption = Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
			this.whouseTransferResetBarButtonItem.Id = 10;
			this.whouseTransferResetBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
			this.whouseTransferResetBarButtonItem.Name = "whouseTransferResetBarButtonItem";
			this.whouseTransferResetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferResetBarButtonItem_ItemClick);
			// 
			// whouseTransferUndoBarButtonItem
			// 
			this.whouseTransferUndoBarButtonItem.Caption = "Geri Al";
			this.whouseTransferUndoBarButtonItem.Id = 11;
			this.whouseTransferUndoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
			this.whouseTransferUndoBarButtonItem.Name = "whouseTransferUndoBarButtonItem";
			this.whouseTransferUndoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferUndoBarButtonItem_ItemClick);
			// 
			// whouseTransferTransferBarButtonItem
			// 
			this.whouseTransferTransferBarButtonItem.Caption = "Logo'ya Aktar";
			this.whouseTransferTransferBarButtonItem.Id = 12;
			this.whouseTransferTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
			this.whouseTransferTransferBarButtonItem.Name = "whouseTransferTransferBarButtonItem";
			this.whouseTransferTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferTransferBarButtonItem_ItemClick);
			// 
			// whouseTransferAllTransferBarButtonItem
			// 
			this.whouseTransferAllTransferBarButtonItem.Caption = "Tümünü Logo'ya Aktar";
			this.whouseTransferAllTransferBarButtonItem.Id = 13;
			this.whouseTransferAllTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
			this.whouseTransferAllTransferBarButtonItem.Name = "whouseTransferAllTransferBarButtonItem";
			this.whouseTransferAllTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferAllTransferBarButtonItem_ItemClick);
			// 
			// whouseTransferEmptyBarStaticItem
			// 
			this.whouseTransferEmptyBarStaticItem.Caption = "Boş";
			this.whouseTransferEmptyBarStaticItem.Id = 14;
			this.whouseTransferEmptyBarStaticItem.Name = "whouseTransferEmptyBarStaticItem";
			//             
			// productionTabPage
			// 
			this.productionTabPage.Controls.Add(this.productionPanelControl);
			this.productionTabPage.Name = "productionTabPage";
			this.productionTabPage.Size = new System.Drawing.Size(1252, 234);
			this.productionTabPage.Text = "Üretim Emirleri";
			// 
			// productionPanelControl
			// 
			this.productionPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.productionPanelControl.Controls.Add(this.productionSplitContainerControl);
			this.productionPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionPanelControl.Location = new System.Drawing.Point(0, 0);
			this.productionPanelControl.Name = "productionPanelControl";
			this.productionPanelControl.Size = new System.Drawing.Size(1252, 234);
			this.productionPanelControl.TabIndex = 8;
			// 
			// productionSplitContainerControl
			// 
			this.productionSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionSplitContainerControl.Location = new System.Drawing.Point(0, 0);
			this.productionSplitContainerControl.Name = "productionSplitContainerControl";
			// 
			// productionSplitContainerControl.Panel1
			// 
			this.productionSplitContainerControl.Panel1.Controls.Add(this.productionOrdersGridControl);
			this.productionSplitContainerControl.Panel1.Controls.Add(this.barDockControl3);
			this.productionSplitContainerControl.Panel1.Controls.Add(this.barDockControl4);
			this.productionSplitContainerControl.Panel1.Controls.Add(this.barDockControl2);
			this.productionSplitContainerControl.Panel1.Controls.Add(this.barDockControl1);
			this.productionSplitContainerControl.Panel1.Text = "Panel1";
			// 
			// productionSplitContainerControl.Panel2
			// 
			this.productionSplitContainerControl.Panel2.Controls.Add(this.productionLinesGridControl);
			this.productionSplitContainerControl.Panel2.Controls.Add(this.productionTerminalsGroupControl);
			this.productionSplitContainerControl.Panel2.Controls.Add(this.barDockControl15);
			this.productionSplitContainerControl.Panel2.Controls.Add(this.barDockControl16);
			this.productionSplitContainerControl.Panel2.Controls.Add(this.barDockControl14);
			this.productionSplitContainerControl.Panel2.Controls.Add(this.barDockControl13);
			this.productionSplitContainerControl.Panel2.Text = "Panel2";
			this.productionSplitContainerControl.Size = new System.Drawing.Size(1252, 234);
			this.productionSplitContainerControl.SplitterPosition = 654;
			this.productionSplitContainerControl.TabIndex = 7;
			this.productionSplitContainerControl.Text = "splitContainerControl1";
			// 
			// productionOrdersGridControl
			// 
			this.productionOrdersGridControl.DataSource = this.productionOrdersBindingSource;
			this.productionOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionOrdersGridControl.Location = new System.Drawing.Point(0, 24);
			this.productionOrdersGridControl.MainView = this.productionOrdersGridView;
			this.productionOrdersGridControl.Name = "productionOrdersGridControl";
			this.productionOrdersGridControl.Size = new System.Drawing.Size(654, 183);
			this.productionOrdersGridControl.TabIndex = 7;
			this.productionOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productionOrdersGridView});
			// 
			// productionOrdersGridView
			// 
			this.productionOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPFFICHENO,
            this.colPFSTATUSINFO,
            this.colPFSOURCENAME,
            this.colPFLGSTFICHENO,
            this.colPFDISPLINEFICHENO,
            this.colPFWSNAME,
            this.colPFOPERATIONNAME});
			this.productionOrdersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.productionOrdersGridView.GridControl = this.productionOrdersGridControl;
			this.productionOrdersGridView.Name = "productionOrdersGridView";
			this.productionOrdersGridView.OptionsBehavior.Editable = false;
			this.productionOrdersGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.productionOrdersGridView.OptionsNavigation.AutoFocusNewRow = true;
			this.productionOrdersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.productionOrdersGridView.OptionsSelection.MultiSelect = true;
			this.productionOrdersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.productionOrdersGridView.OptionsView.ShowAutoFilterRow = true;
			this.productionOrdersGridView.OptionsView.ShowDetailButtons = false;
			this.productionOrdersGridView.OptionsView.ShowGroupPanel = false;
			this.productionOrdersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.productionOrdersGridView_FocusedRowChanged);
			this.productionOrdersGridView.RowCountChanged += new System.EventHandler(this.productionOrdersGridView_RowCountChanged);
			// 
			// colPFFICHENO
			// 
			this.colPFFICHENO.Caption = "Emir Numarası";
			this.colPFFICHENO.FieldName = "FICHENO";
			this.colPFFICHENO.Name = "colPFFICHENO";
			this.colPFFICHENO.Visible = true;
			this.colPFFICHENO.VisibleIndex = 0;
			// 
			// colPFSTATUSINFO
			// 
			this.colPFSTATUSINFO.Caption = "Durumu";
			this.colPFSTATUSINFO.FieldName = "STATUSINFO";
			this.colPFSTATUSINFO.Name = "colPFSTATUSINFO";
			this.colPFSTATUSINFO.Visible = true;
			this.colPFSTATUSINFO.VisibleIndex = 1;
			// 
			// colPFSOURCENAME
			// 
			this.colPFSOURCENAME.Caption = "Ambar";
			this.colPFSOURCENAME.FieldName = "SOURCENAME";
			this.colPFSOURCENAME.Name = "colPFSOURCENAME";
			this.colPFSOURCENAME.Visible = true;
			this.colPFSOURCENAME.VisibleIndex = 2;
			// 
			// colPFLGSTFICHENO
			// 
			this.colPFLGSTFICHENO.Caption = "Planlanan Fiş Nu.";
			this.colPFLGSTFICHENO.FieldName = "LGSTFICHENO";
			this.colPFLGSTFICHENO.Name = "colPFLGSTFICHENO";
			this.colPFLGSTFICHENO.Visible = true;
			this.colPFLGSTFICHENO.VisibleIndex = 3;
			// 
			// colPFDISPLINEFICHENO
			// 
			this.colPFDISPLINEFICHENO.Caption = "İş Emri Nu.";
			this.colPFDISPLINEFICHENO.FieldName = "DISPLINEFICHENO";
			this.colPFDISPLINEFICHENO.Name = "colPFDISPLINEFICHENO";
			this.colPFDISPLINEFICHENO.Visible = true;
			this.colPFDISPLINEFICHENO.VisibleIndex = 4;
			// 
			// colPFWSNAME
			// 
			this.colPFWSNAME.Caption = "İş İstasyonu";
			this.colPFWSNAME.FieldName = "WSNAME";
			this.colPFWSNAME.Name = "colPFWSNAME";
			this.colPFWSNAME.Visible = true;
			this.colPFWSNAME.VisibleIndex = 5;
			// 
			// colPFOPERATIONNAME
			// 
			this.colPFOPERATIONNAME.Caption = "Operasyon";
			this.colPFOPERATIONNAME.FieldName = "OPERATIONNAME";
			this.colPFOPERATIONNAME.Name = "colPFOPERATIONNAME";
			this.colPFOPERATIONNAME.Visible = true;
			this.colPFOPERATIONNAME.VisibleIndex = 6;
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 24);
			this.barDockControl3.Manager = this.productionLinesBarManager;
			this.barDockControl3.Size = new System.Drawing.Size(0, 183);
			// 
			// productionLinesBarManager
			//             
			this.productionLinesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.productionOrdersStatusBar,
            this.productionOrdersTopBar});
			this.productionLinesBarManager.DockControls.Add(this.barDockControl1);
			this.productionLinesBarManager.DockControls.Add(this.barDockControl2);
			this.productionLinesBarManager.DockControls.Add(this.barDockControl3);
			this.productionLinesBarManager.DockControls.Add(this.barDockControl4);
			this.productionLinesBarManager.Form = this.productionSplitContainerControl.Panel1;
			this.productionLinesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.productionOrdersRecordCountBarStaticItem,
            this.productionOrdersDoDefaultBarButtonItem,
            this.productionCalcBarButtonItem,
            this.productionStatusBarSubItem,
            this.productionContinueBarButtonItem,
            this.productionActivateBarButtonItem,
            this.productionPauseBarButtonItem,
            this.productionCompleteBarButtonItem,
            this.productionSuspendBarButtonItem,
            this.productionBarcodeSelectBarButtonItem,
            this.productionResetBarButtonItem,
            this.productionUndoBarButtonItem,
            this.productionTransferBarButtonItem,
            this.productionAllTransferBarButtonItem,
            this.productionEmptyBarStaticItem,
            this.productionOccupationBarButtonItem,
            this.productionStopTransactionBarButtonItem,
            this.customerBarcodeEntryBarCheckItem,
            this.isPackingBarCheckItem});
			this.productionLinesBarManager.MainMenu = this.productionOrdersTopBar;
			this.productionLinesBarManager.MaxItemId = 24;
			this.productionLinesBarManager.StatusBar = this.productionOrdersStatusBar;
			// 
			// productionOrdersStatusBar
			// 
			this.productionOrdersStatusBar.BarName = "Status bar";
			this.productionOrdersStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.productionOrdersStatusBar.DockCol = 0;
			this.productionOrdersStatusBar.DockRow = 0;
			this.productionOrdersStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.productionOrdersStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionOrdersRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionOrdersDoDefaultBarButtonItem)});
			this.productionOrdersStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.productionOrdersStatusBar.OptionsBar.DrawDragBorder = false;
			this.productionOrdersStatusBar.OptionsBar.UseWholeRow = true;
			this.productionOrdersStatusBar.Text = "Status bar";
			// 
			// productionOrdersRecordCountBarStaticItem
			// 
			this.productionOrdersRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
			this.productionOrdersRecordCountBarStaticItem.Id = 0;
			this.productionOrdersRecordCountBarStaticItem.Name = "productionOrdersRecordCountBarStaticItem";
			// 
			// productionOrdersDoDefaultBarButtonItem
			// 
			this.productionOrdersDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.productionOrdersDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
			this.productionOrdersDoDefaultBarButtonItem.Id = 3;
			this.productionOrdersDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
			this.productionOrdersDoDefaultBarButtonItem.Name = "productionOrdersDoDefaultBarButtonItem";
			this.productionOrdersDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionOrdersDoDefaultBarButtonItem_ItemClick);
			// 
			// productionOrdersTopBar
			// 
			this.productionOrdersTopBar.BarName = "Custom 3";
			this.productionOrdersTopBar.DockCol = 0;
			this.productionOrdersTopBar.DockRow = 0;
			this.productionOrdersTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.productionOrdersTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionStatusBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionOccupationBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionStopTransactionBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.isPackingBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.customerBarcodeEntryBarCheckItem)});
			this.productionOrdersTopBar.OptionsBar.AllowQuickCustomization = false;
			this.productionOrdersTopBar.OptionsBar.DrawBorder = false;
			this.productionOrdersTopBar.OptionsBar.DrawDragBorder = false;
			this.productionOrdersTopBar.OptionsBar.UseWholeRow = true;
			this.productionOrdersTopBar.Text = "Custom 3";
			// 
			// productionCalcBarButtonItem
			// 
			this.productionCalcBarButtonItem.Caption = "Hesapla";
			this.productionCalcBarButtonItem.Id = 5;
			this.productionCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
			this.productionCalcBarButtonItem.Name = "productionCalcBarButtonItem";
			this.productionCalcBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.productionCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionCalcBarButtonItem_ItemClick);
			// 
			// productionStatusBarSubItem
			// 
			this.productionStatusBarSubItem.Caption = "Durum";
			this.productionStatusBarSubItem.Id = 6;
			this.productionStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
			this.productionStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionContinueBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionActivateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionPauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionSuspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionCompleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionBarcodeSelectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionResetBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionUndoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionAllTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionEmptyBarStaticItem)});
			this.productionStatusBarSubItem.Name = "productionStatusBarSubItem";
			this.productionStatusBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// productionContinueBarButtonItem
			// 
			this.productionContinueBarButtonItem.Caption = "Devam Et";
			this.productionContinueBarButtonItem.Id = 7;
			this.productionContinueBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
			this.productionContinueBarButtonItem.Name = "productionContinueBarButtonItem";
			this.productionContinueBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionContinueBarButtonItem_ItemClick);
			// 
			// productionActivateBarButtonItem
			// 
			this.productionActivateBarButtonItem.Caption = "Etkinleştir";
			this.productionActivateBarButtonItem.Id = 8;
			this.productionActivateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
			this.productionActivateBarButtonItem.Name = "productionActivateBarButtonItem";
			this.productionActivateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionActivateBarButtonItem_ItemClick);
			// 
			// productionPauseBarButtonItem
			// 
			this.productionPauseBarButtonItem.Caption = "Duraklat";
			this.productionPauseBarButtonItem.Id = 9;
			this.productionPauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
			this.productionPauseBarButtonItem.Name = "productionPauseBarButtonItem";
			this.productionPauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionPauseBarButtonItem_ItemClick);
			// 
			// productionSuspendBarButtonItem
			// 
			this.productionSuspendBarButtonItem.Caption = "Askıya Al";
			this.productionSuspendBarButtonItem.Id = 11;
			this.productionSuspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
			this.productionSuspendBarButtonItem.Name = "productionSuspendBarButtonItem";
			this.productionSuspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionSuspendBarButtonItem_ItemClick);
			// 
			// productionCompleteBarButtonItem
			// 
			this.productionCompleteBarButtonItem.Caption = "Tamamla";
			this.productionCompleteBarButtonItem.Id = 10;
			this.productionCompleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
			this.productionCompleteBarButtonItem.Name = "productionCompleteBarButtonItem";
			this.productionCompleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionCompleteBarButtonItem_ItemClick);
			// 
			// productionBarcodeSelectBarButtonItem
			// 
			this.productionBarcodeSelectBarButtonItem.Caption = "Barkod Seçiminde";
			this.productionBarcodeSelectBarButtonItem.Id = 12;
			this.productionBarcodeSelectBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
			this.productionBarcodeSelectBarButtonItem.Name = "productionBarcodeSelectBarButtonItem";
			this.productionBarcodeSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionBarcodeSelectBarButtonItem_ItemClick);
			// 
			// productionResetBarButtonItem
			// 
			this.productionResetBarButtonItem.Caption = Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
			this.productionResetBarButtonItem.Id = 13;
			this.productionResetBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
			this.productionResetBarButtonItem.Name = "productionResetBarButtonItem";
			this.productionResetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionResetBarButtonItem_ItemClick);
			// 
			// productionUndoBarButtonItem
			// 
			this.productionUndoBarButtonItem.Caption = "Geri Al";
			this.productionUndoBarButtonItem.Id = 14;
			this.productionUndoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
			this.productionUndoBarButtonItem.Name = "productionUndoBarButtonItem";
			this.productionUndoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionUndoBarButtonItem_ItemClick);
			// 
			// productionTransferBarButtonItem
			// 
			this.productionTransferBarButtonItem.Caption = "Logo'ya Aktar";
			this.productionTransferBarButtonItem.Id = 15;
			this.productionTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
			this.productionTransferBarButtonItem.Name = "productionTransferBarButtonItem";
			this.productionTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionTransferBarButtonItem_ItemClick);
			// 
			// productionAllTransferBarButtonItem
			// 
			this.productionAllTransferBarButtonItem.Caption = "Tümünü Logo'ya Aktar";
			this.productionAllTransferBarButtonItem.Id = 16;
			this.productionAllTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
			this.productionAllTransferBarButtonItem.Name = "productionAllTransferBarButtonItem";
			this.productionAllTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionAllTransferBarButtonItem_ItemClick);
			// 
			// productionEmptyBarStaticItem
			// 
			this.productionEmptyBarStaticItem.Caption = "Boş";
			this.productionEmptyBarStaticItem.Id = 17;
			this.productionEmptyBarStaticItem.Name = "productionEmptyBarStaticItem";
			// 
			// productionOccupationBarButtonItem
			// 
			this.productionOccupationBarButtonItem.Caption = "Kaynak Kullanımı";
			this.productionOccupationBarButtonItem.Id = 18;
			this.productionOccupationBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.clock;
			this.productionOccupationBarButtonItem.Name = "productionOccupationBarButtonItem";
			this.productionOccupationBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.productionOccupationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionOccupationBarButtonItem_ItemClick);
			// 
			// productionStopTransactionBarButtonItem
			// 
			this.productionStopTransactionBarButtonItem.Caption = "Durma İşlemleri";
			this.productionStopTransactionBarButtonItem.Id = 19;
			this.productionStopTransactionBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.noteer1616;
			this.productionStopTransactionBarButtonItem.Name = "productionStopTransactionBarButtonItem";
			this.productionStopTransactionBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.productionStopTransactionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionStopTransactionBarButtonItem_ItemClick);
			// 
			// isPackingBarCheckItem
			// 
			this.isPackingBarCheckItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.isPackingBarCheckItem.Caption = "Paketle";
			this.isPackingBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
			this.isPackingBarCheckItem.Enabled = false;
			this.isPackingBarCheckItem.Id = 23;
			this.isPackingBarCheckItem.Name = "isPackingBarCheckItem";
			this.isPackingBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.isPackingBarCheckItem_CheckedChanged);
			// 
			// customerBarcodeEntryBarCheckItem
			// 
			this.customerBarcodeEntryBarCheckItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.customerBarcodeEntryBarCheckItem.Caption = "Sistem Dışı Seri/Lot Girişi";
			this.customerBarcodeEntryBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
			this.customerBarcodeEntryBarCheckItem.Enabled = false;
			this.customerBarcodeEntryBarCheckItem.Id = 20;
			this.customerBarcodeEntryBarCheckItem.Name = "customerBarcodeEntryBarCheckItem";
			this.customerBarcodeEntryBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.customerBarcodeEntryBarCheckItem_CheckedChanged);
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(0, 0);
			this.barDockControl1.Manager = this.productionLinesBarManager;
			this.barDockControl1.Size = new System.Drawing.Size(654, 24);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(0, 207);
			this.barDockControl2.Manager = this.productionLinesBarManager;
			this.barDockControl2.Size = new System.Drawing.Size(654, 27);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(654, 24);
			this.barDockControl4.Manager = this.productionLinesBarManager;
			this.barDockControl4.Size = new System.Drawing.Size(0, 183);
			// 
			// productionTerminalsGroupControl
			// 
			this.productionTerminalsGroupControl.Controls.Add(this.productionTerminalsAllCheckEdit);
			this.productionTerminalsGroupControl.Controls.Add(this.productionTerminalsCheckedListBoxControl);
			this.productionTerminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
			this.productionTerminalsGroupControl.Location = new System.Drawing.Point(473, 32);
			this.productionTerminalsGroupControl.Name = "productionTerminalsGroupControl";
			this.productionTerminalsGroupControl.Size = new System.Drawing.Size(120, 175);
			this.productionTerminalsGroupControl.TabIndex = 2;
			this.productionTerminalsGroupControl.Text = "      Terminaller";
			// 
			// productionTerminalsAllCheckEdit
			// 
			this.productionTerminalsAllCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
			this.productionTerminalsAllCheckEdit.Location = new System.Drawing.Point(6, 1);
			this.productionTerminalsAllCheckEdit.Name = "productionTerminalsAllCheckEdit";
			this.productionTerminalsAllCheckEdit.Properties.AllowGrayed = true;
			this.productionTerminalsAllCheckEdit.Properties.Caption = "";
			this.productionTerminalsAllCheckEdit.Size = new System.Drawing.Size(19, 19);
			this.productionTerminalsAllCheckEdit.TabIndex = 6;
			this.productionTerminalsAllCheckEdit.CheckedChanged += new System.EventHandler(this.productionTerminalsAllCheckEdit_CheckedChanged);
			// 
			// productionTerminalsCheckedListBoxControl
			// 
			this.productionTerminalsCheckedListBoxControl.CheckMember = "CHECKED";
			this.productionTerminalsCheckedListBoxControl.DataSource = this.productionTerminalsBindingSource;
			this.productionTerminalsCheckedListBoxControl.DisplayMember = "NAME";
			this.productionTerminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.productionTerminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
			this.productionTerminalsCheckedListBoxControl.Name = "productionTerminalsCheckedListBoxControl";
			this.productionTerminalsCheckedListBoxControl.Size = new System.Drawing.Size(116, 153);
			this.productionTerminalsCheckedListBoxControl.TabIndex = 0;
			this.productionTerminalsCheckedListBoxControl.ValueMember = "TERMINALREF";
			this.productionTerminalsCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.productionTerminalsCheckedListBoxControl_ItemCheck);
			// 
			// barDockControl15
			// 
			this.barDockControl15.CausesValidation = false;
			this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl15.Location = new System.Drawing.Point(0, 32);
			this.barDockControl15.Manager = this.productionOrdersBarManager;
			this.barDockControl15.Size = new System.Drawing.Size(0, 175);
			// 
			// productionOrdersBarManager
			//             
			this.productionOrdersBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.productionLinesTopBar,
            this.productionLinesStatusBar});
			this.productionOrdersBarManager.DockControls.Add(this.barDockControl13);
			this.productionOrdersBarManager.DockControls.Add(this.barDockControl14);
			this.productionOrdersBarManager.DockControls.Add(this.barDockControl15);
			this.productionOrdersBarManager.DockControls.Add(this.barDockControl16);
			this.productionOrdersBarManager.Form = this.productionSplitContainerControl.Panel2;
			this.productionOrdersBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.productionLinesRecordCountBarStaticItem,
            this.productionLinesDoDefaultBarButtonItem,
            this.productionBarcodesBarButtonItem,
            this.productionAddItemsBarButtonItem,
            this.detailLineLabelPrintBarButtonItem,
            this.productionResetLineBarButtonItem,
            this.productionOrderAllBarButtonItem});
			this.productionOrdersBarManager.MainMenu = this.productionLinesTopBar;
			this.productionOrdersBarManager.MaxItemId = 20;
			this.productionOrdersBarManager.StatusBar = this.productionLinesStatusBar;
			// 
			// productionLinesTopBar
			// 
			this.productionLinesTopBar.BarName = "Main menu";
			this.productionLinesTopBar.DockCol = 0;
			this.productionLinesTopBar.DockRow = 0;
			this.productionLinesTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.productionLinesTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionOrderAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionAddItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineLabelPrintBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionResetLineBarButtonItem)});
			this.productionLinesTopBar.OptionsBar.AllowQuickCustomization = false;
			this.productionLinesTopBar.OptionsBar.DrawBorder = false;
			this.productionLinesTopBar.OptionsBar.DrawDragBorder = false;
			this.productionLinesTopBar.OptionsBar.MultiLine = true;
			this.productionLinesTopBar.OptionsBar.UseWholeRow = true;
			this.productionLinesTopBar.Text = "Main menu";
			// 
			// productionOrderAllBarButtonItem
			// 
			this.productionOrderAllBarButtonItem.Caption = "Tümünü Seç/Seçme";
			this.productionOrderAllBarButtonItem.Id = 19;
			this.productionOrderAllBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.expandall;
			this.productionOrderAllBarButtonItem.Name = "productionOrderAllBarButtonItem";
			this.productionOrderAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionOrderAllBarButtonItem_ItemClick);
			// 
			// productionAddItemsBarButtonItem
			// 
			this.productionAddItemsBarButtonItem.Caption = "Mamul Ekle";
			this.productionAddItemsBarButtonItem.Id = 12;
			this.productionAddItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
			this.productionAddItemsBarButtonItem.Name = "productionAddItemsBarButtonItem";
			this.productionAddItemsBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.productionAddItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionAddItemsBarButtonItem_ItemClick);
			// 
			// productionBarcodesBarButtonItem
			// 
			this.productionBarcodesBarButtonItem.Caption = "Barkodlar";
			this.productionBarcodesBarButtonItem.Id = 11;
			this.productionBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
			this.productionBarcodesBarButtonItem.Name = "productionBarcodesBarButtonItem";
			this.productionBarcodesBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.productionBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionBarcodesBarButtonItem_ItemClick);
			// 
			// detailLineLabelPrintBarButtonItem
			// 
			this.detailLineLabelPrintBarButtonItem.Caption = "Etiket Yazdır";
			this.detailLineLabelPrintBarButtonItem.Id = 13;
			this.detailLineLabelPrintBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_print1;
			this.detailLineLabelPrintBarButtonItem.Name = "detailLineLabelPrintBarButtonItem";
			this.detailLineLabelPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineLabelPrintBarButtonItem_ItemClick);
			// 
			// productionResetLineBarButtonItem
			// 
			this.productionResetLineBarButtonItem.Caption = "Barkod Sıfırla";
			this.productionResetLineBarButtonItem.Id = 17;
			this.productionResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
			this.productionResetLineBarButtonItem.Name = "productionResetLineBarButtonItem";
			this.productionResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionResetLineBarButtonItem_ItemClick);

			// 
			// productionLinesStatusBar
			// 
			this.productionLinesStatusBar.BarName = "Status bar";
			this.productionLinesStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.productionLinesStatusBar.DockCol = 0;
			this.productionLinesStatusBar.DockRow = 0;
			this.productionLinesStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.productionLinesStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.productionLinesRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.productionLinesDoDefaultBarButtonItem)});
			this.productionLinesStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.productionLinesStatusBar.OptionsBar.DrawDragBorder = false;
			this.productionLinesStatusBar.OptionsBar.UseWholeRow = true;
			this.productionLinesStatusBar.Text = "Status bar";
			// 
			// productionLinesRecordCountBarStaticItem
			// 
			this.productionLinesRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
			this.productionLinesRecordCountBarStaticItem.Id = 0;
			this.productionLinesRecordCountBarStaticItem.Name = "productionLinesRecordCountBarStaticItem";
			// 
			// productionLinesDoDefaultBarButtonItem
			// 
			this.productionLinesDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.productionLinesDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
			this.productionLinesDoDefaultBarButtonItem.Id = 10;
			this.productionLinesDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
			this.productionLinesDoDefaultBarButtonItem.Name = "productionLinesDoDefaultBarButtonItem";
			this.productionLinesDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.productionLinesDoDefaultBarButtonItem_ItemClick);

			// 
			// barDockControl13
			// 
			this.barDockControl13.CausesValidation = false;
			this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl13.Location = new System.Drawing.Point(0, 0);
			this.barDockControl13.Manager = this.productionOrdersBarManager;
			this.barDockControl13.Size = new System.Drawing.Size(593, 32);
			// 
			// barDockControl14
			// 
			this.barDockControl14.CausesValidation = false;
			this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl14.Location = new System.Drawing.Point(0, 207);
			this.barDockControl14.Manager = this.productionOrdersBarManager;
			this.barDockControl14.Size = new System.Drawing.Size(593, 27);
			// 
			// barDockControl16
			// 
			this.barDockControl16.CausesValidation = false;
			this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl16.Location = new System.Drawing.Point(593, 32);
			this.barDockControl16.Manager = this.productionOrdersBarManager;
			this.barDockControl16.Size = new System.Drawing.Size(0, 175);
			//
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Fiş Numarası";
			this.gridColumn1.FieldName = "FICHENO";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
            // 
            // pprodordOrdersTabControl
            // 
            this.pprodordOrdersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pprodordOrdersTabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.pprodordOrdersTabControl.Location = new System.Drawing.Point(0, 24);

       }
	}
}
