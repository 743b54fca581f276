using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
    {
        #region Component Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.pprodordOrdersTabControl.Name = "pprodordOrdersTabControl";
            this.pprodordOrdersTabControl.SelectedTabPage = this.productionTabPage;
            this.pprodordOrdersTabControl.Size = new System.Drawing.Size(1258, 262);
            this.pprodordOrdersTabControl.TabIndex = 2;
            this.pprodordOrdersTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.productionTabPage,
            this.consumeXtraTabPage,
            this.wasteXtraTabPage,
            this.whouseTransferXtraTabPage,
            this.operationXtraTabPage});
            // 
            // whouseTransferXtraTabPage
            // 
            this.whouseTransferXtraTabPage.Controls.Add(this.whouseTransferPanelControl);
            this.whouseTransferXtraTabPage.Name = "whouseTransferXtraTabPage";
            this.whouseTransferXtraTabPage.Size = new System.Drawing.Size(1252, 234);
            this.whouseTransferXtraTabPage.Text = "Ambar Transfer Emirleri";
            // 
            // whouseTransferPanelControl
            // 
            this.whouseTransferPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.whouseTransferPanelControl.Controls.Add(this.whouseTransferSplitContainerControl);
            this.whouseTransferPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.whouseTransferPanelControl.Location = new System.Drawing.Point(0, 0);
            this.whouseTransferPanelControl.Name = "whouseTransferPanelControl";
            this.whouseTransferPanelControl.Size = new System.Drawing.Size(1252, 234);
            this.whouseTransferPanelControl.TabIndex = 9;
            // 
            // whouseTransferSplitContainerControl
            // 
            this.whouseTransferSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.whouseTransferSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.whouseTransferSplitContainerControl.Name = "whouseTransferSplitContainerControl";
            // 
            // whouseTransferSplitContainerControl.Panel1
            // 
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.whouseTransferOrdersGridControl);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl17);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl18);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl19);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl20);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl51);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl52);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl50);
            this.whouseTransferSplitContainerControl.Panel1.Controls.Add(this.barDockControl49);
            this.whouseTransferSplitContainerControl.Panel1.Text = "Panel1";
            // 
            // whouseTransferSplitContainerControl.Panel2
            // 
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.whouseTransferLinesGridControl);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.whouseTransferTerminalsGroupControl);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl21);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl22);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl23);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl24);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl55);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl56);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl54);
            this.whouseTransferSplitContainerControl.Panel2.Controls.Add(this.barDockControl53);
            this.whouseTransferSplitContainerControl.Panel2.Text = "Panel2";
            this.whouseTransferSplitContainerControl.Size = new System.Drawing.Size(1252, 234);
            this.whouseTransferSplitContainerControl.SplitterPosition = 654;
            this.whouseTransferSplitContainerControl.TabIndex = 7;
            this.whouseTransferSplitContainerControl.Text = "splitContainerControl1";
            // 
            // whouseTransferOrdersGridControl
            // 
            this.whouseTransferOrdersGridControl.DataSource = this.whouseTransferOrdersBindingSource;
            this.whouseTransferOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.whouseTransferOrdersGridControl.Location = new System.Drawing.Point(0, 24);
            this.whouseTransferOrdersGridControl.MainView = this.whouseTransferOrdersGridView;
            this.whouseTransferOrdersGridControl.Name = "whouseTransferOrdersGridControl";
            this.whouseTransferOrdersGridControl.Size = new System.Drawing.Size(654, 183);
            this.whouseTransferOrdersGridControl.TabIndex = 7;
            this.whouseTransferOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.whouseTransferOrdersGridView});
            // 
            // whouseTransferOrdersGridView
            // 
            this.whouseTransferOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWTFFICHENO,
            this.colWTFSTATUSINFO,
            this.colWTFSOURCENAME,
            this.colWTFDESTNAME,
            this.colWTFLGSTFICHENO,
            this.colWTFDISPLINEFICHENO,
            this.colWTFWSNAME,
            this.colWTFOPERATIONNAME});
            this.whouseTransferOrdersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.whouseTransferOrdersGridView.GridControl = this.whouseTransferOrdersGridControl;
            this.whouseTransferOrdersGridView.Name = "whouseTransferOrdersGridView";
            this.whouseTransferOrdersGridView.OptionsBehavior.Editable = false;
            this.whouseTransferOrdersGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.whouseTransferOrdersGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.whouseTransferOrdersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.whouseTransferOrdersGridView.OptionsSelection.MultiSelect = true;
            this.whouseTransferOrdersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.whouseTransferOrdersGridView.OptionsView.ShowAutoFilterRow = true;
            this.whouseTransferOrdersGridView.OptionsView.ShowDetailButtons = false;
            this.whouseTransferOrdersGridView.OptionsView.ShowGroupPanel = false;
            this.whouseTransferOrdersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.whouseTransferOrdersGridView_FocusedRowChanged);
            this.whouseTransferOrdersGridView.RowCountChanged += new System.EventHandler(this.whouseTransferOrdersGridView_RowCountChanged);
            // 
            // colWTFFICHENO
            // 
            this.colWTFFICHENO.Caption = "Emir Numarası";
            this.colWTFFICHENO.FieldName = "FICHENO";
            this.colWTFFICHENO.Name = "colWTFFICHENO";
            this.colWTFFICHENO.Visible = true;
            this.colWTFFICHENO.VisibleIndex = 0;
            // 
            // colWTFSTATUSINFO
            // 
            this.colWTFSTATUSINFO.Caption = "Durumu";
            this.colWTFSTATUSINFO.FieldName = "STATUSINFO";
            this.colWTFSTATUSINFO.Name = "colWTFSTATUSINFO";
            this.colWTFSTATUSINFO.Visible = true;
            this.colWTFSTATUSINFO.VisibleIndex = 1;
            // 
            // colWTFSOURCENAME
            // 
            this.colWTFSOURCENAME.Caption = "Kaynak Ambar";
            this.colWTFSOURCENAME.FieldName = "SOURCENAME";
            this.colWTFSOURCENAME.Name = "colWTFSOURCENAME";
            this.colWTFSOURCENAME.Visible = true;
            this.colWTFSOURCENAME.VisibleIndex = 2;
            // 
            // colWTFDESTNAME
            // 
            this.colWTFDESTNAME.Caption = "Hedef Ambar";
            this.colWTFDESTNAME.FieldName = "DESTNAME";
            this.colWTFDESTNAME.Name = "colWTFDESTNAME";
            this.colWTFDESTNAME.Visible = true;
            this.colWTFDESTNAME.VisibleIndex = 3;
            // 
            // colWTFLGSTFICHENO
            // 
            this.colWTFLGSTFICHENO.Caption = "Planlanan Fiş Nu.";
            this.colWTFLGSTFICHENO.FieldName = "LGSTFICHENO";
            this.colWTFLGSTFICHENO.Name = "colWTFLGSTFICHENO";
            this.colWTFLGSTFICHENO.Visible = true;
            this.colWTFLGSTFICHENO.VisibleIndex = 4;
            // 
            // colWTFDISPLINEFICHENO
            // 
            this.colWTFDISPLINEFICHENO.Caption = "İş Emri Nu.";
            this.colWTFDISPLINEFICHENO.FieldName = "DISPLINEFICHENO";
            this.colWTFDISPLINEFICHENO.Name = "colWTFDISPLINEFICHENO";
            this.colWTFDISPLINEFICHENO.Visible = true;
            this.colWTFDISPLINEFICHENO.VisibleIndex = 5;
            // 
            // colWTFWSNAME
            // 
            this.colWTFWSNAME.Caption = "İş İstasyonu";
            this.colWTFWSNAME.FieldName = "WSNAME";
            this.colWTFWSNAME.Name = "colWTFWSNAME";
            this.colWTFWSNAME.Visible = true;
            this.colWTFWSNAME.VisibleIndex = 6;
            // 
            // colWTFOPERATIONNAME
            // 
            this.colWTFOPERATIONNAME.Caption = "Operasyon";
            this.colWTFOPERATIONNAME.FieldName = "OPERATIONNAME";
            this.colWTFOPERATIONNAME.Name = "colWTFOPERATIONNAME";
            this.colWTFOPERATIONNAME.Visible = true;
            this.colWTFOPERATIONNAME.VisibleIndex = 7;
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl17.Location = new System.Drawing.Point(0, 24);
            this.barDockControl17.Manager = null;
            this.barDockControl17.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl18.Location = new System.Drawing.Point(654, 24);
            this.barDockControl18.Manager = null;
            this.barDockControl18.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl19.Location = new System.Drawing.Point(0, 207);
            this.barDockControl19.Manager = null;
            this.barDockControl19.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl20.Location = new System.Drawing.Point(0, 24);
            this.barDockControl20.Manager = null;
            this.barDockControl20.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControl51
            // 
            this.barDockControl51.CausesValidation = false;
            this.barDockControl51.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl51.Location = new System.Drawing.Point(0, 24);
            this.barDockControl51.Manager = this.whouseTransferOrdersBarManager;
            this.barDockControl51.Size = new System.Drawing.Size(0, 183);
            // 
            // whouseTransferOrdersBarManager
            // 
            this.whouseTransferOrdersBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.whouseTransferOrdersTopBar,
            this.whouseTransferOrdersStatusBar});
            this.whouseTransferOrdersBarManager.DockControls.Add(this.barDockControl49);
            this.whouseTransferOrdersBarManager.DockControls.Add(this.barDockControl50);
            this.whouseTransferOrdersBarManager.DockControls.Add(this.barDockControl51);
            this.whouseTransferOrdersBarManager.DockControls.Add(this.barDockControl52);
            this.whouseTransferOrdersBarManager.Form = this.whouseTransferSplitContainerControl.Panel1;
            this.whouseTransferOrdersBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.whouseTransferOrdersRecordCountBarStaticItem,
            this.whouseTransferOrdersDoDefaultBarButtonItem,
            this.whouseTransferCalcBarButtonItem,
            this.whouseTransferStatusBarSubItem,
            this.whouseTransferContinueBarButtonItem,
            this.whouseTransferActivateBarButtonItem,
            this.whouseTransferPauseBarButtonItem,
            this.whouseTransferSuspendBarButtonItem,
            this.whouseTransferCompleteBarButtonItem,
            this.whouseTransferBarcodeSelectBarButtonItem,
            this.whouseTransferResetBarButtonItem,
            this.whouseTransferUndoBarButtonItem,
            this.whouseTransferTransferBarButtonItem,
            this.whouseTransferAllTransferBarButtonItem,
            this.whouseTransferEmptyBarStaticItem,
            this.whouseTransferOccupationBarButtonItem,
            this.whouseTransferStopTransactionBarButtonItem});
            this.whouseTransferOrdersBarManager.MainMenu = this.whouseTransferOrdersTopBar;
            this.whouseTransferOrdersBarManager.MaxItemId = 6;
            this.whouseTransferOrdersBarManager.StatusBar = this.whouseTransferOrdersStatusBar;
            // 
            // whouseTransferOrdersTopBar
            // 
            this.whouseTransferOrdersTopBar.BarName = "Main menu";
            this.whouseTransferOrdersTopBar.DockCol = 0;
            this.whouseTransferOrdersTopBar.DockRow = 0;
            this.whouseTransferOrdersTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.whouseTransferOrdersTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferCalcBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferStatusBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferOccupationBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferStopTransactionBarButtonItem)});
            this.whouseTransferOrdersTopBar.OptionsBar.AllowQuickCustomization = false;
            this.whouseTransferOrdersTopBar.OptionsBar.DrawBorder = false;
            this.whouseTransferOrdersTopBar.OptionsBar.DrawDragBorder = false;
            this.whouseTransferOrdersTopBar.OptionsBar.UseWholeRow = true;
            this.whouseTransferOrdersTopBar.Text = "Main menu";
            // 
            // whouseTransferCalcBarButtonItem
            // 
            this.whouseTransferCalcBarButtonItem.Caption = "Hesapla";
            this.whouseTransferCalcBarButtonItem.Id = 2;
            this.whouseTransferCalcBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.calculator;
            this.whouseTransferCalcBarButtonItem.Name = "whouseTransferCalcBarButtonItem";
            this.whouseTransferCalcBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.whouseTransferCalcBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferCalcBarButtonItem_ItemClick);
            // 
            // whouseTransferStatusBarSubItem
            // 
            this.whouseTransferStatusBarSubItem.Caption = "Durum";
            this.whouseTransferStatusBarSubItem.Id = 3;
            this.whouseTransferStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.whouseTransferStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferContinueBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferActivateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferPauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferSuspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferCompleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferBarcodeSelectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferResetBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferUndoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferAllTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferEmptyBarStaticItem)});
            this.whouseTransferStatusBarSubItem.Name = "whouseTransferStatusBarSubItem";
            this.whouseTransferStatusBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // whouseTransferOccupationBarButtonItem
            // 
            this.whouseTransferOccupationBarButtonItem.Caption = "Kaynak Kullanımı";
            this.whouseTransferOccupationBarButtonItem.Id = 4;
            this.whouseTransferOccupationBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.clock;
            this.whouseTransferOccupationBarButtonItem.Name = "whouseTransferOccupationBarButtonItem";
            this.whouseTransferOccupationBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.whouseTransferOccupationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferOccupationBarButtonItem_ItemClick);
            // 
            // whouseTransferStopTransactionBarButtonItem
            // 
            this.whouseTransferStopTransactionBarButtonItem.Caption = "Durma İşlemleri";
            this.whouseTransferStopTransactionBarButtonItem.Id = 5;
            this.whouseTransferStopTransactionBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.noteer1616;
            this.whouseTransferStopTransactionBarButtonItem.Name = "whouseTransferStopTransactionBarButtonItem";
            this.whouseTransferStopTransactionBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.whouseTransferStopTransactionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferStopTransactionBarButtonItem_ItemClick);
            // 
            // whouseTransferOrdersStatusBar
            // 
            this.whouseTransferOrdersStatusBar.BarName = "Status bar";
            this.whouseTransferOrdersStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.whouseTransferOrdersStatusBar.DockCol = 0;
            this.whouseTransferOrdersStatusBar.DockRow = 0;
            this.whouseTransferOrdersStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.whouseTransferOrdersStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferOrdersRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferOrdersDoDefaultBarButtonItem)});
            this.whouseTransferOrdersStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.whouseTransferOrdersStatusBar.OptionsBar.DrawDragBorder = false;
            this.whouseTransferOrdersStatusBar.OptionsBar.UseWholeRow = true;
            this.whouseTransferOrdersStatusBar.Text = "Status bar";
            // 
            // whouseTransferOrdersRecordCountBarStaticItem
            // 
            this.whouseTransferOrdersRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.whouseTransferOrdersRecordCountBarStaticItem.Id = 0;
            this.whouseTransferOrdersRecordCountBarStaticItem.Name = "whouseTransferOrdersRecordCountBarStaticItem";
            // 
            // whouseTransferOrdersDoDefaultBarButtonItem
            // 
            this.whouseTransferOrdersDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.whouseTransferOrdersDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
            this.whouseTransferOrdersDoDefaultBarButtonItem.Id = 1;
            this.whouseTransferOrdersDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.whouseTransferOrdersDoDefaultBarButtonItem.Name = "whouseTransferOrdersDoDefaultBarButtonItem";
            this.whouseTransferOrdersDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferOrdersDoDefaultBarButtonItem_ItemClick);
            // 
            // barDockControl49
            // 
            this.barDockControl49.CausesValidation = false;
            this.barDockControl49.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl49.Location = new System.Drawing.Point(0, 0);
            this.barDockControl49.Manager = this.whouseTransferOrdersBarManager;
            this.barDockControl49.Size = new System.Drawing.Size(654, 24);
            // 
            // barDockControl50
            // 
            this.barDockControl50.CausesValidation = false;
            this.barDockControl50.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl50.Location = new System.Drawing.Point(0, 207);
            this.barDockControl50.Manager = this.whouseTransferOrdersBarManager;
            this.barDockControl50.Size = new System.Drawing.Size(654, 27);
            // 
            // barDockControl52
            // 
            this.barDockControl52.CausesValidation = false;
            this.barDockControl52.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl52.Location = new System.Drawing.Point(654, 24);
            this.barDockControl52.Manager = this.whouseTransferOrdersBarManager;
            this.barDockControl52.Size = new System.Drawing.Size(0, 183);
            // 
            // whouseTransferTerminalsGroupControl
            // 
            this.whouseTransferTerminalsGroupControl.Controls.Add(this.whouseTransferTerminalsAllCheckEdit);
            this.whouseTransferTerminalsGroupControl.Controls.Add(this.whouseTransferTerminalsCheckedListBoxControl);
            this.whouseTransferTerminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.whouseTransferTerminalsGroupControl.Location = new System.Drawing.Point(473, 32);
            this.whouseTransferTerminalsGroupControl.Name = "whouseTransferTerminalsGroupControl";
            this.whouseTransferTerminalsGroupControl.Size = new System.Drawing.Size(120, 175);
            this.whouseTransferTerminalsGroupControl.TabIndex = 2;
            this.whouseTransferTerminalsGroupControl.Text = "      Terminaller";
            // 
            // whouseTransferTerminalsAllCheckEdit
            // 
            this.whouseTransferTerminalsAllCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.whouseTransferTerminalsAllCheckEdit.Location = new System.Drawing.Point(6, 1);
            this.whouseTransferTerminalsAllCheckEdit.Name = "whouseTransferTerminalsAllCheckEdit";
            this.whouseTransferTerminalsAllCheckEdit.Properties.AllowGrayed = true;
            this.whouseTransferTerminalsAllCheckEdit.Properties.Caption = "";
            this.whouseTransferTerminalsAllCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.whouseTransferTerminalsAllCheckEdit.TabIndex = 6;
            this.whouseTransferTerminalsAllCheckEdit.CheckedChanged += new System.EventHandler(this.whouseTransferTerminalsAllCheckEdit_CheckedChanged);
            // 
            // whouseTransferTerminalsCheckedListBoxControl
            // 
            this.whouseTransferTerminalsCheckedListBoxControl.CheckMember = "CHECKED";
            this.whouseTransferTerminalsCheckedListBoxControl.DataSource = this.whouseTransferTerminalsBindingSource;
            this.whouseTransferTerminalsCheckedListBoxControl.DisplayMember = "NAME";
            this.whouseTransferTerminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.whouseTransferTerminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.whouseTransferTerminalsCheckedListBoxControl.Name = "whouseTransferTerminalsCheckedListBoxControl";
            this.whouseTransferTerminalsCheckedListBoxControl.Size = new System.Drawing.Size(116, 153);
            this.whouseTransferTerminalsCheckedListBoxControl.TabIndex = 0;
            this.whouseTransferTerminalsCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.whouseTransferTerminalsCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.whouseTransferTerminalsCheckedListBoxControl_ItemCheck);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl21.Location = new System.Drawing.Point(0, 32);
            this.barDockControl21.Manager = null;
            this.barDockControl21.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl22.Location = new System.Drawing.Point(593, 32);
            this.barDockControl22.Manager = null;
            this.barDockControl22.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl23.Location = new System.Drawing.Point(0, 207);
            this.barDockControl23.Manager = null;
            this.barDockControl23.Size = new System.Drawing.Size(593, 0);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl24.Location = new System.Drawing.Point(0, 32);
            this.barDockControl24.Manager = null;
            this.barDockControl24.Size = new System.Drawing.Size(593, 0);
            // 
            // barDockControl55
            // 
            this.barDockControl55.CausesValidation = false;
            this.barDockControl55.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl55.Location = new System.Drawing.Point(0, 32);
            this.barDockControl55.Manager = this.whouseTransferLinesBarManager;
            this.barDockControl55.Size = new System.Drawing.Size(0, 175);
            // 
            // whouseTransferLinesBarManager
            // 
            this.whouseTransferLinesBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.whouseTransferLinesTopBar,
            this.whouseTransferLinesStatusBar});
            this.whouseTransferLinesBarManager.DockControls.Add(this.barDockControl53);
            this.whouseTransferLinesBarManager.DockControls.Add(this.barDockControl54);
            this.whouseTransferLinesBarManager.DockControls.Add(this.barDockControl55);
            this.whouseTransferLinesBarManager.DockControls.Add(this.barDockControl56);
            this.whouseTransferLinesBarManager.Form = this.whouseTransferSplitContainerControl.Panel2;
            this.whouseTransferLinesBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.whouseTransferLinesRecordCountBarStaticItem,
            this.whouseTransferLinesDoDefaultBarButtonItem,
            this.whouseTransferBarcodesBarButtonItem,
            this.whouseTransferAddItemsBarButtonItem,
            this.whouseTransferResetLineBarButtonItem,
            this.whouseTransferOrderAllBarButtonItem});
            this.whouseTransferLinesBarManager.MainMenu = this.whouseTransferLinesTopBar;
            this.whouseTransferLinesBarManager.MaxItemId = 7;
            this.whouseTransferLinesBarManager.StatusBar = this.whouseTransferLinesStatusBar;
            // 
            // whouseTransferLinesTopBar
            // 
            this.whouseTransferLinesTopBar.BarName = "Main menu";
            this.whouseTransferLinesTopBar.DockCol = 0;
            this.whouseTransferLinesTopBar.DockRow = 0;
            this.whouseTransferLinesTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.whouseTransferLinesTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferOrderAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferAddItemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferResetLineBarButtonItem)});
            this.whouseTransferLinesTopBar.OptionsBar.AllowQuickCustomization = false;
            this.whouseTransferLinesTopBar.OptionsBar.DrawBorder = false;
            this.whouseTransferLinesTopBar.OptionsBar.DrawDragBorder = false;
            this.whouseTransferLinesTopBar.OptionsBar.MultiLine = true;
            this.whouseTransferLinesTopBar.OptionsBar.UseWholeRow = true;
            this.whouseTransferLinesTopBar.Text = "Main menu";
            // 
            // whouseTransferAddItemsBarButtonItem
            // 
            this.whouseTransferAddItemsBarButtonItem.Caption = "Malzeme Ekle";
            this.whouseTransferAddItemsBarButtonItem.Id = 3;
            this.whouseTransferAddItemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.whouseTransferAddItemsBarButtonItem.Name = "whouseTransferAddItemsBarButtonItem";
            this.whouseTransferAddItemsBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.whouseTransferAddItemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferAddItemsBarButtonItem_ItemClick);
            // 
            // whouseTransferBarcodesBarButtonItem
            // 
            this.whouseTransferBarcodesBarButtonItem.Caption = "Barkodlar";
            this.whouseTransferBarcodesBarButtonItem.Id = 2;
            this.whouseTransferBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.whouseTransferBarcodesBarButtonItem.Name = "whouseTransferBarcodesBarButtonItem";
            this.whouseTransferBarcodesBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.whouseTransferBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferBarcodesBarButtonItem_ItemClick);
            // 
            // whouseTransferResetLineBarButtonItem
            // 
            this.whouseTransferResetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.whouseTransferResetLineBarButtonItem.Id = 4;
            this.whouseTransferResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
            this.whouseTransferResetLineBarButtonItem.Name = "whouseTransferResetLineBarButtonItem";
            this.whouseTransferResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferResetLineBarButtonItem_ItemClick);
            // 
            // whouseTransferLinesStatusBar
            // 
            this.whouseTransferLinesStatusBar.BarName = "Status bar";
            this.whouseTransferLinesStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.whouseTransferLinesStatusBar.DockCol = 0;
            this.whouseTransferLinesStatusBar.DockRow = 0;
            this.whouseTransferLinesStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.whouseTransferLinesStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferLinesRecordCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.whouseTransferLinesDoDefaultBarButtonItem)});
            this.whouseTransferLinesStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.whouseTransferLinesStatusBar.OptionsBar.DrawDragBorder = false;
            this.whouseTransferLinesStatusBar.OptionsBar.UseWholeRow = true;
            this.whouseTransferLinesStatusBar.Text = "Status bar";
            // 
            // whouseTransferLinesRecordCountBarStaticItem
            // 
            this.whouseTransferLinesRecordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.whouseTransferLinesRecordCountBarStaticItem.Id = 0;
            this.whouseTransferLinesRecordCountBarStaticItem.Name = "whouseTransferLinesRecordCountBarStaticItem";
            // 
            // whouseTransferLinesDoDefaultBarButtonItem
            // 
            this.whouseTransferLinesDoDefaultBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.whouseTransferLinesDoDefaultBarButtonItem.Caption = "Varsayılan Tasarım";
            this.whouseTransferLinesDoDefaultBarButtonItem.Id = 1;
            this.whouseTransferLinesDoDefaultBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.whouseTransferLinesDoDefaultBarButtonItem.Name = "whouseTransferLinesDoDefaultBarButtonItem";
            this.whouseTransferLinesDoDefaultBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.whouseTransferLinesDoDefaultBarButtonItem_ItemClick);
            // 
            // barDockControl53
            // 
            this.barDockControl53.CausesValidation = false;
            this.barDockControl53.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl53.Location = new System.Drawing.Point(0, 0);
            this.barDockControl53.Manager = this.whouseTransferLinesBarManager;
            this.barDockControl53.Size = new System.Drawing.Size(593, 32);
            // 
            // barDockControl54
            // 
            this.barDockControl54.CausesValidation = false;
            this.barDockControl54.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl54.Location = new System.Drawing.Point(0, 207);
            this.barDockControl54.Manager = this.whouseTransferLinesBarManager;
            this.barDockControl54.Size = new System.Drawing.Size(593, 27);
            // 
            // barDockControl56
            // 
            this.barDockControl56.CausesValidation = false;
            this.barDockControl56.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl56.Location = new System.Drawing.Point(593, 32);
            this.barDockControl56.Manager = this.whouseTransferLinesBarManager;
            this.barDockControl56.Size = new System.Drawing.Size(0, 175);
            // 
            // operationXtraTabPage
            // 
            this.operationXtraTabPage.Controls.Add(this.operarionPanelControl);
            this.operationXtraTabPage.Name = "operationXtraTabPage";
            this.operationXtraTabPage.Size = new System.Drawing.Size(1252, 234);
            this.operationXtraTabPage.Text = "Operasyon Emirleri";
            // 
            // operarionPanelControl
            // 
            this.operarionPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.operarionPanelControl.Controls.Add(this.operationOrdersGridControl);
            this.operarionPanelControl.Controls.Add(this.operationTerminalsGroupControl);
            this.operarionPanelControl.Controls.Add(this.barDockControl59);
            this.operarionPanelControl.Controls.Add(this.barDockControl60);
            this.operarionPanelControl.Controls.Add(this.barDockControl58);
            this.operarionPanelControl.Controls.Add(this.barDockControl57);
            this.operarionPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operarionPanelControl.Location = new System.Drawing.Point(0, 0);
            this.operarionPanelControl.Name = "operarionPanelControl";
            this.operarionPanelControl.Size = new System.Drawing.Size(1252, 234);
            this.operarionPanelControl.TabIndex = 0;
            // 
            // operationOrdersGridControl
            // 
            this.operationOrdersGridControl.DataSource = this.operationOrdersBindingSource;
            this.operationOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operationOrdersGridControl.Location = new System.Drawing.Point(0, 32);
            this.operationOrdersGridControl.MainView = this.operationOrdersGridView;
            this.operationOrdersGridControl.Name = "operationOrdersGridControl";
            this.operationOrdersGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedOPCheckEdit});
            this.operationOrdersGridControl.Size = new System.Drawing.Size(1132, 177);
            this.operationOrdersGridControl.TabIndex = 13;
            this.operationOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.operationOrdersGridView});
            // 
            // operationOrdersGridView
            // 
            this.operationOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOFFICHENO,
            this.colOPSTATUSINFO,
            this.colOPDISPLINEFICHENO,
            this.colOPWSNAME,
            this.colOPOPERATIONNAME,
            this.colOPISORDERED});
            this.operationOrdersGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.operationOrdersGridView.GridControl = this.operationOrdersGridControl;
            this.operationOrdersGridView.Name = "operationOrdersGridView";
            this.operationOrdersGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.operationOrdersGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.operationOrdersGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.operationOrdersGridView.OptionsSelection.MultiSelect = true;
            this.operationOrdersGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.operationOrdersGridView.OptionsView.ShowAutoFilterRow = true;
            this.operationOrdersGridView.OptionsView.ShowDetailButtons = false;
            this.operationOrdersGridView.OptionsView.ShowGroupPanel = false;
            this.operationOrdersGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.operationOrdersGridView_FocusedRowChanged);
            this.operationOrdersGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.operationOrdersGridView_CellValueChanged);
            this.operationOrdersGridView.RowCountChanged += new System.EventHandler(this.operationOrdersGridView_RowCountChanged);
            // 
            // colOFFICHENO
            // 
            this.colOFFICHENO.Caption = "Emir Numarası";
            this.colOFFICHENO.FieldName = "FICHENO";
            this.colOFFICHENO.Name = "colOFFICHENO";
            this.colOFFICHENO.OptionsColumn.ReadOnly = true;
            this.colOFFICHENO.Visible = true;
            this.colOFFICHENO.VisibleIndex = 1;
            this.colOFFICHENO.Width = 156;
            // 
            // colOPSTATUSINFO
            // 
            this.colOPSTATUSINFO.Caption = "Durumu";
            this.colOPSTATUSINFO.FieldName = "STATUSINFO";
            this.colOPSTATUSINFO.Name = "colOPSTATUSINFO";
            this.colOPSTATUSINFO.OptionsColumn.AllowEdit = false;
            this.colOPSTATUSINFO.Visible = true;
            this.colOPSTATUSINFO.VisibleIndex = 2;
            this.colOPSTATUSINFO.Width = 187;
            // 
            // colOPDISPLINEFICHENO
            // 
            this.colOPDISPLINEFICHENO.Caption = "İş Emri Nu.";
            this.colOPDISPLINEFICHENO.FieldName = "DISPLINEFICHENO";
            this.colOPDISPLINEFICHENO.Name = "colOPDISPLINEFICHENO";
            this.colOPDISPLINEFICHENO.OptionsColumn.ReadOnly = true;
            this.colOPDISPLINEFICHENO.Visible = true;
            this.colOPDISPLINEFICHENO.VisibleIndex = 3;
            this.colOPDISPLINEFICHENO.Width = 187;
            // 
            // colOPWSNAME
            // 
            this.colOPWSNAME.Caption = "İş İstasyonu";
            this.colOPWSNAME.FieldName = "WSNAME";
            this.colOPWSNAME.Name = "colOPWSNAME";
            this.colOPWSNAME.OptionsColumn.AllowEdit = false;
            this.colOPWSNAME.Visible = true;
            this.colOPWSNAME.VisibleIndex = 4;
            this.colOPWSNAME.Width = 187;
            // 
            // colOPOPERATIONNAME
            // 
            this.colOPOPERATIONNAME.Caption = "Operasyon";
            this.colOPOPERATIONNAME.FieldName = "OPERATIONNAME";
            this.colOPOPERATIONNAME.Name = "colOPOPERATIONNAME";
            this.colOPOPERATIONNAME.OptionsColumn.AllowEdit = false;
            this.colOPOPERATIONNAME.Visible = true;
            this.colOPOPERATIONNAME.VisibleIndex = 5;
            this.colOPOPERATIONNAME.Width = 189;
            // 
            // colOPISORDERED
            // 
            this.colOPISORDERED.Caption = "Seç";
            this.colOPISORDERED.ColumnEdit = this.isOrderedOPCheckEdit;
            this.colOPISORDERED.FieldName = "ISORDERED";
            this.colOPISORDERED.MaxWidth = 30;
            this.colOPISORDERED.MinWidth = 30;
            this.colOPISORDERED.Name = "colOPISORDERED";
            this.colOPISORDERED.OptionsColumn.AllowMove = false;
            this.colOPISORDERED.OptionsColumn.AllowShowHide = false;
            this.colOPISORDERED.OptionsColumn.AllowSize = false;
            this.colOPISORDERED.OptionsColumn.ShowCaption = false;
            this.colOPISORDERED.Visible = true;
            this.colOPISORDERED.VisibleIndex = 0;
            this.colOPISORDERED.Width = 30;
            // 
            // isOrderedOPCheckEdit
            // 
            this.isOrderedOPCheckEdit.AutoHeight = false;
            this.isOrderedOPCheckEdit.Name = "isOrderedOPCheckEdit";
            // 
            // operationTerminalsGroupControl
            // 
            this.operationTerminalsGroupControl.Controls.Add(this.operationTerminalsAllCheckEdit);
            this.operationTerminalsGroupControl.Controls.Add(this.operationTerminalsCheckedListBoxControl);
            this.operationTerminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.operationTerminalsGroupControl.Location = new System.Drawing.Point(1132, 32);
            this.operationTerminalsGroupControl.Name = "operationTerminalsGroupControl";
            this.operationTerminalsGroupControl.Size = new System.Drawing.Size(120, 177);
            this.operationTerminalsGroupControl.TabIndex = 18;
            this.operationTerminalsGroupControl.Text = "      Terminaller";
            // 
            // operationTerminalsAllCheckEdit
            // 
            this.operationTerminalsAllCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.operationTerminalsAllCheckEdit.Location = new System.Drawing.Point(6, 1);
            this.operationTerminalsAllCheckEdit.Name = "operationTerminalsAllCheckEdit";
            this.operationTerminalsAllCheckEdit.Properties.AllowGrayed = true;
            this.operationTerminalsAllCheckEdit.Properties.Caption = "";
            this.operationTerminalsAllCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.operationTerminalsAllCheckEdit.TabIndex = 6;
            this.operationTerminalsAllCheckEdit.CheckedChanged += new System.EventHandler(this.operationTerminalsAllCheckEdit_CheckedChanged);
            // 
            // operationTerminalsCheckedListBoxControl
            // 
            this.operationTerminalsCheckedListBoxControl.CheckMember = "CHECKED";
            this.operationTerminalsCheckedListBoxControl.DataSource = this.operationTerminalsBindingSource;
            this.operationTerminalsCheckedListBoxControl.DisplayMember = "NAME";
            this.operationTerminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operationTerminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.operationTerminalsCheckedListBoxControl.Name = "operationTerminalsCheckedListBoxControl";
            this.operationTerminalsCheckedListBoxControl.Size = new System.Drawing.Size(116, 155);
            this.operationTerminalsCheckedListBoxControl.TabIndex = 0;
            this.operationTerminalsCheckedListBoxControl.ValueMember = "TERMINALREF";
            // 
            // barDockControl59
            // 
            this.barDockControl59.CausesValidation = false;
            this.barDockControl59.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl59.Location = new System.Drawing.Point(0, 32);
            this.barDockControl59.Manager = this.operationBarManager;
            this.barDockControl59.Size = new System.Drawing.Size(0, 177);
            // 
            // operationBarManager
            // 
            this.operationBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.operationTopBar,
            this.operationStatusBar});
            this.operationBarManager.DockControls.Add(this.barDockControl57);
            this.operationBarManager.DockControls.Add(this.barDockControl58);
            this.operationBarManager.DockControls.Add(this.barDockControl59);
            this.operationBarManager.DockControls.Add(this.barDockControl60);
            this.operationBarManager.Form = this.operarionPanelControl;
            this.operationBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.operationStatusBarSubItem,
            this.operationOccupationBarButtonItem,
            this.operationOrdersRecordCountBarStaticItem,
            this.operationContinueBarButtonItem,
            this.operationActivateBarButtonItem,
            this.operationPauseBarButtonItem,
            this.operationSuspendBarButtonItem,
            this.operationCompleteBarButtonItem,
            this.operationUndoBarButtonItem,
            this.operationTransferBarButtonItem,
            this.operationAllTransferBarButtonItem,
            this.operationEmptyBarStaticItem,
            this.operationStopTransactionBarButtonItem,
            this.operationOrderAllBarButtonItem});
            this.operationBarManager.MainMenu = this.operationTopBar;
            this.operationBarManager.MaxItemId = 15;
            this.operationBarManager.StatusBar = this.operationStatusBar;
            // 
            // operationTopBar
            // 
            this.operationTopBar.BarName = "Main menu";
            this.operationTopBar.DockCol = 0;
            this.operationTopBar.DockRow = 0;
            this.operationTopBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.operationTopBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.operationOrderAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationStatusBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationOccupationBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationStopTransactionBarButtonItem)});
            this.operationTopBar.OptionsBar.AllowQuickCustomization = false;
            this.operationTopBar.OptionsBar.DrawBorder = false;
            this.operationTopBar.OptionsBar.DrawDragBorder = false;
            this.operationTopBar.OptionsBar.UseWholeRow = true;
            this.operationTopBar.Text = "Main menu";
            // 
            // operationStatusBarSubItem
            // 
            this.operationStatusBarSubItem.Caption = "Durum";
            this.operationStatusBarSubItem.Id = 0;
            this.operationStatusBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.blue_arrow_down16x16;
            this.operationStatusBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.operationContinueBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationActivateBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationPauseBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationSuspendBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationCompleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationUndoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationAllTransferBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.operationEmptyBarStaticItem)});
            this.operationStatusBarSubItem.Name = "operationStatusBarSubItem";
            this.operationStatusBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // operationContinueBarButtonItem
            // 
            this.operationContinueBarButtonItem.Caption = "Devam Et";
            this.operationContinueBarButtonItem.Id = 3;
            this.operationContinueBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.operationContinueBarButtonItem.Name = "operationContinueBarButtonItem";
            this.operationContinueBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationContinueBarButtonItem_ItemClick);
            // 
            // operationActivateBarButtonItem
            // 
            this.operationActivateBarButtonItem.Caption = "Etkinleştir";
            this.operationActivateBarButtonItem.Id = 4;
            this.operationActivateBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.play;
            this.operationActivateBarButtonItem.Name = "operationActivateBarButtonItem";
            this.operationActivateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationActivateBarButtonItem_ItemClick);
            // 
            // operationPauseBarButtonItem
            // 
            this.operationPauseBarButtonItem.Caption = "Duraklat";
            this.operationPauseBarButtonItem.Id = 5;
            this.operationPauseBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.operationPauseBarButtonItem.Name = "operationPauseBarButtonItem";
            this.operationPauseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationPauseBarButtonItem_ItemClick);
            // 
            // operationSuspendBarButtonItem
            // 
            this.operationSuspendBarButtonItem.Caption = "Askıya Al";
            this.operationSuspendBarButtonItem.Id = 6;
            this.operationSuspendBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pause;
            this.operationSuspendBarButtonItem.Name = "operationSuspendBarButtonItem";
            this.operationSuspendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationSuspendBarButtonItem_ItemClick);
            // 
            // operationCompleteBarButtonItem
            // 
            this.operationCompleteBarButtonItem.Caption = "Tamamla";
            this.operationCompleteBarButtonItem.Id = 7;
            this.operationCompleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.stop;
            this.operationCompleteBarButtonItem.Name = "operationCompleteBarButtonItem";
            this.operationCompleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationCompleteBarButtonItem_ItemClick);
            // 
            // operationUndoBarButtonItem
            // 
            this.operationUndoBarButtonItem.Caption = "Geri Al";
            this.operationUndoBarButtonItem.Id = 8;
            this.operationUndoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.previous;
            this.operationUndoBarButtonItem.Name = "operationUndoBarButtonItem";
            this.operationUndoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationUndoBarButtonItem_ItemClick);
            // 
            // operationTransferBarButtonItem
            // 
            this.operationTransferBarButtonItem.Caption = "Logo\'ya Aktar";
            this.operationTransferBarButtonItem.Id = 9;
            this.operationTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.operationTransferBarButtonItem.Name = "operationTransferBarButtonItem";
            this.operationTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationTransferBarButtonItem_ItemClick);
            // 
            // operationAllTransferBarButtonItem
            // 
            this.operationAllTransferBarButtonItem.Caption = "Tümünü Logo\'ya Aktar";
            this.operationAllTransferBarButtonItem.Id = 10;
            this.operationAllTransferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_16;
            this.operationAllTransferBarButtonItem.Name = "operationAllTransferBarButtonItem";
            this.operationAllTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationAllTransferBarButtonItem_ItemClick);
            // 
            // operationEmptyBarStaticItem
            // 
            this.operationEmptyBarStaticItem.Caption = "Boş";
            this.operationEmptyBarStaticItem.Id = 11;
            this.operationEmptyBarStaticItem.Name = "operationEmptyBarStaticItem";
            // 
            // operationOccupationBarButtonItem
            // 
            this.operationOccupationBarButtonItem.Caption = "Kaynak Kullanımı";
            this.operationOccupationBarButtonItem.Id = 1;
            this.operationOccupationBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.clock;
            this.operationOccupationBarButtonItem.Name = "operationOccupationBarButtonItem";
            this.operationOccupationBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.operationOccupationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationOccupationBarButtonItem_ItemClick);
            // 
            // operationStopTransactionBarButtonItem
            // 
            this.operationStopTransactionBarButtonItem.Caption = "Durma İşlemleri";
            this.operationStopTransactionBarButtonItem.Id = 12;
            this.operationStopTransactionBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.noteer1616;
            this.operationStopTransactionBarButtonItem.Name = "operationStopTransactionBarButtonItem";
        }
        #endregion
    }
}
