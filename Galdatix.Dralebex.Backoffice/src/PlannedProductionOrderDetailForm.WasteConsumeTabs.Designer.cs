namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {

        private void InitializeComponentPart3()
        {
            this.wasteOrdersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wasteOrdersGridView.OptionsSelection.MultiSelect = true;
            this.wasteOrdersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.wasteOrdersGridView.OptionsView.ShowAutoFilterRow = true;
            this.wasteOrdersGridView.OptionsView.ShowDetailButtons = false;
            this.wasteOrdersGridView.OptionsView.ShowGroupPanel = false;
            this.wasteOrdersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.wasteOrdersGridView_FocusedRowChanged);
            this.wasteOrdersGridView.RowCountChanged += new System.EventHandler(this.wasteOrdersGridView_RowCountChanged);
            // 
            // colWFFICHENO
            // 
            this.colWFFICHENO.Caption = "Emir Numarası";
            this.colWFFICHENO.FieldName = "FICHENO";
            this.colWFFICHENO.Name = "colWFFICHENO";
            this.colWFFICHENO.Visible = true;
            this.colWFFICHENO.VisibleIndex = 0;
            // 
            // colWFSTATUSINFO
            // 
            this.colWFSTATUSINFO.Caption = "Durumu";
            this.colWFSTATUSINFO.FieldName = "STATUSINFO";
            this.colWFSTATUSINFO.Name = "colWFSTATUSINFO";
            this.colWFSTATUSINFO.Visible = true;
            this.colWFSTATUSINFO.VisibleIndex = 1;
            // 
            // colWFSOURCENAME
            // 
            this.colWFSOURCENAME.Caption = "Ambar";
            this.colWFSOURCENAME.FieldName = "SOURCENAME";
            this.colWFSOURCENAME.Name = "colWFSOURCENAME";
            this.colWFSOURCENAME.Visible = true;
            this.colWFSOURCENAME.VisibleIndex = 2;
            // 
            // colWFLGSTFICHENO
            // 
            this.colWFLGSTFICHENO.Caption = "Planlanan Fiş Nu.";
            this.colWFLGSTFICHENO.FieldName = "LGSTFICHENO";
            this.colWFLGSTFICHENO.Name = "colWFLGSTFICHENO";
            this.colWFLGSTFICHENO.Visible = true;
            this.colWFLGSTFICHENO.VisibleIndex = 3;
            // 
            // colWFDISPLINEFICHENO
            // 
            this.colWFDISPLINEFICHENO.Caption = "İş Emri Nu.";
            this.colWFDISPLINEFICHENO.FieldName = "DISPLINEFICHENO";
            this.colWFDISPLINEFICHENO.Name = "colWFDISPLINEFICHENO";
            this.colWFDISPLINEFICHENO.Visible = true;
            this.colWFDISPLINEFICHENO.VisibleIndex = 4;
            // 
            // colWFWSNAME
            // 
            this.colWFWSNAME.Caption = "İş İstasyonu";
            this.colWFWSNAME.FieldName = "WSNAME";
            this.colWFWSNAME.Name = "colWFWSNAME";
            this.colWFWSNAME.Visible = true;
            this.colWFWSNAME.VisibleIndex = 5;
            // 
            // colWFOPERATIONNAME
            // 
            this.colWFOPERATIONNAME.Caption = "Operasyon";
            this.colWFOPERATIONNAME.FieldName = "OPERATIONNAME";
            this.colWFOPERATIONNAME.Name = "colWFOPERATIONNAME";
            this.colWFOPERATIONNAME.Visible = true;
            this.colWFOPERATIONNAME.VisibleIndex = 6;
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl25.Location = new System.Drawing.Point(0, 24);
            this.barDockControl25.Manager = null;
            this.barDockControl25.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl26.Location = new System.Drawing.Point(654, 24);
            this.barDockControl26.Manager = null;
            this.barDockControl26.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl27.Location = new System.Drawing.Point(0, 207);
            this.barDockControl27.Manager = null;
            this.barDockControl27.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl28.Location = new System.Drawing.Point(0, 24);
            this.barDockControl28.Manager = null;
            this.barDockControl28.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl35
            // 
            this.barDockControl35.CausesValidation = false;
            this.barDockControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl35.Location = new System.Drawing.Point(0, 24);
            this.barDockControl35.Manager = this.wasteOrdersBarManager;
            this.barDockControl35.Size = new System.Drawing.Size(0, 183);
            // 
            // wasteOrdersBarManager
            // 
            this.wasteOrdersBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.wasteOrdersTopBar,
            this.wasteOrdersStatusBar});
            this.wasteOrdersBarManager.DockControls.Add(this.barDockControl33);
            this.wasteOrdersBarManager.DockControls.Add(this.barDockControl34);
            this.wasteOrdersBarManager.DockControls.Add(this.barDockControl35);
            this.wasteOrdersBarManager.DockControls.Add(this.barDockControl36);
            this.wasteOrdersBarManager.Form = this.wasteSplitContainerControl.Panel1;
            this.wasteOrdersBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.wasteOrdersRecordCountBarStaticItem,
            this.wasteOrdersDoDefaultBarButtonItem,
            this.wasteCalcBarButtonItem,
            this.wasteStatusBarSubItem,
            this.wasteContinueBarButtonItem,
            this.wasteActivateBarButtonItem,
            this.wastePauseBarButtonItem,
            this.wasteSuspendBarButtonItem,
            this.wasteCompleteBarButtonItem,
            this.wasteBarcodeSelectBarButtonItem,
            this.wasteResetBarButtonItem,
            this.wasteUndoBarButtonItem,
            this.wasteTransferBarButtonItem,
            this.wasteAllTransferBarButtonItem,
            this.wasteEmptyBarStaticItem,
            this.wasteOccupationBarButtonItem,
            this.wasteStopTransactionBarButtonItem});
            this.wasteOrdersBarManager.MainMenu = this.wasteOrdersTopBar;
            this.wasteOrdersBarManager.MaxItemId = 6;
            this.wasteOrdersBarManager.StatusBar = this.wasteOrdersStatusBar;
            // 
            // wasteOrdersTopBar
            // 
            this.wasteOrdersTopBar.BarName = "Main menu";
            this.wasteOrdersTopBar.DockCol = 0;
            this.wasteOrdersTopBar.DockRow = 0;
            this.wasteOrdersTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.wasteOrdersTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteStatusBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteOccupationBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteStopTransactionBarButtonItem)});
            this.wasteOrdersTopBar.OptionsBar.AllowQuickCustomization = false;
            this.wasteOrdersTopBar.OptionsBar.DrawBorder = false;
            this.wasteOrdersTopBar.OptionsBar.DrawDragBorder = false;
            this.wasteOrdersTopBar.OptionsBar.UseWholeRow = true;
            this.wasteOrdersTopBar.Text = "Main menu";
            // 
            // wasteCalcBarButtonItem
            // 
            this.wasteCalcBarButtonItem.Caption = "Hesapla";
            this.wasteCalcBarButtonItem.Id = 2;
            this.wasteCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.wasteCalcBarButtonItem.Name = "wasteCalcBarButtonItem";
            this.wasteCalcBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.wasteCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteCalcBarButtonItem_ItemClick);
            // 
            // wasteStatusBarSubItem
            // 
            this.wasteStatusBarSubItem.Caption = "Durum";
            this.wasteStatusBarSubItem.Id = 3;
            this.wasteStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.wasteStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteContinueBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteActivateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wastePauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteSuspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteCompleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteBarcodeSelectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteResetBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteUndoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteAllTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteEmptyBarStaticItem)});
            this.wasteStatusBarSubItem.Name = "wasteStatusBarSubItem";
            this.wasteStatusBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // wasteContinueBarButtonItem
            // 
            this.wasteContinueBarButtonItem.Caption = "Devam Et";
            this.wasteContinueBarButtonItem.Id = 4;
            this.wasteContinueBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.wasteContinueBarButtonItem.Name = "wasteContinueBarButtonItem";
            this.wasteContinueBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteContinueBarButtonItem_ItemClick);
            // 
            // wasteActivateBarButtonItem
            // 
            this.wasteActivateBarButtonItem.Caption = "Etkinleştir";
            this.wasteActivateBarButtonItem.Id = 5;
            this.wasteActivateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.wasteActivateBarButtonItem.Name = "wasteActivateBarButtonItem";
            this.wasteActivateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteActivateBarButtonItem_ItemClick);
            // 
            // wastePauseBarButtonItem
            // 
            this.wastePauseBarButtonItem.Caption = "Duraklat";
            this.wastePauseBarButtonItem.Id = 6;
            this.wastePauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.wastePauseBarButtonItem.Name = "wastePauseBarButtonItem";
            this.wastePauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wastePauseBarButtonItem_ItemClick);
            // 
            // wasteSuspendBarButtonItem
            // 
            this.wasteSuspendBarButtonItem.Caption = "Askıya Al";
            this.wasteSuspendBarButtonItem.Id = 7;
            this.wasteSuspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.wasteSuspendBarButtonItem.Name = "wasteSuspendBarButtonItem";
            this.wasteSuspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteSuspendBarButtonItem_ItemClick);
            // 
            // wasteCompleteBarButtonItem
            // 
            this.wasteCompleteBarButtonItem.Caption = "Tamamla";
            this.wasteCompleteBarButtonItem.Id = 8;
            this.wasteCompleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.wasteCompleteBarButtonItem.Name = "wasteCompleteBarButtonItem";
            this.wasteCompleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteCompleteBarButtonItem_ItemClick);
            // 
            // wasteBarcodeSelectBarButtonItem
            // 
            this.wasteBarcodeSelectBarButtonItem.Caption = "Barkod Seçiminde";
            this.wasteBarcodeSelectBarButtonItem.Id = 9;
            this.wasteBarcodeSelectBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
            this.wasteBarcodeSelectBarButtonItem.Name = "wasteBarcodeSelectBarButtonItem";
            this.wasteBarcodeSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteBarcodeSelectBarButtonItem_ItemClick);
            // 
            // wasteResetBarButtonItem
            // 
            this.wasteResetBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.wasteResetBarButtonItem.Id = 10;
            this.wasteResetBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.wasteResetBarButtonItem.Name = "wasteResetBarButtonItem";
            this.wasteResetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteResetBarButtonItem_ItemClick);
            // 
            // wasteUndoBarButtonItem
            // 
            this.wasteUndoBarButtonItem.Caption = "Geri Al";
            this.wasteUndoBarButtonItem.Id = 11;
            this.wasteUndoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.wasteUndoBarButtonItem.Name = "wasteUndoBarButtonItem";
            this.wasteUndoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteUndoBarButtonItem_ItemClick);
            // 
            // wasteTransferBarButtonItem
            // 
            this.wasteTransferBarButtonItem.Caption = "Logo'ya Aktar";
            this.wasteTransferBarButtonItem.Id = 12;
            this.wasteTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.wasteTransferBarButtonItem.Name = "wasteTransferBarButtonItem";
            this.wasteTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteTransferBarButtonItem_ItemClick);
            // 
            // wasteAllTransferBarButtonItem
            // 
            this.wasteAllTransferBarButtonItem.Caption = "Tümünü Logo'ya Aktar";
            this.wasteAllTransferBarButtonItem.Id = 13;
            this.wasteAllTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.wasteAllTransferBarButtonItem.Name = "wasteAllTransferBarButtonItem";
            this.wasteAllTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteAllTransferBarButtonItem_ItemClick);
            // 
            // wasteEmptyBarStaticItem
            // 
            this.wasteEmptyBarStaticItem.Caption = "Boş";
            this.wasteEmptyBarStaticItem.Id = 14;
            this.wasteEmptyBarStaticItem.Name = "wasteEmptyBarStaticItem";
            // 
            // wasteOccupationBarButtonItem
            // 
            this.wasteOccupationBarButtonItem.Caption = "Kaynak Kullanımı";
            this.wasteOccupationBarButtonItem.Id = 4;
            this.wasteOccupationBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.clock;
            this.wasteOccupationBarButtonItem.Name = "wasteOccupationBarButtonItem";
            this.wasteOccupationBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.wasteOccupationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteOccupationBarButtonItem_ItemClick);
            // 
            // wasteStopTransactionBarButtonItem
            // 
            this.wasteStopTransactionBarButtonItem.Caption = "Durma İşlemleri";
            this.wasteStopTransactionBarButtonItem.Id = 5;
            this.wasteStopTransactionBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.noteer1616;
            this.wasteStopTransactionBarButtonItem.Name = "wasteStopTransactionBarButtonItem";
            this.wasteStopTransactionBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.wasteStopTransactionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteStopTransactionBarButtonItem_ItemClick);
            // 
            // wasteOrdersStatusBar
            // 
            this.wasteOrdersStatusBar.BarName = "Status bar";
            this.wasteOrdersStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.wasteOrdersStatusBar.DockCol = 0;
            this.wasteOrdersStatusBar.DockRow = 0;
            this.wasteOrdersStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.wasteOrdersStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteOrdersRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.wasteOrdersDoDefaultBarButtonItem)});
            this.wasteOrdersStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.wasteOrdersStatusBar.OptionsBar.DrawDragBorder = false;
            this.wasteOrdersStatusBar.OptionsBar.UseWholeRow = true;
            this.wasteOrdersStatusBar.Text = "Status bar";
            // 
            // wasteOrdersRecordCountBarStaticItem
            // 
            this.wasteOrdersRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.wasteOrdersRecordCountBarStaticItem.Id = 0;
            this.wasteOrdersRecordCountBarStaticItem.Name = "wasteOrdersRecordCountBarStaticItem";
            // 
            // wasteOrdersDoDefaultBarButtonItem
            // 
            this.wasteOrdersDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.wasteOrdersDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
            this.wasteOrdersDoDefaultBarButtonItem.Id = 1;
            this.wasteOrdersDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.wasteOrdersDoDefaultBarButtonItem.Name = "wasteOrdersDoDefaultBarButtonItem";
            this.wasteOrdersDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wasteOrdersDoDefaultBarButtonItem_ItemClick);
            // 
            // barDockControl33
            // 
            this.barDockControl33.CausesValidation = false;
            this.barDockControl33.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl33.Location = new System.Drawing.Point(0, 0);
            this.barDockControl33.Manager = this.wasteOrdersBarManager;
            this.barDockControl33.Size = new System.Drawing.Size(654, 24);
            // 
            // barDockControl34
            // 
            this.barDockControl34.CausesValidation = false;
            this.barDockControl34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl34.Location = new System.Drawing.Point(0, 207);
            this.barDockControl34.Manager = this.wasteOrdersBarManager;
            this.barDockControl34.Size = new System.Drawing.Size(654, 27);
            // 
            // barDockControl36
            // 
            this.barDockControl36.CausesValidation = false;
            this.barDockControl36.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl36.Location = new System.Drawing.Point(654, 24);
            this.barDockControl36.Manager = this.wasteOrdersBarManager;
            this.barDockControl36.Size = new System.Drawing.Size(0, 183);
            // 
            // wasteTerminalsGroupControl
            // 
            this.wasteTerminalsGroupControl.Controls.Add(this.wasteTerminalsAllCheckEdit);
            this.wasteTerminalsGroupControl.Controls.Add(this.wasteTerminalsCheckedListBoxControl);
            this.wasteTerminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.wasteTerminalsGroupControl.Location = new System.Drawing.Point(473, 32);
            this.wasteTerminalsGroupControl.Name = "wasteTerminalsGroupControl";
            this.wasteTerminalsGroupControl.Size = new System.Drawing.Size(120, 175);
            this.wasteTerminalsGroupControl.TabIndex = 2;
            this.wasteTerminalsGroupControl.Text = "      Terminaller";
            // 
            // wasteTerminalsAllCheckEdit
            // 
            this.wasteTerminalsAllCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.wasteTerminalsAllCheckEdit.Location = new System.Drawing.Point(6, 1);
            this.wasteTerminalsAllCheckEdit.Name = "wasteTerminalsAllCheckEdit";
            this.wasteTerminalsAllCheckEdit.Properties.AllowGrayed = true;
            this.wasteTerminalsAllCheckEdit.Properties.Caption = "";
            this.wasteTerminalsAllCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.wasteTerminalsAllCheckEdit.TabIndex = 6;
            this.wasteTerminalsAllCheckEdit.CheckedChanged += new System.EventHandler(this.wasteTerminalsAllCheckEdit_CheckedChanged);
            // 
            // wasteTerminalsCheckedListBoxControl
            // 
            this.wasteTerminalsCheckedListBoxControl.CheckMember = "CHECKED";
            this.wasteTerminalsCheckedListBoxControl.DataSource = this.wasteTerminalsBindingSource;
            this.wasteTerminalsCheckedListBoxControl.DisplayMember = "NAME";
            this.wasteTerminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wasteTerminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.wasteTerminalsCheckedListBoxControl.Name = "wasteTerminalsCheckedListBoxControl";
            this.wasteTerminalsCheckedListBoxControl.Size = new System.Drawing.Size(116, 153);
            this.wasteTerminalsCheckedListBoxControl.TabIndex = 0;
            this.wasteTerminalsCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.wasteTerminalsCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.wasteTerminalsCheckedListBoxControl_ItemCheck);
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl29.Location = new System.Drawing.Point(0, 32);
            this.barDockControl29.Manager = null;
            this.barDockControl29.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl30.Location = new System.Drawing.Point(593, 32);
            this.barDockControl30.Manager = null;
            this.barDockControl30.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl31.Location = new System.Drawing.Point(0, 207);
            this.barDockControl31.Manager = null;
            this.barDockControl31.Size = new System.Drawing.Size(593, 0);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl32.Location = new System.Drawing.Point(0, 32);
            this.barDockControl32.Manager = null;
            this.barDockControl32.Size = new System.Drawing.Size(593, 0);
            // 
            // wasteXtraTabPage
            // 
            this.wasteXtraTabPage.Controls.Add(this.wastePanelControl);
            this.wasteXtraTabPage.Name = "wasteXtraTabPage";
            this.wasteXtraTabPage.Size = new System.Drawing.Size(1252, 234);
            this.wasteXtraTabPage.Text = "Fire Emirleri";
            // 
            // wastePanelControl
            // 
            this.wastePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wastePanelControl.Controls.Add(this.wasteSplitContainerControl);
            this.wastePanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wastePanelControl.Location = new System.Drawing.Point(0, 0);
            this.wastePanelControl.Name = "wastePanelControl";
            this.wastePanelControl.Size = new System.Drawing.Size(1252, 234);
            this.wastePanelControl.TabIndex = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // consumeXtraTabPage
            // 
            this.consumeXtraTabPage.Controls.Add(this.consumePanelControl);
            this.consumeXtraTabPage.Name = "consumeXtraTabPage";
            this.consumeXtraTabPage.Size = new System.Drawing.Size(1252, 234);
            this.consumeXtraTabPage.Text = "Sarf Emirleri";
            // 
            // consumePanelControl
            // 
            this.consumePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.consumePanelControl.Controls.Add(this.consumeSplitContainerControl);
            this.consumePanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumePanelControl.Location = new System.Drawing.Point(0, 0);
            this.consumePanelControl.Name = "consumePanelControl";
            this.consumePanelControl.Size = new System.Drawing.Size(1252, 234);
            this.consumePanelControl.TabIndex = 10;
            // 
            // consumeSplitContainerControl
            // 
            this.consumeSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumeSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.consumeSplitContainerControl.Name = "consumeSplitContainerControl";
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.consumeOrdersGridControl);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl5);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl6);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl7);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl8);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl43);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl44);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl42);
            this.consumeSplitContainerControl.Panel1.Controls.Add(this.barDockControl41);
            this.consumeSplitContainerControl.Panel1.Text = "Panel1";
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.consumeLinesGridControl);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.consumeTerminalsGroupControl);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl37);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl38);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl39);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl40);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl47);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl48);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl46);
            this.consumeSplitContainerControl.Panel2.Controls.Add(this.barDockControl45);
            this.consumeSplitContainerControl.Panel2.Text = "Panel2";
            this.consumeSplitContainerControl.Size = new System.Drawing.Size(1252, 234);
            this.consumeSplitContainerControl.SplitterPosition = 654;
            this.consumeSplitContainerControl.TabIndex = 7;
            this.consumeSplitContainerControl.Text = "splitContainerControl1";
            // 
            // consumeOrdersGridControl
            // 
            this.consumeOrdersGridControl.DataSource = this.consumeOrdersBindingSource;
            this.consumeOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumeOrdersGridControl.Location = new System.Drawing.Point(0, 24);
            this.consumeOrdersGridControl.MainView = this.consumeOrdersGridView;
            this.consumeOrdersGridControl.Name = "consumeOrdersGridControl";
            this.consumeOrdersGridControl.Size = new System.Drawing.Size(654, 183);
            this.consumeOrdersGridControl.TabIndex = 7;
            this.consumeOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.consumeOrdersGridView});
            // 
            // consumeOrdersGridView
            // 
            this.consumeOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCFFICHENO,
            this.colCFSTATUSINFO,
            this.colCFSOURCENAME,
            this.colCFLGSTFICHENO,
            this.colCFDISPLINEFICHENO,
            this.colCGWSNAME,
            this.colOPERATIONNAME});
            this.consumeOrdersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.consumeOrdersGridView.GridControl = this.consumeOrdersGridControl;
            this.consumeOrdersGridView.Name = "consumeOrdersGridView";
            this.consumeOrdersGridView.OptionsBehavior.Editable = false;
            this.consumeOrdersGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.consumeOrdersGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.consumeOrdersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.consumeOrdersGridView.OptionsSelection.MultiSelect = true;
            this.consumeOrdersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.consumeOrdersGridView.OptionsView.ShowAutoFilterRow = true;
            this.consumeOrdersGridView.OptionsView.ShowDetailButtons = false;
            this.consumeOrdersGridView.OptionsView.ShowGroupPanel = false;
            this.consumeOrdersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.consumeOrdersGridView_FocusedRowChanged);
            this.consumeOrdersGridView.RowCountChanged += new System.EventHandler(this.consumeOrdersGridView_RowCountChanged);
            // 
            // colCFFICHENO
            // 
            this.colCFFICHENO.Caption = "Emir Numarası";
            this.colCFFICHENO.FieldName = "FICHENO";
            this.colCFFICHENO.Name = "colCFFICHENO";
            this.colCFFICHENO.Visible = true;
            this.colCFFICHENO.VisibleIndex = 0;
            // 
            // colCFSTATUSINFO
            // 
            this.colCFSTATUSINFO.Caption = "Durumu";
            this.colCFSTATUSINFO.FieldName = "STATUSINFO";
            this.colCFSTATUSINFO.Name = "colCFSTATUSINFO";
            this.colCFSTATUSINFO.Visible = true;
            this.colCFSTATUSINFO.VisibleIndex = 1;
            // 
            // colCFSOURCENAME
            // 
            this.colCFSOURCENAME.Caption = "Ambar";
            this.colCFSOURCENAME.FieldName = "SOURCENAME";
            this.colCFSOURCENAME.Name = "colCFSOURCENAME";
            this.colCFSOURCENAME.Visible = true;
            this.colCFSOURCENAME.VisibleIndex = 2;
            // 
            // colCFLGSTFICHENO
            // 
            this.colCFLGSTFICHENO.Caption = "Planlanan Fiş Nu.";
            this.colCFLGSTFICHENO.FieldName = "LGSTFICHENO";
            this.colCFLGSTFICHENO.Name = "colCFLGSTFICHENO";
            this.colCFLGSTFICHENO.Visible = true;
            this.colCFLGSTFICHENO.VisibleIndex = 3;
            // 
            // colCFDISPLINEFICHENO
            // 
            this.colCFDISPLINEFICHENO.Caption = "İş Emri Nu.";
            this.colCFDISPLINEFICHENO.FieldName = "DISPLINEFICHENO";
            this.colCFDISPLINEFICHENO.Name = "colCFDISPLINEFICHENO";
            this.colCFDISPLINEFICHENO.Visible = true;
            this.colCFDISPLINEFICHENO.VisibleIndex = 4;
            // 
            // colCGWSNAME
            // 
            this.colCGWSNAME.Caption = "İş İstasyonu";
            this.colCGWSNAME.FieldName = "WSNAME";
            this.colCGWSNAME.Name = "colCGWSNAME";
            this.colCGWSNAME.Visible = true;
            this.colCGWSNAME.VisibleIndex = 5;
            // 
            // colOPERATIONNAME
            // 
            this.colOPERATIONNAME.Caption = "Operasyon";
            this.colOPERATIONNAME.FieldName = "OPERATIONNAME";
            this.colOPERATIONNAME.Name = "colOPERATIONNAME";
            this.colOPERATIONNAME.Visible = true;
            this.colOPERATIONNAME.VisibleIndex = 6;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl5.Location = new System.Drawing.Point(0, 24);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl6.Location = new System.Drawing.Point(654, 24);
            this.barDockControl6.Manager = null;
            this.barDockControl6.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl7.Location = new System.Drawing.Point(0, 207);
            this.barDockControl7.Manager = null;
            this.barDockControl7.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl8.Location = new System.Drawing.Point(0, 24);
            this.barDockControl8.Manager = null;
            this.barDockControl8.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl43
            // 
            this.barDockControl43.CausesValidation = false;
            this.barDockControl43.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl43.Location = new System.Drawing.Point(0, 24);
            this.barDockControl43.Manager = this.consumeFicesBarManager;
            this.barDockControl43.Size = new System.Drawing.Size(0, 183);
            // 
            // consumeFicesBarManager
            // 
            this.consumeFicesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.consumeOrdersTopBar,
            this.consumeOrdersStatusBar});
            this.consumeFicesBarManager.DockControls.Add(this.barDockControl41);
            this.consumeFicesBarManager.DockControls.Add(this.barDockControl42);
            this.consumeFicesBarManager.DockControls.Add(this.barDockControl43);
            this.consumeFicesBarManager.DockControls.Add(this.barDockControl44);
            this.consumeFicesBarManager.Form = this.consumeSplitContainerControl.Panel1;
            this.consumeFicesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.consumeOrdersRecordCountBarStaticItem,
            this.consumeOrdersDoDefaultBarButtonItem,
            this.consumeCalcBarButtonItem,
            this.consumeStatusBarSubItem,
            this.consumeContinueBarButtonItem,
            this.consumeActivateBarButtonItem,
            this.consumePauseBarButtonItem,
            this.consumeSuspendBarButtonItem,
            this.consumeCompleteBarButtonItem,
            this.consumeBarcodeSelectBarButtonItem,
            this.consumeResetBarButtonItem,
            this.consumeUndoBarButtonItem,
            this.consumeTransferBarButtonItem,
            this.consumeAllTransferBarButtonItem,
            this.consumeEmptyBarStaticItem,
            this.consumeOccupationBarButtonItem,
            this.consumeStopTransactionBarButtonItem});
            this.consumeFicesBarManager.MainMenu = this.consumeOrdersTopBar;
            this.consumeFicesBarManager.MaxItemId = 17;
            this.consumeFicesBarManager.StatusBar = this.consumeOrdersStatusBar;
            // 
            // consumeOrdersTopBar
            // 
            this.consumeOrdersTopBar.BarName = "Main menu";
            this.consumeOrdersTopBar.DockCol = 0;
            this.consumeOrdersTopBar.DockRow = 0;
            this.consumeOrdersTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.consumeOrdersTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeStatusBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeOccupationBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeStopTransactionBarButtonItem)});
            this.consumeOrdersTopBar.OptionsBar.AllowQuickCustomization = false;
            this.consumeOrdersTopBar.OptionsBar.DrawBorder = false;
            this.consumeOrdersTopBar.OptionsBar.DrawDragBorder = false;
            this.consumeOrdersTopBar.OptionsBar.UseWholeRow = true;
            this.consumeOrdersTopBar.Text = "Main menu";
            // 
            // consumeCalcBarButtonItem
            // 
            this.consumeCalcBarButtonItem.Caption = "Hesapla";
            this.consumeCalcBarButtonItem.Id = 2;
            this.consumeCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.consumeCalcBarButtonItem.Name = "consumeCalcBarButtonItem";
            this.consumeCalcBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.consumeCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeCalcBarButtonItem_ItemClick);
            // 
            // consumeStatusBarSubItem
            // 
            this.consumeStatusBarSubItem.Caption = "Durum";
            this.consumeStatusBarSubItem.Id = 3;
            this.consumeStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.consumeStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeContinueBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeActivateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumePauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeSuspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeCompleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeBarcodeSelectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeResetBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeUndoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeAllTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeEmptyBarStaticItem)});
            this.consumeStatusBarSubItem.Name = "consumeStatusBarSubItem";
            this.consumeStatusBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // consumeContinueBarButtonItem
            // 
            this.consumeContinueBarButtonItem.Caption = "Devam Et";
            this.consumeContinueBarButtonItem.Id = 4;
            this.consumeContinueBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.consumeContinueBarButtonItem.Name = "consumeContinueBarButtonItem";
            this.consumeContinueBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeContinueBarButtonItem_ItemClick);
            // 
            // consumeActivateBarButtonItem
            // 
            this.consumeActivateBarButtonItem.Caption = "Etkinleştir";
            this.consumeActivateBarButtonItem.Id = 5;
            this.consumeActivateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.consumeActivateBarButtonItem.Name = "consumeActivateBarButtonItem";
            this.consumeActivateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeActivateBarButtonItem_ItemClick);
            // 
            // consumePauseBarButtonItem
            // 
            this.consumePauseBarButtonItem.Caption = "Duraklat";
            this.consumePauseBarButtonItem.Id = 6;
            this.consumePauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.consumePauseBarButtonItem.Name = "consumePauseBarButtonItem";
            this.consumePauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumePauseBarButtonItem_ItemClick);
            // 
            // consumeSuspendBarButtonItem
            // 
            this.consumeSuspendBarButtonItem.Caption = "Askıya Al";
            this.consumeSuspendBarButtonItem.Id = 7;
            this.consumeSuspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.consumeSuspendBarButtonItem.Name = "consumeSuspendBarButtonItem";
            this.consumeSuspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeSuspendBarButtonItem_ItemClick);
            // 
            // consumeCompleteBarButtonItem
            // 
            this.consumeCompleteBarButtonItem.Caption = "Tamamla";
            this.consumeCompleteBarButtonItem.Id = 8;
            this.consumeCompleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.consumeCompleteBarButtonItem.Name = "consumeCompleteBarButtonItem";
            this.consumeCompleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeCompleteBarButtonItem_ItemClick);
            // 
            // consumeBarcodeSelectBarButtonItem
            // 
            this.consumeBarcodeSelectBarButtonItem.Caption = "Barkod Seçiminde";
            this.consumeBarcodeSelectBarButtonItem.Id = 9;
            this.consumeBarcodeSelectBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.select2;
            this.consumeBarcodeSelectBarButtonItem.Name = "consumeBarcodeSelectBarButtonItem";
            this.consumeBarcodeSelectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeBarcodeSelectBarButtonItem_ItemClick);
            // 
            // consumeResetBarButtonItem
            // 
            this.consumeResetBarButtonItem.Caption = global::Galdatix.Dralebex.Backoffice.Properties.TitleResources.reset;
            this.consumeResetBarButtonItem.Id = 10;
            this.consumeResetBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.consumeResetBarButtonItem.Name = "consumeResetBarButtonItem";
            this.consumeResetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeResetBarButtonItem_ItemClick);
            // 
            // consumeUndoBarButtonItem
            // 
            this.consumeUndoBarButtonItem.Caption = "Geri Al";
            this.consumeUndoBarButtonItem.Id = 11;
            this.consumeUndoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.consumeUndoBarButtonItem.Name = "consumeUndoBarButtonItem";
            this.consumeUndoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeUndoBarButtonItem_ItemClick);
            // 
            // consumeTransferBarButtonItem
            // 
            this.consumeTransferBarButtonItem.Caption = "Logo'ya Aktar";
            this.consumeTransferBarButtonItem.Id = 12;
            this.consumeTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.consumeTransferBarButtonItem.Name = "consumeTransferBarButtonItem";
            this.consumeTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeTransferBarButtonItem_ItemClick);
            // 
            // consumeAllTransferBarButtonItem
            // 
            this.consumeAllTransferBarButtonItem.Caption = "Tümünü Logo'ya Aktar";
            this.consumeAllTransferBarButtonItem.Id = 13;
            this.consumeAllTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.consumeAllTransferBarButtonItem.Name = "consumeAllTransferBarButtonItem";
            this.consumeAllTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeAllTransferBarButtonItem_ItemClick);
            // 
            // consumeEmptyBarStaticItem
            // 
            this.consumeEmptyBarStaticItem.Caption = "Boş";
            this.consumeEmptyBarStaticItem.Id = 14;
            this.consumeEmptyBarStaticItem.Name = "consumeEmptyBarStaticItem";
            // 
            // consumeOccupationBarButtonItem
            // 
            this.consumeOccupationBarButtonItem.Caption = "Kaynak Kullanımı";
            this.consumeOccupationBarButtonItem.Id = 15;
            this.consumeOccupationBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.clock;
            this.consumeOccupationBarButtonItem.Name = "consumeOccupationBarButtonItem";
            this.consumeOccupationBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.consumeOccupationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeOccupationBarButtonItem_ItemClick);
            // 
            // consumeStopTransactionBarButtonItem
            // 
            this.consumeStopTransactionBarButtonItem.Caption = "Durma İşlemleri";
            this.consumeStopTransactionBarButtonItem.Id = 16;
            this.consumeStopTransactionBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.noteer1616;
            this.consumeStopTransactionBarButtonItem.Name = "consumeStopTransactionBarButtonItem";
            this.consumeStopTransactionBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.consumeStopTransactionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeStopTransactionBarButtonItem_ItemClick);
            // 
            // consumeOrdersStatusBar
            // 
            this.consumeOrdersStatusBar.BarName = "Status bar";
            this.consumeOrdersStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.consumeOrdersStatusBar.DockCol = 0;
            this.consumeOrdersStatusBar.DockRow = 0;
            this.consumeOrdersStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.consumeOrdersStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeOrdersRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.consumeOrdersDoDefaultBarButtonItem)});
            this.consumeOrdersStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.consumeOrdersStatusBar.OptionsBar.DrawDragBorder = false;
            this.consumeOrdersStatusBar.OptionsBar.UseWholeRow = true;
            this.consumeOrdersStatusBar.Text = "Status bar";
            // 
            // consumeOrdersRecordCountBarStaticItem
            // 
            this.consumeOrdersRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.consumeOrdersRecordCountBarStaticItem.Id = 0;
            this.consumeOrdersRecordCountBarStaticItem.Name = "consumeOrdersRecordCountBarStaticItem";
            // 
            // consumeOrdersDoDefaultBarButtonItem
            // 
            this.consumeOrdersDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.consumeOrdersDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
            this.consumeOrdersDoDefaultBarButtonItem.Id = 1;
            this.consumeOrdersDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.consumeOrdersDoDefaultBarButtonItem.Name = "consumeOrdersDoDefaultBarButtonItem";
            this.consumeOrdersDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.consumeOrdersDoDefaultBarButtonItem_ItemClick);
            // 
            // barDockControl41
            // 
            this.barDockControl41.CausesValidation = false;
            this.barDockControl41.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl41.Location = new System.Drawing.Point(0, 0);
            this.barDockControl41.Manager = this.consumeFicesBarManager;
            this.barDockControl41.Size = new System.Drawing.Size(654, 24);
            // 
            // barDockControl42
            // 
            this.barDockControl42.CausesValidation = false;
            this.barDockControl42.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl42.Location = new System.Drawing.Point(0, 207);
            this.barDockControl42.Manager = this.consumeFicesBarManager;
            this.barDockControl42.Size = new System.Drawing.Size(654, 27);
            // 
            // barDockControl44
            // 
            this.barDockControl44.CausesValidation = false;
            this.barDockControl44.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl44.Location = new System.Drawing.Point(654, 24);
            this.barDockControl44.Manager = this.consumeFicesBarManager;
            this.barDockControl44.Size = new System.Drawing.Size(0, 183);
            // 
            // consumeTerminalsGroupControl
            // 
            this.consumeTerminalsGroupControl.Controls.Add(this.consumeTerminalsAllCheckEdit);
            this.consumeTerminalsGroupControl.Controls.Add(this.consumeTerminalsCheckedListBoxControl);
            this.consumeTerminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.consumeTerminalsGroupControl.Location = new System.Drawing.Point(473, 32);
            this.consumeTerminalsGroupControl.Name = "consumeTerminalsGroupControl";
            this.consumeTerminalsGroupControl.Size = new System.Drawing.Size(120, 175);
            this.consumeTerminalsGroupControl.TabIndex = 2;
            this.consumeTerminalsGroupControl.Text = "      Terminaller";
            // 
            // consumeTerminalsAllCheckEdit
            // 
            this.consumeTerminalsAllCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.consumeTerminalsAllCheckEdit.Location = new System.Drawing.Point(6, 1);
            this.consumeTerminalsAllCheckEdit.Name = "consumeTerminalsAllCheckEdit";
            this.consumeTerminalsAllCheckEdit.Properties.AllowGrayed = true;
            this.consumeTerminalsAllCheckEdit.Properties.Caption = "";
            this.consumeTerminalsAllCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.consumeTerminalsAllCheckEdit.TabIndex = 6;
            this.consumeTerminalsAllCheckEdit.CheckedChanged += new System.EventHandler(this.consumeTerminalsAllCheckEdit_CheckedChanged);
            // 
            // consumeTerminalsCheckedListBoxControl
            // 
            this.consumeTerminalsCheckedListBoxControl.CheckMember = "CHECKED";
            this.consumeTerminalsCheckedListBoxControl.DataSource = this.consumeTerminalsBindingSource;
            this.consumeTerminalsCheckedListBoxControl.DisplayMember = "NAME";
            this.consumeTerminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consumeTerminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.consumeTerminalsCheckedListBoxControl.Name = "consumeTerminalsCheckedListBoxControl";
            this.consumeTerminalsCheckedListBoxControl.Size = new System.Drawing.Size(116, 153);
            this.consumeTerminalsCheckedListBoxControl.TabIndex = 0;
            this.consumeTerminalsCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.consumeTerminalsCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.consumeTerminalsCheckedListBoxControl_ItemCheck);
            // 
            // barDockControl37
            // 
            this.barDockControl37.CausesValidation = false;
            this.barDockControl37.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl37.Location = new System.Drawing.Point(0, 32);
            this.barDockControl37.Manager = null;
            this.barDockControl37.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl38
            // 
            this.barDockControl38.CausesValidation = false;
        }
    }
}
